/*
 * Selector for the defender matched to the ball handler. Children are added in this order: foul
 * tactic, protect the basket, leave the three-second area, contest at the three-point arc, normal
 * man-to-man, and standby. The three-second step is an inline action backed by a TacMoveOut3SArea
 * instance created once in the constructor.
 */
using FluentBehaviourTree;

namespace BattleLogic
{
	public class PlayerDefHanlderChoiceNode : PlayerChoiceBaseSelector
	{
        /// <summary>
        /// Shared by every OutOf3SArea call on this node.
        /// </summary>
        private TacMoveOut3SArea TacOutOf3S;
		public PlayerDefHanlderChoiceNode(string name, GameInfo gameInfo)
			:
			base(name, gameInfo)
		{
		    TacOutOf3S = new TacMoveOut3SArea(this.gameInfo, this.name);
        }

		protected override void CreateChildNode()
		{
			PlayerDefToFoul luoFoulWei = new PlayerDefToFoul("犯规战术", gameInfo);
			AddChild(luoFoulWei);

		    PlayerDefProtectBasketChoiceNode protectBasketNode = new PlayerDefProtectBasketChoiceNode("护筐", gameInfo);
		    this.AddChild(protectBasketNode);

            // Returns Failure when no exit from the three-second area is needed, so the later
            // children still get a chance.
            ActionNode outOf3Sarea = new ActionNode("防守出3秒", OutOf3SArea);
		    AddChild(outOf3Sarea);


            PlayerDefOutOf3PArcChoiceNode out3pArcNode = new PlayerDefOutOf3PArcChoiceNode("三分线顶防", gameInfo);
		    AddChild(out3pArcNode);

            PlayerDefOneOneOneChoiceNode oneCheckOneNode = new PlayerDefOneOneOneChoiceNode("普通跟防", gameInfo);
            AddChild(oneCheckOneNode);


            // The final child. StandBy always returns Success.
            ActionNode standByNode = new ActionNode("待机", StandBy);
            AddChild(standByNode);

        }

        private BehaviourTreeStatus StandBy(TimeData time)
        {
            GameTask task = new GameTask(name, ETaskSource.Unkown);
            task.TaskType = TaskType.PlayerStandby;
            task.FinishFrame = TimeFrameConverter.GetFrameFixToInt(Player.MaxDefRelationTime);
            player.SetCurrentTask(task, true);
            return BehaviourTreeStatus.Success;
        }

        private BehaviourTreeStatus OutOf3SArea(TimeData time)
        {
            // Checks whether this defender must leave the area. If so, the tactic moves them
            // relative to their own matchup attacker.
            if (this.TacOutOf3S.IsNeedOutDef3S(this.player))
            {
                var attacker = player.GetMyPosAttacker();
                this.TacOutOf3S.DefPlayerDo(player, attacker);
                return BehaviourTreeStatus.Success;
            }
            else
            {
                return BehaviourTreeStatus.Failure;
            }
        }

    }
}
