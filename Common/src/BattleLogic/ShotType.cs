/*
 * Shot kinds; each value is used directly as a shot_base id and as the key into the rate tables.
 */
namespace BattleLogic
{
    /// <summary>
    /// 出手方式（数值为shot_base表的Id）
    /// </summary>
    public enum ShotType
    {
        FreeThrow = 11,
        AlleyOop = 12,
        JumpShot2 = 13,
        JumpShot3 = 14,
        InsideShot = 16,
        Dunk = 17,
        Layup = 18
    }
}
