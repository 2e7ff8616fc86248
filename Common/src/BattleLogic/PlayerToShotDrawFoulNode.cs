/*
 * Lets an attacker wait for a defender to come close and then shoot to draw a foul. While the
 * target defender is at or beyond the InsideAttackDefDis parameter, the player makes a short
 * in-place move and re-queues the task. Once the defender is inside that distance, the first child
 * fails and the second one shoots with the task's shot type against that player.
 */
using Common;
using FluentBehaviourTree;

namespace BattleLogic
{
    public class PlayerToShotDrawFoulChoice : PlayerChoiceBaseSelector
    {
        private TacStandby TacStandBy;
        private TacToShot TacToShot;
        public PlayerToShotDrawFoulChoice(string name, GameInfo gameInfo) : base(name, gameInfo)
        {
            TacStandBy = new TacStandby(gameInfo, name);
            TacToShot = new TacToShot(gameInfo, name);
        }

        protected override void CreateChildNode()
        {
            var nodeMove = new ActionNode("原地移动", StandBy);
            AddChild(nodeMove);

            var nodeShot = new ActionNode("出手", Shot);
            AddChild(nodeShot);
        }

        private BehaviourTreeStatus StandBy(TimeData time)
        {
            var gtCur = player.GetCurTask();
            gtCur.FinishFrame = 1;

            var targetPlayer = gtCur.TargetPlayer;
            var dis = this.gameInfo.DisManager.GetDistanceInCMToOtherTeamPlayer(
                this.gameInfo.Frame, player, targetPlayer);
            var insideDefenceDis = Common.TELDEZA.ParameterManager.Instance.GetValue(
                Common.TELDEZA.ParameterEnum.InsideAttackDefDis);

            // The comparison is negated, so the wait branch runs while the parameter distance is
            // not greater than the measured one.
            if (!Formula.IsDis1BigerThanDis2(insideDefenceDis, dis))
            {
                this.TacStandBy.DoMoveInSituByFrame(player, Player.MaxDefRelationTimeFrame);

                player.NextTask.Add(gtCur);
                return BehaviourTreeStatus.Success;
            }

            return BehaviourTreeStatus.Failure;
        }

        private BehaviourTreeStatus Shot(TimeData time)
        {
            var gtCur = player.GetCurTask();
            var shotType = (ShotType) gtCur.Param1;
            var targetPlayer = gtCur.TargetPlayer;

            // Reached only after the wait branch failed, meaning the defender is inside the
            // parameter distance.
            TacToShot.Shot(shotType, player, true, targetPlayer);

            return BehaviourTreeStatus.Success;
        }
    }

    public class PlayerToShotDrawFoulNode : PlayerChoiceBaseSequenceNode
    {
        public PlayerToShotDrawFoulNode(string name, GameInfo gameInfo) : base(name, gameInfo)
        {
        }

        protected override bool IsMyCharge(TimeData time)
        {
            if (player.IsInTask(TaskType.PlayerToShotDrawFoul))
            {
                return true;
            }

            return false;
        }

        protected override PlayerChoiceBaseSelector GetMySelector()
        {
            return new PlayerToShotDrawFoulChoice(name, gameInfo);
        }
    }
}
