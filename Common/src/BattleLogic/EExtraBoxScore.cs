/*
 * Groups of extra box score data: defence, foul and shot types.
 */
namespace BattleLogic
{
    /// <summary>
    /// 额外技术统计的分类
    /// </summary>
    public enum EExtraBoxScore
    {
        DefenceType,
        FoulType,
        ShotType
    }
}
