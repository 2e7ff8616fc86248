/*
 * Switches the defender onto the task's target player as the attacker to guard, then holds the
 * player in standby for a delay derived from the React attribute.
 */
using Common;
using Entity;
using FluentBehaviourTree;

namespace BattleLogic
{
    public class PlayerChangeDefTarget : PlayerBaseUpdateNode
    {
        private TacStandby TacStandby;
        private int DelayFrame;

        public PlayerChangeDefTarget(string name, GameInfo gameInfo) : base(name, gameInfo)
        {
            TacStandby = new TacStandby(gameInfo, name);
        }

        protected override void SetTaskType()
        {
            taskType = TaskType.PlayerChangeDefTarget;
        }

        protected override BehaviourTreeStatus Process(TimeData time)
        {
            // React is divided by 1000 and then read as seconds, so a React of 500 gives half a
            // second's worth of frames.
            DelayFrame = TimeFrameConverter.GetFrameFixToInt(player.GetAttributeFix(PlayerAttribute.React) / 1000);

            var gtCur = player.GetCurTask();
            player.SetMyPosAttacker(gtCur.TargetPlayer, true);

            TacStandby.Do(player, DelayFrame);

            return BehaviourTreeStatus.Success;
        }
    }
}
