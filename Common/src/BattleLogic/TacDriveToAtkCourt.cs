/*
 * Decides whether a player still has to bring the ball up and whether he is able to. It then sends
 * him to a preset attacking spot in the attack field at a normal or accelerated speed level.
 */
using Entity;

namespace BattleLogic
{
    /// <summary>
    /// 推进到前场
    /// </summary>
    public class TacDriveToAtkCourt : TacBase
    {
        public TacDriveToAtkCourt(GameInfo gameInfo, string source) : base(gameInfo, source)
        {
        }

        /// <summary>
        /// 还在后场（不在进攻有效区）
        /// </summary>
        public bool IsNeedDriveToAtkCourt(Player player)
        {
            return !player.OwnerTeam.AttackField.IsOnMyEffectiveArea(player.Pos);
        }

        /// <summary>
        /// 控球40以上或是队里控球最好的
        /// </summary>
        public bool IsHaveAbilityToDriveToAtkCourt(Player player)
        {
            // Either a Handing value of 40 or more, or being the team's MaxHanlder, qualifies; a
            // null player never does.
            return player != null && (player.GetAttribute(PlayerAttribute.Handing) >= 40 || player.IsSamePlayer(player.OwnerTeam.MaxHanlder));
        }

        /// <summary>
        /// 跑（或运球）到前场的进攻落位点；fast为加速
        /// </summary>
        public void Do(Player player, bool fast)
        {
            int zoneId;
            // The zone id returned alongside the spot is not used here.
            Position target = player.OwnerTeam.AttackField.GetAtkPresetPosition(gameInfo, player, gameInfo.RandomNext(), out zoneId);
            int speedLevel = fast ? SpeedManager.Instance.GetSpeedAccelerate(player, gameInfo.RandomSpeed()) : SpeedManager.Instance.GetSpeedNormal(player, gameInfo.RandomSpeed());
            // Passing true clears the player's existing tasks before this move.
            player.SetCurrentTask(GetMoveTask(player, target, TaskType.PlayerMoveTo, speedLevel), true);
        }
    }
}
