/*
 * Game states, declared as NotStart, Playing, GarbageTime, Over.
 */
namespace BattleLogic
{
    /// <summary>
    /// 比赛状态
    /// </summary>
    public enum EGameStatus
    {
        NotStart,
        Playing,
        GarbageTime,
        Over
    }
}
