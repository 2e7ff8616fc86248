/*
 * Timeout gate for the behaviour tree: its single action child reports Success while
 * TimeOutManager says a timeout is in effect, and Failure otherwise.
 */
using Common;
using Common.Manager;
using FluentBehaviourTree;

namespace BattleLogic.MyBehaviorTree
{
	public class TimeOutNode : SequenceNode
	{
        public TimeOutNode(string name, GameInfo gameInfo) : base(name, gameInfo)
        {

        }

        protected override void CreateChildNode()
        {
            ActionNode subNode1 = new ActionNode("是否暂停", IsTimeOut);
            AddChild(subNode1);
        }

        private BehaviourTreeStatus IsTimeOut(TimeData time)
        {
            if (gameInfo.TimeOutManager.IsTimeOut)
            {
                return BehaviourTreeStatus.Success;
            }

            return BehaviourTreeStatus.Failure;
        }
    }
}
