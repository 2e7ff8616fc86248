/*
 * Leaf node that clears space for a single attacker. A teammate inside the three-second area, or
 * within 300 of the team's single attacker, is sent to a random spot in a court zone chosen by
 * role.
 */
using FluentBehaviourTree;

namespace BattleLogic
{
    /// <summary>
    /// 内线单打时拉开：离单打者3米内或在三秒区的队友跑到底角或侧翼
    /// </summary>
    public class PlayerInsideSingleAtkNoBallSpaceOut : PlayerBaseChoiceNode
    {
        public PlayerInsideSingleAtkNoBallSpaceOut(string name, GameInfo gameInfo) : base(name, gameInfo)
        {
        }

        protected override bool IsMyCharge(TimeData time)
        {
            Player attacker = player.OwnerTeam.SingleAttacker;
            Field field = player.OwnerTeam.AttackField;
            // && binds tighter than ||, so the three-second check applies even when there is no
            // single attacker.
            return field.IsIn3Second(player.Pos) || attacker != null && attacker.Pos.DistanceActualLength(player.Pos) < 300;
        }

        protected override BehaviourTreeStatus Do(TimeData time)
        {
            // Roles up to 2 go to zone 4, role 3 to zone 5, and other roles to zone 9 when Y is
            // below Field.MidY, otherwise zone 10.
            int zone = player.Role <= 2 ? 4 : player.Role == 3 ? 5 : player.Pos.Y < Field.MidY ? 9 : 10;
            Position target = player.OwnerTeam.AttackField.CourtZoneManager.GetRandomPositionByCourtZoneId(zone, gameInfo.RandomNext());
            GameTask task = TaskMoveTo.GetMoveTaskCalcRealTargetBySpeedMaxSecondsNormal(name, gameInfo, player, target, Common.Fix64.Two, TaskType.PlayerMoveToSpaceOut);
            player.SetCurrentTask(task, true);
            return BehaviourTreeStatus.Success;
        }
    }
}
