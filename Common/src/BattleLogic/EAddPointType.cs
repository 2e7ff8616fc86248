/*
 * Scoring categories. End follows the last one, so its value 8 equals the category count.
 */
namespace BattleLogic
{
    /// <summary>
    /// 得分方式分类（MatchRecord.AddPointType的下标）
    /// </summary>
    public enum EAddPointType
    {
        Inside,
        Middle,
        Point3,
        FreeThrow,
        FastBreak,
        TOVAttack,
        SecondaryAttack,
        BenchPoint,
        End
    }
}
