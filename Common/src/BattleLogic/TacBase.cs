/*
 * Base for the tactic classes: it holds the match and the source name that each task it builds is
 * tagged with. GetMoveTask turns a player, a target and a speed level into a move task whose
 * duration comes from the distance at that level's speed.
 */
namespace BattleLogic
{
    /// <summary>
    /// 战术基类：所在比赛与来源（name）
    /// </summary>
    public class TacBase
    {
        protected GameInfo gameInfo;
        protected string name;

        public TacBase(GameInfo gameInfo, string source)
        {
            this.gameInfo = gameInfo;
            name = source;
        }

        /// <summary>
        /// 以某速度等级走到target的任务
        /// </summary>
        protected GameTask GetMoveTask(Player player, Position target, TaskType type, int speedLevel)
        {
            GameTask task = new GameTask(name);
            task.TaskType = type;
            task.StartPos = player.Pos.Clone();
            task.TargetPos = target.Clone();
            task.SpeedLevel = speedLevel;
            task.FinishFrame = task.CalcTimeBySpeed(player.GetSpeedByLevel(speedLevel));
            return task;
        }
    }
}
