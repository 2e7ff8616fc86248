/*
 * Moves an inside-single-attack teammate out of the three-second area whenever player.IsNeedOut3S
 * asks for it. TacMoveOut3SArea does the move, and the node then chains the player back into
 * PlayerInsideSingleAttack.
 */
using FluentBehaviourTree;

namespace BattleLogic
{
    public class PlayerInisideSingleAtkNoBallOutOf3S : PlayerBaseChoiceNode
    {
        private TacMoveOut3SArea tac;

        public PlayerInisideSingleAtkNoBallOutOf3S(string name, GameInfo gameInfo) : base(name, gameInfo)
        {
            this.tac = new TacMoveOut3SArea(this.gameInfo, this.name);
        }

        protected override bool IsMyCharge(TimeData time)
        {
            return player.IsNeedOut3S();
        }

        protected override BehaviourTreeStatus Do(TimeData time)
        {
            tac.Do(player);
            // NextTask is set after tac.Do and is written on whatever task is current at that
            // point. When that task ends, the player goes back into the inside single-attack flow.
            player.GetCurTask().NextTask = TaskType.PlayerInsideSingleAttack;

            return BehaviourTreeStatus.Success;
        }
    }
}
