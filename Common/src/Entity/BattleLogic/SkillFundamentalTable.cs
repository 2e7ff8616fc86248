/*
 * Plain data rows for the fundamental-skill tables: a skill entry with its slot correction, level,
 * prerequisite, attribute modifiers and cost list, plus rows for level bounds, level-up bonuses
 * and the attribute each ID maps to. No type here holds logic, so any checks on these values
 * happen where they are read.
 */
using System;
using System.Collections.Generic;

namespace Entity.BattleLogic
{
    public class SkillFundamentalCost
    {
        public int Type;                          //消耗类型 0 技能类型 1 可同时携带X个基本功，其中技能数不超SkillId  2 可同时携带X个基本功，且包含SkillType限制   3 学习基本功	
        public int Tid;                            //消耗修正值
        public int Num;                            //数量
    }

    public class SkillFundamentalSub
    {
        public int Id;                      //技能ID      T100000034
        public int Place;                   //阵容槽位修正，槽位-1对应数组中的元素即为应有修正
        public int Level;                   //等级
        public int PreSkill;                //前置技能
        /// <summary>
        /// Reuses PlayerSkillAttr, so each modifier names an attribute index, an added value and a
        /// limit.
        /// </summary>
        public List<PlayerSkillAttr> PlayerSkillList = new List<PlayerSkillAttr>();    //属性修正列表数组
        public List<SkillFundamentalCost> CostSkillList = new List<SkillFundamentalCost>();         //消耗列表数组
    }

    public class SkillFundamentalSubLevel
    {
        public int MaxLevel;                //最高技能等级
        public int MinLeve;		            //最低技能等级
    }

    public class SkillFundamentalLevelUp
    {
        public int Id;                     //ID
        public int Level;			        //等级
        public int UpgradeLevel;			//等级修正整数，默认为0
        public int AttributePlus;           //天赋属性加成
    }

    public class SkillFundamentalAttribute
    {
        public int Id;                     //ID
        public int AttributeId;            //对应属性ID
    }
}
