/*
 * Sources a steal can come from; CrossOverEvent uses Drive.
 */
namespace BattleLogic
{
    /// <summary>
    /// 抢断的来源
    /// </summary>
    public enum EStealSource
    {
        FoulTac,
        OneOnOne,
        PassBall,
        Drive
    }
}
