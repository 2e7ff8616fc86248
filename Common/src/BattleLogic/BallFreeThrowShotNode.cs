/*
 * Resolves a free-throw attempt when the ball's free-throw task reaches its final tick, then
 * decides what follows. On every tick the ball moves along its task. On the tick where FinishFrame
 * is 1, the node reads the attempt count, the attempt index, a mode value and the shooter from the
 * task. It writes play-by-play and box-score entries and awards a point on a make. After the last
 * attempt it queues a throw-in, a rebound or a new round. Otherwise it sends the ball back to the
 * basket and schedules the next FreeThrow event for when that move ends.
 */
using BattleLogic.Manager;
using Common.TELDEZA;
using FluentBehaviourTree;
 

namespace BattleLogic
{
    /// <summary>
    /// 自由球投篮
    /// </summary>
    public class BallFreeThrowShotNode : BallBaseUpdateNode
    {
        /// <summary>
        /// Substitution helper, used only after a made last attempt outside mode 2.
        /// </summary>
        private TacSubstitute TacSubs;

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="name"></param>
        /// <param name="gameInfo"></param>
        public BallFreeThrowShotNode(string name, GameInfo gameInfo)
            : base(name, gameInfo)
        {
            this.TacSubs = new TacSubstitute(this.gameInfo, this.name);
        }

        protected override void SetTaskType()
        {
            this.taskType = TaskType.BallFreeThrow;
        }

        /// <summary>
        /// 处理任务
        /// </summary>
        /// <param name="time"></param>
        /// <returns></returns>
        protected override BehaviourTreeStatus Process(TimeData time)
        {
            TaskMoveTo.Do(this.ball);

            // Scoring and follow-up run once, on the tick where the task's FinishFrame equals 1;
            // other ticks only move the ball.
            if (this.gameInfo.Ball.GetCurTask().FinishFrame == 1)
            {
                // Param1 is the number of attempts and Param2 the index of this one, and the two
                // are equal on the last attempt; e.g. Param1 2 and Param2 2 marks the second and
                // last of two.
                int totalCount = this.gameInfo.Ball.GetCurTask().Param1;
                int currentCount = this.gameInfo.Ball.GetCurTask().Param2;
                int via = this.gameInfo.Ball.GetCurTask().Param3; //是否进攻
                Player player = this.gameInfo.Ball.GetCurTask().TargetPlayer;
                bool success = this.gameInfo.Ball.GetCurTask().Success;
                Field attackField = player.OwnerTeam.AttackField;

                //设置自由球文字直播
                PlayByPlayContent result;
                if (success)
                {
                    result = PlayByPlayManager.Instance.GetContent(this.gameInfo, EPlayeByPlayType.FreeThrowIn, player.Id, currentCount, 0, 0);
                }
                else
                {
                    result = PlayByPlayManager.Instance.GetContent(this.gameInfo, EPlayeByPlayType.FreeThrowNotIn, player.Id, currentCount, 0, 0);
                }

                // Every throw adds an attempt; a made attempt and the point are added only on
                // success.
                this.gameInfo.AddPersoanlBoxScore(player, BoxScoreType.FTA, 1, true);

                //设置个人技术统计数据
                //罚球命中
                if (success)
                {
                    this.gameInfo.AddPersoanlBoxScore(player, BoxScoreType.FTM, 1, true);
                    //结算得分
                    this.gameInfo.AddPoint(player, 1, ShotType.FreeThrow);
                }

                //添加文字直播
                this.gameInfo.AddGameInfo(result);

                //计算球权
                if (totalCount == currentCount)
                {
                    // After the last attempt, mode 2 ignores the result and restarts with an
                    // out-of-bounds throw-in from a side point of the attacking team's free-throw
                    // line.
                    if (via == 2)
                    {
                        Position pos = this.gameInfo.AttackTeam.AttackField.GetFTLineSideInsection(this.gameInfo.RandomNext(1, 2) - 1);
                        GameEvent goe = new GameEvent(GameEventType.OutOfBoundToThrowIn);
                        goe.Param2 = via;
                        goe.Pos = pos;
                        this.gameInfo.AddGameEvent(goe);
                    }
                    else
                    {
                        // A miss clears queued events and raises BallHitHoop carrying the shooter.
                        // A make runs substitutions, starts a new round and queues
                        // BallShotToThrowIn with the mode and Param2 set to 1.
                        if (!success)
                        {
                            //通知干拨
                            GameEvent goe = new GameEvent(GameEventType.BallHitHoop);
                            goe.Param4 = player;
                            this.gameInfo.ClearEvent();
                            this.gameInfo.AddGameEvent(goe);
                        }
                        else
                        {
                            this.TacSubs.Do(null);
                            this.gameInfo.StartNewRound(StartNewRoundType.Default);

                            GameEvent goe = new GameEvent(GameEventType.BallShotToThrowIn);
                            goe.Param1 = via;
                            goe.Param2 = 1;
                            this.gameInfo.ClearEvent();
                            this.gameInfo.AddGameEvent(goe);
                        }
                    }
                }
                else
                {
                    //从进攻方篮筐的罚球线出手
                    Position pos = attackField.GetBasketPos();
                    // Between attempts the ball returns to the basket of the shooter's attack
                    // field. After a miss, the target is pushed out by a random radius between the
                    // PlayerArea and HookRange parameters, at an angle inside the field's
                    // free-throw angle range.
                    if (!success)
                    {
                        int overMin = ParameterManager.Instance.GetValue(ParameterEnum.PlayerArea);
                        int overMax = ParameterManager.Instance.GetValue(ParameterEnum.HookRange);
                        int overLength = this.gameInfo.RandomNext(overMin, overMax);
                        int angle = this.gameInfo.RandomNext(attackField.FreeThrowMinAngle, attackField.FreeThrowMaxAngle);
                        pos = pos.GetPosByAngleRadius(angle, overLength);
                    }

                    GameTask task = new GameTask(this.name);
                    task.TaskType = TaskType.BallMoveTo;
                    task.StartPos = this.ball.Pos;
                    task.TargetPos = pos;
                    // FreeThrowInterval is divided by 1000, turning its millisecond value into
                    // seconds before CalcFrameByTime produces the frame count.
                    task.FinishFrame = task.CalcFrameByTime(ParameterManager.Instance.GetValueFix64(ParameterEnum.FreeThrowInterval) / 1000);
                    this.ball.SetCurrentTask(task);
                    //球移动到地点之后启动一次新的罚球事件。

                    GameEvent ge = new GameEvent(GameEventType.FreeThrow);
                    ge.Param1 = totalCount;
                    ge.Param2 = currentCount + 1;
                    ge.Param4 = player;
                    // Fires one frame after the move ends, with Param2 advanced by one; e.g.
                    // attempt 1 of 2 schedules attempt 2, which then takes the last-attempt
                    // branch.
                    ge.StartFrame = this.gameInfo.Frame + this.gameInfo.Ball.GetCurTask().FinishFrame + 1;
                    this.gameInfo.AddGameEvent(ge);
                }
            }

            // Reports Success on every tick, whether or not an attempt was resolved.
            return BehaviourTreeStatus.Success;
        }

        private void SetBallTask()
        {
        }
    }
}
