/*
 * Leaf node for man-to-man defense of the assigned attacker. It first tries an on-ball steal or
 * foul when that attacker holds the ball in bounds. Otherwise it moves to a point between the
 * attacker and their basket at a random defensive distance. IsOneOneOne is virtual so subclasses
 * can narrow when this node applies.
 */
using FluentBehaviourTree;

namespace BattleLogic
{
    /// <summary>
    /// 盯人：站到对位进攻者与篮筐之间；对方持球时伺机抢断或犯规
    /// </summary>
    public class PlayerDefOneOneOneChoiceNode : PlayerBaseChoiceNode
    {
        protected TacSteal tacSteal;
        protected TacFoul tacFoul;

        public PlayerDefOneOneOneChoiceNode(string name, GameInfo gameInfo) : base(name, gameInfo)
        {
            tacSteal = new TacSteal(this.gameInfo, this.name);
            tacFoul = new TacFoul(this.gameInfo, this.name);
        }

        protected virtual bool IsOneOneOne(TimeData time)
        {
            return player.GetMyPosAttacker() != null;
        }

        protected override bool IsMyCharge(TimeData time)
        {
            return IsOneOneOne(time);
        }

        protected override BehaviourTreeStatus Do(TimeData time)
        {
            Player attacker = player.GetMyPosAttacker();
            // If TryOnBall returns false, the tick falls through to positioning instead of
            // failing.
            if (attacker.IsSamePlayer(gameInfo.Ball.Owner) && gameInfo.IsInBounds(attacker.Pos) && tacSteal.TryOnBall(attacker, player, tacFoul))
            {
                return BehaviourTreeStatus.Success;
            }
            Position basket = attacker.OwnerTeam.AttackBasket;
            // Draws a random guarding distance and converts it to pixels.
            int dis = Position.GetPix(Formula.GetDefDistanceRandom(player, gameInfo));
            // If the attacker is already within that distance of the basket, the defender stands
            // at the basket. Otherwise Formula.ClosestIntersection picks the target from the
            // attacker's position, the distance and the basket.
            Position target = attacker.Pos.Distance(basket) <= dis ? basket : Formula.ClosestIntersection(attacker.Pos, dis, attacker.Pos, basket);
            tacSteal.MoveToDefPos(player, attacker, target);
            return BehaviourTreeStatus.Success;
        }
    }
}
