/*
 * Checks whether a player stands in his attack field's delay zone and sends him to the nearest
 * point of that zone.
 */
namespace BattleLogic
{
    /// <summary>
    /// 拖延时间：持球人到弧顶外的拖延区
    /// </summary>
    public class TacDelayTime : TacBase
    {
        public TacDelayTime(GameInfo gameInfo, string source) : base(gameInfo, source)
        {
        }

        public bool IsInDelayCourt(Player player)
        {
            // A null player counts as not in the zone.
            return player != null && player.OwnerTeam.AttackField.CourtZoneManager.IsInCourtZoneList(player.Pos, CourtZoneManager.DelayCourt);
        }

        public void MoveToDelayCourt(Player player, int speedLevel, bool isFast, bool isClear)
        {
            // Only the first zone id of DelayCourt is used as the destination, and the random
            // value feeds the position pick.
            Position target = player.OwnerTeam.AttackField.CourtZoneManager.GetNearestCourtZonePosByBookId(CourtZoneManager.DelayCourt[0], player, gameInfo.RandomNext());
            player.SetCurrentTask(GetMoveTask(player, target, TaskType.PlayerMoveTo, speedLevel), isClear);
        }
    }
}
