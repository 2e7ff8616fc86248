/*
 * Leaf node used when the assigned attacker is within 300 cm of their basket. The defender moves
 * between the attacker and the basket at the DefMinDis distance.
 */
using Common.TELDEZA;
using FluentBehaviourTree;

namespace BattleLogic
{
    /// <summary>
    /// 护筐：持球人离篮筐3米内时贴在他与篮筐之间
    /// </summary>
    public class PlayerDefProtectBasketChoiceNode : PlayerBaseChoiceNode
    {
        private TacSteal tac;

        public PlayerDefProtectBasketChoiceNode(string name, GameInfo gameInfo) : base(name, gameInfo)
        {
            tac = new TacSteal(this.gameInfo, this.name);
        }

        protected override bool IsMyCharge(TimeData time)
        {
            Player attacker = player.GetMyPosAttacker();
            // The boundary is inclusive: an attacker at exactly 300 cm counts as close.
            return gameInfo.DisManager.GetDistanceInCMToFieldBasket(gameInfo.Frame, attacker.OwnerTeam.AttackField, attacker) <= 300;
        }

        protected override BehaviourTreeStatus Do(TimeData time)
        {
            Player attacker = player.GetMyPosAttacker();
            Position basket = attacker.OwnerTeam.AttackBasket;
            int dis = Position.GetPix(ParameterManager.Instance.GetValue(ParameterEnum.DefMinDis));
            // An attacker already within DefMinDis of the basket makes the basket itself the
            // target.
            Position target = attacker.Pos.Distance(basket) <= dis ? basket : Formula.ClosestIntersection(attacker.Pos, dis, attacker.Pos, basket);
            tac.MoveToDefPos(player, attacker, target);
            return BehaviourTreeStatus.Success;
        }
    }
}
