/*
 * Runs one free-throw attempt taken from the current event. The clock is stopped and the ball is
 * taken from any holder. On the first attempt every player is placed on a lane spot from the
 * shooter's attacking half. A BallFreeThrow task is then given to the ball; it carries the attempt
 * counts and a make-or-miss result already rolled from the shot table.
 */
using Common.Manager;
using FluentBehaviourTree;

namespace BattleLogic
{
    /// <summary>
    /// 一次罚球：Param1共几罚，Param2第几罚，Param3方式（2为罚完本队边线发球），Param4罚球人。
    /// 第一罚时双方站到罚球位；球按命中与否飞向篮筐（BallFreeThrow）
    /// </summary>
    public class FreeThrowEvent : BaseGameEventSequenceNode
    {
        public FreeThrowEvent(string name, GameInfo gameInfo) : base(name, gameInfo)
        {
        }

        protected override void SetGameEventType()
        {
            eventType = GameEventType.FreeThrow;
        }

        protected override BehaviourTreeStatus ProcessEvent(TimeData time)
        {
            GameEvent evt = gameInfo.CurEvent;
            Player shooter = (Player)evt.Param4;
            Field field = shooter.OwnerTeam.AttackField;
            gameInfo.Pause();
            gameInfo.ClearBallOwner();
            // Only the first attempt repositions players; later attempts keep where they stand.
            if (evt.Param2 == 1)
            {
                gameInfo.SetAllPlayerTask(TaskType.PlayerStandby, int.MaxValue, name);
                shooter.Pos = field.GetFreeThrowPos();
                foreach (Team team in gameInfo.Teams)
                {
                    int index = 0;
                    for (int i = 0; i < team.PlayerCount; ++i)
                    {
                        if (!team.Players[i].IsSamePlayer(shooter))
                        {
                            // index counts the non-shooters of one team and restarts at 0 for the
                            // next team, so each side fills its spots in order.
                            team.Players[i].Pos = team == shooter.OwnerTeam ? field.GetFreeThrowAtkPos(index++) : field.GetFreeThrowDefPos(index++);
                        }
                    }
                }
            }
            GameTask task = new GameTask(name);
            task.TaskType = TaskType.BallFreeThrow;
            task.StartPos = shooter.Pos.Clone();
            task.TargetPos = field.GetBasketPos();
            // Set to the frame length of one second, not offset by the current Frame.
            task.FinishFrame = TimeFrameConverter.GetFrame(1.0);
            task.Param1 = evt.Param1;
            task.Param2 = (int)evt.Param2;
            // An event built without a mode gets mode 1.
            task.Param3 = evt.Param3 == 0 ? 1 : evt.Param3;
            task.TargetPlayer = shooter;
            // The outcome is decided before the flight. The shot-table rate is read per ten
            // thousand, because IsEventHappen(Fix64) compares it with a draw from 0 to 9999.
            task.Success = gameInfo.IsEventHappen((Common.Fix64)ShotTableManager.Instance.GetSuccessRate(gameInfo, shooter, ShotType.FreeThrow));
            gameInfo.Ball.Pos = shooter.Pos.Clone();
            gameInfo.Ball.SetCurrentTask(task, true);
            return BehaviourTreeStatus.Success;
        }
    }
}
