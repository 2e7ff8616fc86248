/*
 * Describes a player skill as data: its type, level, prerequisite skill, BMI requirement and
 * range, and the learnable slot it opens. It also holds a list of PlayerSkillAttr entries, each
 * adding a value to one test attribute index, with an optional Limit.
 */
using System.Collections.Generic;

namespace Entity.BattleLogic
{
    /*
     * 每一个球员的技能效果
     */
    public class PlayerSkillAttr
    {
        public int AttrIndex;     //属性下表，这个属性下表只和体测的下表对应
        public int AddValue;      //增加的属性数值
        public int Limit;         //属性的限制条件，有的值是没有的，比如某个体测最大是500，而你培训的时候可以到1000
    }

    public class PlayerSkill
    {
        public int Id;            //技能下表
        public int Type;          //技能类型，根据模拟类型有分，1:运动模拟，2:命中模拟，3秒模拟
        public int Level;         //技能等级
        public int PreSkill;      //前置技能
        public int BMI;           //需要BMI
        public int BMIMin;        //BMI体测最小范围，比如CF，能投16-21的
        public int BMIMax;        //BMI体测最大范围
        public int CouldLearnSlot;//上阵技能才会开出的基本功的可学空位
        public List<PlayerSkillAttr> PlayerSkillList = new List<PlayerSkillAttr>();   //关联的属性修正
    }
}
