/*
 * Builds a fast-break run task at an accelerated speed level from a given start to a given end,
 * and leaves it to the caller to assign.
 */
namespace BattleLogic
{
    /// <summary>
    /// 快攻
    /// </summary>
    public class TacFastBreak : TacBase
    {
        public TacFastBreak(GameInfo gameInfo, string source) : base(gameInfo, source)
        {
        }

        /// <summary>
        /// 从from加速跑到to，Param3记下开始的比赛帧（要球间隔从此算起）
        /// </summary>
        public GameTask GetFastBreakGameTask(Player player, Position from, Position to)
        {
            GameTask task = new GameTask(name);
            task.TaskType = TaskType.PlayerFastBreak;
            task.StartPos = from.Clone();
            task.TargetPos = to.Clone();
            task.SpeedLevel = SpeedManager.Instance.GetSpeedAccelerate(player, gameInfo.RandomSpeed());
            // The duration comes from the from-to distance at that level's speed, so it does not
            // depend on where the player actually stands.
            task.FinishFrame = task.CalcTimeBySpeed(player.GetSpeedByLevel(task.SpeedLevel));
            task.Param3 = gameInfo.GameFrame;
            return task;
        }
    }
}
