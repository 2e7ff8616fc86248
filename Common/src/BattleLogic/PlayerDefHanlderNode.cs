/*
 * Sequence node that takes charge when the ball is held and this defender's matchup attacker is
 * the ball owner. It then delegates to PlayerDefHanlderChoiceNode.
 */
using FluentBehaviourTree;

namespace BattleLogic
{
	public class PlayerDefHanlderNode : PlayerChoiceBaseSequenceNode
	{
		public PlayerDefHanlderNode(string name, GameInfo gameInfo)
			:
			base(name, gameInfo)
		{
		}

		protected override bool IsMyCharge(TimeData time)
		{
			// The null check comes first. Without it, a defender whose GetMyPosAttacker returned
			// null would equal a null owner and wrongly take charge.
			if (this.gameInfo.Ball.Owner != null
				&& this.player.GetMyPosAttacker() == this.gameInfo.Ball.Owner)
			{
				return true;
			}
			return false;
		}

        protected override PlayerChoiceBaseSelector GetMySelector()
        {
            return new PlayerDefHanlderChoiceNode("防持球人选择", gameInfo);
        }
    }
}
