/*
 * Lets a player take over an alley-oop in the behaviour tree. The node claims the tick when
 * TacAlleyOop decides that this player and the current ball owner can start one. Do then has
 * TacAlleyOop carry out the alley-oop and reports Success.
 */
using FluentBehaviourTree;
using UnityEngine;

namespace BattleLogic
{
    public class PlayerAlleyOopChoiceNode : PlayerBaseChoiceNode
    {

        private TacAskBall TacAskBall;
        private TacAlleyOop TacAlleyOop;


        public PlayerAlleyOopChoiceNode(string name, GameInfo gameInfo) : base(name, gameInfo)
        {
            this.TacAskBall = new TacAskBall(this.gameInfo, this.name);
            this.TacAlleyOop = new TacAlleyOop(this.gameInfo, this.name);
        }
        protected override BehaviourTreeStatus Do(TimeData time)
        {
            // Success is returned whatever DoAlleyOop does, so once this node is picked the tree
            // treats the tick as handled.
            TacAlleyOop.DoAlleyOop(player);
            return BehaviourTreeStatus.Success;
        }

        protected override bool IsMyCharge(TimeData time)
        {
            if (TacAlleyOop.IsStartAlleyOop(player, gameInfo.Ball.Owner))
            {
                return true;
            }
            return false;
        }
    }
}
