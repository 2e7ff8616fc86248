/*
 * Decides what a player does while in the inside one-on-one task. The child nodes are added in
 * priority order, and asking for the ball comes last. When the ask neither gets the ball nor
 * replaces the current task, the player waits in place for one second and then re-enters the
 * inside one-on-one task at the same recorded position.
 */
using FluentBehaviourTree;

namespace BattleLogic
{
    /// <summary>
    /// 内线单打：队友拉开，单打者到要球点要球，拿球后走到InsideAtkAskBallMax处开始单打
    /// </summary>
    public class PlayerInsideSingleAttackChoice : PlayerChoiceBaseSelector
    {
        private TacAskBall tacAskBall;

        public PlayerInsideSingleAttackChoice(string name, GameInfo gameInfo) : base(name, gameInfo)
        {
            tacAskBall = new TacAskBall(gameInfo, name);
        }

        protected override void CreateChildNode()
        {
            AddChild(new PlayerInsideSingleAtkNoBallNode("内线单打无球人", gameInfo));
            AddChild(new PlayerInsideSingleAtkStart("开始单打", gameInfo));
            AddChild(new PlayerInsideSingleAtkMoveToBasket("持球靠近篮筐", gameInfo));
            AddChild(new PlayerInsideSingleAtkerDoNothing("等队友", gameInfo));
            AddChild(new PlayerInsideSingleAtkerMoveToReadyPos("就位", gameInfo));
            AddChild(new PlayerInsideSingleAtkerMoveToAskBallPos("到要球点", gameInfo));
            AddChild(new ActionNode("要球", AskBall));
        }

        private BehaviourTreeStatus AskBall(TimeData time)
        {
            // Keeps the task from before the ask, so a task set by a pass can be told apart from
            // the unchanged one.
            GameTask cur = player.GetCurTask();
            tacAskBall.Do(player, EPassBallType.Default);
            if (!player.IsSamePlayer(gameInfo.Ball.Owner) && player.GetCurTask() == cur)
            {
                GameTask wait = new TacStandby(gameInfo, name).GetMoveInSituByFrameTask(player, TimeFrameConverter.GetFrame(1.0));
                wait.NextTask = TaskType.PlayerInsideSingleAttack;
                // Carries the recorded point into the wait, so the one-on-one resumes from the
                // same spot.
                wait.RecordPos = cur.RecordPos;
                player.SetCurrentTask(wait, true);
            }
            return BehaviourTreeStatus.Success;
        }
    }
}
