/*
 * Moves a defender toward a recorded point to contest a shot. The sequence node is in charge while
 * the player has a to-disturb-shot task. Its selector ends the task once the target shooter no
 * longer holds the ball. Otherwise it makes an in-place move when already near the recorded
 * position, or starts a move there, and in both cases re-queues the original task.
 */
using Common;
using FluentBehaviourTree;

namespace BattleLogic
{
    public class PlayerToDisturbShotChoice : PlayerChoiceBaseSelector
    {
        private TacStandby TacStandBy;

        public PlayerToDisturbShotChoice(string name, GameInfo gameInfo) : base(name, gameInfo)
        {
            TacStandBy = new TacStandby(gameInfo, name);
        }

        protected override void CreateChildNode()
        {
            // The finish check comes first, so a change of ball owner ends the task before any
            // move is issued.
            var nodeCheck = new ActionNode("是否结束", Finish);
            AddChild(nodeCheck);

            var nodeMove = new ActionNode("移动到扑投篮点", MoveToTarget);
            AddChild(nodeMove);
        }

        private BehaviourTreeStatus Finish(TimeData time)
        {
            var gtCur = player.GetCurTask();
            var shooter = gtCur.TargetPlayer;
            var ball = gameInfo.Ball;
            var ballOwner = ball.Owner;
            if (shooter.IsSamePlayer(ballOwner) == false)
            {
                player.ClearTask();
                return BehaviourTreeStatus.Success;
            }

            return BehaviourTreeStatus.Failure;
        }

        private BehaviourTreeStatus MoveToTarget(TimeData time)
        {
            var gtCur = player.GetCurTask();
            gtCur.FinishFrame = 2;

            //1.判断是否能开始移动
            var minDis = Common.TELDEZA.ParameterManager.Instance.GetValue(
                Common.TELDEZA.ParameterEnum.DefMinDis);
            var dis = gtCur.RecordPos.DistanceActualLength(player.Pos);
            // When the recorded point is closer than the DefMinDis parameter, a short in-place
            // move for the maximum relation time takes the place of a real move.
            if (Formula.IsDis1BigerThanDis2(minDis, dis))
            {
                this.TacStandBy.DoMoveInSituByFrame(player, Player.MaxDefRelationTimeFrame);
            }
            else
            {
                var gt = TaskMoveTo.GetMoveTaskCalcRealTargetTryMyBest(
                    name, gameInfo, player, gtCur.RecordPos, Player.MaxDefRelationTime, TaskType.PlayerMoveTo);

                player.SetCurrentTask(gt, true);
            }

            //2.到达目的地后，继续TaskDoMoveToDisTurbShot
            player.NextTask.Add(gtCur);
            return BehaviourTreeStatus.Success;
        }
    }

    public class PlayerToDisturbShotNode : PlayerChoiceBaseSequenceNode
    {
        public PlayerToDisturbShotNode(string name, GameInfo gameInfo) : base(name, gameInfo)
        {
        }

        protected override bool IsMyCharge(TimeData time)
        {
            if (player.IsInTask(TaskType.PlayerToDisturbShot))
            {
                return true;
            }

            return false;
        }

        protected override PlayerChoiceBaseSelector GetMySelector()
        {
            return new PlayerToDisturbShotChoice(name, gameInfo);
        }
    }
}
