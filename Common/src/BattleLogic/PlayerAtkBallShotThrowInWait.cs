/*
 * Holds a player in the PlayerToThrowIn task in place. It takes charge only for that task, and Do
 * returns Success without assigning anything, so the current task continues.
 */
using FluentBehaviourTree;


namespace BattleLogic
{
    public class PlayerAtkBallShotThrowInWait : PlayerBaseChoiceNode
    {
        public PlayerAtkBallShotThrowInWait(string name, GameInfo gameInfo)
            :
            base(name, gameInfo)
        {
        }

        protected override bool IsMyCharge(TimeData time)
        {
            if (this.player.IsInTask(TaskType.PlayerToThrowIn))
            {
                return true;
            }
            return false;
        }


        protected override BehaviourTreeStatus Do(TimeData time)
        {
            return BehaviourTreeStatus.Success;
        }
    }
}
