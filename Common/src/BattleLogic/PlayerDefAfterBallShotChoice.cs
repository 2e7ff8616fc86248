/*
 * Selector for defenders after a score. It first offers the LuoWei fall-back-into-position node,
 * then an inline standby action.
 */
using FluentBehaviourTree;

namespace BattleLogic
{
    public class PlayerDefAfterBallShotChoice : PlayerChoiceBaseSelector
    {
        public PlayerDefAfterBallShotChoice(string name, GameInfo gameInfo)
            :
            base(name, gameInfo)
        {
        }

        protected override void CreateChildNode()
        {
            PlayerDefLuoWeiChoiceNode luowei = new PlayerDefLuoWeiChoiceNode("落位防守", gameInfo);
            this.AddChild(luowei);

            // Added after the LuoWei node. StandBy always returns Success.
            ActionNode standByNode = new ActionNode("待机", StandBy);
            AddChild(standByNode);
        }

        private BehaviourTreeStatus StandBy(TimeData time)
        {
            GameTask task = new GameTask(name, ETaskSource.Unkown);
            task.TaskType = TaskType.PlayerStandby;
            // The standby length is MaxDefRelationTime converted to a whole number of frames.
            task.FinishFrame = TimeFrameConverter.GetFrameFixToInt(Player.MaxDefRelationTime);
            player.SetCurrentTask(task, true);
            return BehaviourTreeStatus.Success;
        }
    }
}
