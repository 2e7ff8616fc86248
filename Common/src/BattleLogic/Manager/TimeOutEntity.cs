/*
 * Record of a single timeout: its reason, team, quarter and game frame.
 */
namespace BattleLogic.Manager
{
    /// <summary>
    /// 一次暂停
    /// </summary>
    public class TimeOutEntity
    {
        public ETimeOutType Type;
        public Team Team;
        public int Quarter;
        public int GameFrame;
    }
}
