/*
 * Root behaviour tree for one player, with children tried in the order added. The nodes above the
 * busy check are tested whether or not the player is free. The busy node succeeds for any player
 * who is not free, which ends the search so his current task keeps running. A free player falls
 * through to the task-specific nodes in priority order. The final standby action takes every
 * player that no earlier node claimed.
 */
using FluentBehaviourTree;

namespace BattleLogic
{
    /// <summary>
    /// 一个球员的行为树：先推进正在执行的任务；有空时按优先级选择下一步，都不负责则待机
    /// </summary>
    public class PlayerTree : PlayerChoiceBaseSelector
    {
        public PlayerTree(string name, GameInfo gameInfo) : base(name, gameInfo)
        {
        }

        protected override void CreateChildNode()
        {
            AddChild(new PlayerAlleyOopMoveNode("空中接力跑动", gameInfo));
            AddChild(new PlayerBoxOutNode("卡位", gameInfo));
            AddChild(new PlayerChangeDefTarget("换防", gameInfo));
            AddChild(new PlayerDefOneOneOneNode("盯人", gameInfo));
            AddChild(new PlayerDriveToTheBasketNode("突破上篮", gameInfo));
            AddChild(new PlayerFastBreakNode("快攻", gameInfo));
            AddChild(new PlayerInDazeNode("被晃倒", gameInfo));
            AddChild(new PlayerJumpDefShot("起跳封盖", gameInfo));
            AddChild(new PlayerJumpDisturb("扑投", gameInfo));
            // A Success here for a busy player stops the selector, so none of the nodes below run
            // until IsFreeMethod returns true.
            AddChild(new ActionNode("忙", t => player.IsFreeMethod() ? BehaviourTreeStatus.Failure : BehaviourTreeStatus.Success));
            AddChild(new PlayerAtkBallShotThrowInNode("发球", gameInfo));
            AddChild(new PlayerAtkOutOfBoundNode("发界外球", gameInfo));
            AddChild(new PlayerDefOutofBoundThrowInNode("防界外球", gameInfo));
            AddChild(new PlayerToShotSeqNode("投篮", gameInfo));
            AddChild(new PlayerToShotDrawFoulNode("造犯规", gameInfo));
            AddChild(new PlayerJumpToDisturbShotNode("扑投篮人", gameInfo));
            AddChild(new PlayerToDisturbShotNode("干扰投篮", gameInfo));
            AddChild(new PlayerCoverPaoweiSeqNode("掩护", gameInfo));
            AddChild(new PlayerInsideSingleAttackNode("内线单打", gameInfo));
            AddChild(new PlayerOutsideSingleAttackNode("外线单打", gameInfo));
            AddChild(new PlayerDefAfterBallShotNode("进球后防守", gameInfo));
            AddChild(new PlayerAtkAfterBallShotNode("进球后进攻", gameInfo));
            AddChild(new PlayerDriveToAtkCourtNode("推进前场", gameInfo));
            AddChild(new PlayerDefHanlderNode("防持球人", gameInfo));
            AddChild(new PlayerDefNoBallNode("防无球人", gameInfo));
            AddChild(new PlayerAttackNoBallNode("无球进攻", gameInfo));
            AddChild(new ActionNode("待机", StandBy));
        }

        private BehaviourTreeStatus StandBy(TimeData time)
        {
            // A new TacStandby is built on each call, and the standby lasts
            // Player.MaxDefRelationTimeFrame frames.
            new TacStandby(gameInfo, name).Do(player, Player.MaxDefRelationTimeFrame);
            return BehaviourTreeStatus.Success;
        }
    }
}
