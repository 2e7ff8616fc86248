/*
 * Special offensive plays, with None as value 0 and therefore the default.
 */
namespace BattleLogic
{
    /// <summary>
    /// 关键时刻的特殊进攻战术（None为没有）
    /// </summary>
    public enum ESpecialOff
    {
        None,
        DelayTime,
        ThreePoint,
        FastToAttackField
    }
}
