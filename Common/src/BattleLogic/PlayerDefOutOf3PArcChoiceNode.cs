/*
 * Leaf node used when the assigned attacker is more than 900 cm from their target basket. The
 * defender moves to the point Formula.ClosestIntersection gives for 800 cm from the basket toward
 * the attacker, rather than following the attacker out.
 */
using FluentBehaviourTree;

namespace BattleLogic
{
    /// <summary>
    /// 三分线顶防：持球人离篮筐超过9米时不贴出去，守在8米处
    /// </summary>
    public class PlayerDefOutOf3PArcChoiceNode : PlayerBaseChoiceNode
    {
        private TacSteal tac;

        public PlayerDefOutOf3PArcChoiceNode(string name, GameInfo gameInfo) : base(name, gameInfo)
        {
            tac = new TacSteal(this.gameInfo, this.name);
        }

        protected override bool IsMyCharge(TimeData time)
        {
            Player attacker = player.GetMyPosAttacker();
            // Reads the distance from DisManager for the current frame, in centimetres.
            return gameInfo.DisManager.GetDistanceInCMToFieldBasket(gameInfo.Frame, attacker.OwnerTeam.AttackField, attacker) > 900;
        }

        protected override BehaviourTreeStatus Do(TimeData time)
        {
            Player attacker = player.GetMyPosAttacker();
            Position basket = attacker.OwnerTeam.AttackBasket;
            tac.MoveToDefPos(player, attacker, Formula.ClosestIntersection(basket, Position.GetPix(800), basket, attacker.Pos));
            return BehaviourTreeStatus.Success;
        }
    }
}
