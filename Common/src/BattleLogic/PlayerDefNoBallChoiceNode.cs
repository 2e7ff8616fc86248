/*
 * Selector for defending a player without the ball. It stands at a point weighted toward the
 * assigned attacker and shaded toward the basket and the ball, or stands by when there is no
 * attacker.
 */
using FluentBehaviourTree;

namespace BattleLogic
{
    /// <summary>
    /// 防无球人：站在对位者与篮筐之间、偏向球，否则待机
    /// </summary>
    public class PlayerDefNoBallChoiceNode : PlayerChoiceBaseSelector
    {
        private TacSteal tac;

        public PlayerDefNoBallChoiceNode(string name, GameInfo gameInfo) : base(name, gameInfo)
        {
            tac = new TacSteal(gameInfo, name);
        }

        protected override void CreateChildNode()
        {
            AddChild(new ActionNode("协防站位", HelpPosition));
            AddChild(new ActionNode("待机", StandBy));
        }

        private BehaviourTreeStatus HelpPosition(TimeData time)
        {
            Player attacker = player.GetMyPosAttacker();
            // With no assigned attacker, Failure passes the tick to StandBy.
            if (attacker == null)
            {
                return BehaviourTreeStatus.Failure;
            }
            Position basket = attacker.OwnerTeam.AttackBasket;
            Position ball = gameInfo.Ball.Pos;
            // The attacker counts twice, the basket and the ball once each. Attacker (400,100),
            // basket (0,200) and ball (800,300) give ((800+0+800)/4, (200+200+300)/4) = (400,175).
            Position target = new Position((attacker.Pos.X * 2 + basket.X + ball.X) / 4, (attacker.Pos.Y * 2 + basket.Y + ball.Y) / 4);
            tac.MoveToDefPos(player, attacker, target);
            return BehaviourTreeStatus.Success;
        }

        private BehaviourTreeStatus StandBy(TimeData time)
        {
            new TacStandby(gameInfo, name).Do(player, Player.MaxDefRelationTimeFrame);
            return BehaviourTreeStatus.Success;
        }
    }
}
