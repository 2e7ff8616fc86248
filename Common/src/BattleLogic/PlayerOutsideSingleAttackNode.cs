/*
 * Sequence node that takes charge of a player only while he is in the outside one-on-one task,
 * then hands the choice to a new PlayerOutsideSingleAttackChoice selector.
 */
using FluentBehaviourTree;

namespace BattleLogic
{
    /// <summary>
    /// 外线单打状态
    /// </summary>
    public class PlayerOutsideSingleAttackNode : PlayerChoiceBaseSequenceNode
    {
        public PlayerOutsideSingleAttackNode(string name, GameInfo gameInfo) : base(name, gameInfo)
        {
        }

        protected override bool IsMyCharge(TimeData time)
        {
            return player.IsInTask(TaskType.PlayerOutsideSingleAttack);
        }

        protected override PlayerChoiceBaseSelector GetMySelector()
        {
            return new PlayerOutsideSingleAttackChoice("外线单打选择", gameInfo);
        }
    }
}
