/*
 * Base for dead-ball events. Its helpers hide the ball with no owner, give every defender a task,
 * and name the thrower. SetThrowInPlayerTask writes the thrower onto whatever task the ball holds
 * at that moment, so it must come after SetBallTask for the thrower to land on the hiding task.
 */
namespace BattleLogic
{
    /// <summary>
    /// 死球后准备发球：球收起，指定发球人，发球人走到发球点后触发下一个发球事件
    /// </summary>
    public abstract class ToThrowInBaseEvent : BaseGameEventSequenceNode
    {
        public ToThrowInBaseEvent(string name, GameInfo gameInfo) : base(name, gameInfo)
        {
        }

        /// <summary>
        /// 球没有持球人、收起，Param1为发球人就位后的事件
        /// </summary>
        protected void SetBallTask(GameEventType next)
        {
            gameInfo.ClearBallOwner();
            GameTask task = new GameTask(name);
            task.TaskType = TaskType.BallHiding;
            task.FinishFrame = int.MaxValue;
            // The follow-up event is kept as its int value in Param1 of the hiding task.
            task.Param1 = (int)next;
            gameInfo.Ball.SetCurrentTask(task);
        }

        protected void SetDefTeamTask(TaskType type)
        {
            Team def = gameInfo.DefTeam;
            for (int i = 0; i < def.PlayerCount; ++i)
            {
                GameTask task = new GameTask(name);
                task.TaskType = type;
                def.Players[i].SetCurrentTask(task, true);
            }
        }

        /// <summary>
        /// 指定发球人（同时记在球的任务上）
        /// </summary>
        protected void SetThrowInPlayerTask(Player player, TaskType type)
        {
            GameTask task = new GameTask(name);
            task.TaskType = type;
            player.SetCurrentTask(task, true);
            gameInfo.Ball.GetCurTask().TargetPlayer = player;
        }
    }
}
