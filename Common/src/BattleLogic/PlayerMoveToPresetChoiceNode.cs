/*
 * Moves an attacker who stands outside the effective area of their team's attack field to a preset
 * position using TacLuowei. The team's MaxHanlder is always left out.
 */
using FluentBehaviourTree;
using Common.TELDEZA;
using Common.Manager;


namespace BattleLogic
{
	public class PlayerMoveToPresetChoiceNode : PlayerBaseChoiceNode
	{
		private TacLuowei tac;
		public PlayerMoveToPresetChoiceNode(string name, GameInfo gameInfo)
			:
			base(name, gameInfo)
		{
			tac = new TacLuowei(this.gameInfo, this.name);
		}

		protected override bool IsMyCharge(TimeData time)
		{

		    // The team is the one the ball reports as its owner, and its attack field decides the
		    // effective area.
		    Team selfTeam = this.gameInfo.Ball.OwnTeam;
            Field attackField = selfTeam.AttackField;
		    // Both conditions are required: off the effective area, and not the team's MaxHanlder.
		    if (!attackField.IsOnMyEffectiveArea(this.player.Pos) && !selfTeam.MaxHanlder.IsSamePlayer(this.player))
		    {
                return true;
            }

		    return false;
		}

		protected override BehaviourTreeStatus Do(TimeData time)
		{
			tac.Do(this.player, null);
			return BehaviourTreeStatus.Success;
		}
	}
}
