/*
 * Ways a possession can begin, stored in Round.StartType.
 */
namespace BattleLogic
{
    /// <summary>
    /// 新回合的开始方式
    /// </summary>
    public enum StartNewRoundType
    {
        Default,
        PassOutOfBound,
        Vio
    }
}
