/*
 * Builds standby tasks that keep a player in place for a number of frames; the forced variant also
 * sets ForceFlag in Param4. Each setter replaces the player's current tasks.
 */
using Common;

namespace BattleLogic
{
    /// <summary>
    /// 原地待机
    /// </summary>
    public class TacStandby : TacBase
    {
        /// <summary>
        /// 强制待机（不能被选择打断）记在任务的Param4
        /// </summary>
        public const int ForceFlag = 1;

        public TacStandby(GameInfo gameInfo, string source) : base(gameInfo, source)
        {
        }

        public void Do(Player player, int frames)
        {
            player.SetCurrentTask(GetMoveInSituByFrameTask(player, frames), true);
        }

        public void DoForceStandby(Player player, Fix64 seconds)
        {
            GameTask task = GetMoveInSituByFrameTask(player, TimeFrameConverter.GetFrameFixToInt(seconds));
            task.Param4 = ForceFlag;
            player.SetCurrentTask(task, true);
        }

        public void DoMoveInSituByFrame(Player player, int frames)
        {
            // Gives the same result as Do.
            player.SetCurrentTask(GetMoveInSituByFrameTask(player, frames), true);
        }

        public GameTask GetMoveInSituByFrameTask(Player player, int frames)
        {
            GameTask task = new GameTask(name);
            task.TaskType = TaskType.PlayerStandby;
            // The task lasts at least one frame: zero or negative counts become 1.
            task.FinishFrame = frames < 1 ? 1 : frames;
            return task;
        }
    }
}
