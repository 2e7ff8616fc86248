/*
 * Plain data for one role of a positional play; the four integer fields carry no logic here.
 */
namespace BattleLogic
{
    /// <summary>
    /// 一个角色：Skill为0持球人、1001-1005指定位置、其余为属性下标；Condition为成立所需的属性（除以Base为概率）
    /// </summary>
    public class PositionalAttackOneStep
    {
        public int Role;
        public int Skill;
        public int Condition;
        public int Base;
    }
}
