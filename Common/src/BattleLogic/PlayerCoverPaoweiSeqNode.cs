using FluentBehaviourTree;

namespace BattleLogic
{
    /// <summary>
    /// Sequence node that takes charge only while the player is in the PlayerCoverPaowei task. The
    /// decision is then handed to PlayerCoverPaoweiSelector.
    /// </summary>
    public class PlayerCoverPaoweiSeqNode : PlayerChoiceBaseSequenceNode
    {
        public PlayerCoverPaoweiSeqNode(string name, GameInfo gameInfo)
            :
            base(name, gameInfo)
        {

        }

        protected override bool IsMyCharge(TimeData time)
        {
            if (player.IsInTask(TaskType.PlayerCoverPaowei))
            {
                return true;
            }
            return false;
        }
        protected override PlayerChoiceBaseSelector GetMySelector()
        {
            return new PlayerCoverPaoweiSelector("掩护跑位选择", gameInfo);
        }
    }
}
