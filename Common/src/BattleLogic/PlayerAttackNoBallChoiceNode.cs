/*
 * Selector for attackers without the ball. Tries alley-oop, asking for the ball, returning to the
 * attack area and taking a set position, in that order, and ends with a standby that always
 * succeeds.
 */
using FluentBehaviourTree;

namespace BattleLogic
{
    /// <summary>
    /// 攻方无球人：空中接力、要球、回到进攻落位，否则待机
    /// </summary>
    public class PlayerAttackNoBallChoiceNode : PlayerChoiceBaseSelector
    {
        public PlayerAttackNoBallChoiceNode(string name, GameInfo gameInfo) : base(name, gameInfo)
        {
        }

        protected override void CreateChildNode()
        {
            AddChild(new PlayerAlleyOopChoiceNode("空中接力", gameInfo));
            AddChild(new PlayerAskBallChoiceNode("要球", gameInfo));
            AddChild(new PlayerNoBallAtkerMoveToPresetChoice("回进攻区", gameInfo));
            AddChild(new PlayerMoveToPresetChoiceNode("落位", gameInfo));
            AddChild(new ActionNode("待机", StandBy));
        }

        private BehaviourTreeStatus StandBy(TimeData time)
        {
            // Builds a fresh standby tactic on each call and holds the player for
            // MaxDefRelationTimeFrame.
            new TacStandby(gameInfo, name).Do(player, Player.MaxDefRelationTimeFrame);
            return BehaviourTreeStatus.Success;
        }
    }
}
