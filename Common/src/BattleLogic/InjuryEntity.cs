/*
 * Record of one in-game injury: table id, frame and days out.
 */
namespace BattleLogic
{
    /// <summary>
    /// 比赛中的伤病
    /// </summary>
    public class InjuryEntity
    {
        public int InjuryId;
        public int Frame;
        public int Days;
    }
}
