/*
 * Selector for a screening run. The player first moves to the current task's RecordPos; once
 * within the PlayerArea distance, the move step fails and the player stands for one second to
 * screen.
 */
using Common;
using Common.TELDEZA;
using FluentBehaviourTree;

namespace BattleLogic
{
    /// <summary>
    /// 掩护：先跑到掩护点（RecordPos），到了站定一秒做掩护
    /// </summary>
    public class PlayerCoverPaoweiSelector : PlayerChoiceBaseSelector
    {
        private TacStandby tacStandby;

        public PlayerCoverPaoweiSelector(string name, GameInfo gameInfo) : base(name, gameInfo)
        {
            tacStandby = new TacStandby(gameInfo, name);
        }

        protected override void CreateChildNode()
        {
            AddChild(new ActionNode("跑到掩护点", MoveToCoverPos));
            AddChild(new ActionNode("掩护", Cover));
        }

        private BehaviourTreeStatus MoveToCoverPos(TimeData time)
        {
            GameTask cur = player.GetCurTask();
            // Already close enough, so Failure hands the tick to Cover.
            if (cur.RecordPos.DistanceActualLength(player.Pos) <= ParameterManager.Instance.GetValue(ParameterEnum.PlayerArea))
            {
                return BehaviourTreeStatus.Failure;
            }
            GameTask move = TaskMoveTo.GetMoveTaskCalcRealTargetBySpeedMaxSecondsNormal(name, gameInfo, player, cur.RecordPos, (Fix64)3, TaskType.PlayerMoveTo);
            // The move replaces the current task, and the screen task is put back at the front of
            // NextTask so it resumes after the move ends.
            player.SetCurrentTask(move, false);
            player.NextTask.Insert(0, cur);
            return BehaviourTreeStatus.Success;
        }

        private BehaviourTreeStatus Cover(TimeData time)
        {
            // The screen is a one-second standby.
            tacStandby.Do(player, TimeFrameConverter.GetFrame(1.0));
            return BehaviourTreeStatus.Success;
        }
    }
}
