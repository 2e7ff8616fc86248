/*
 * Selector for the attacking side after a dead ball: move to the throw-in spot, come up to
 * receive, or wait for the ball. If none of these apply, LuoWei always succeeds, so the selector
 * always ends with the player taking a set position.
 */
using FluentBehaviourTree;

namespace BattleLogic
{
    /// <summary>
    /// 死球后攻方：发球人走到发球点，控卫上前接球，其余人落位
    /// </summary>
    public class PlayerAtkAfterBallShotChoice : PlayerChoiceBaseSelector
    {
        private TacLuowei tacLuowei;

        public PlayerAtkAfterBallShotChoice(string name, GameInfo gameInfo) : base(name, gameInfo)
        {
            // A single tactic instance is created per node and reused on every tick.
            tacLuowei = new TacLuowei(gameInfo, name);
        }

        protected override void CreateChildNode()
        {
            AddChild(new PlayerAtkAfterBallShotToThrowInChoice("走到发球点", gameInfo));
            AddChild(new PlayerAtkAfterBallShotMoveToGetBall("上前接球", gameInfo));
            AddChild(new PlayerAtkAfterBallShotToGetBall("等球", gameInfo));
            AddChild(new ActionNode("落位", LuoWei));
        }

        private BehaviourTreeStatus LuoWei(TimeData time)
        {
            tacLuowei.Do(player, null);
            return BehaviourTreeStatus.Success;
        }
    }
}
