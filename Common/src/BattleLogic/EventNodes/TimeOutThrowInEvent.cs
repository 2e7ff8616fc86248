/*
 * Sets up the throw-in that resumes play after a timeout. It logs a TimeOutOver play-by-play
 * entry, clears the timeout flag and moves every defender to an attacking preset position on the
 * attack team's field. The attacker at index 4 becomes the thrower, at a sideline spot chosen by
 * GetThrowInPos. The Role 1 attacker and that player's defender are placed from the throw-in spot
 * relative to the basket. The other attackers take preset zones, and their defenders get random
 * points in the same zones. Finally the ball is moved to the throw-in spot and aimed at it.
 */
using FluentBehaviourTree;
using Common.TELDEZA;

namespace BattleLogic.EventNodes {
    public class TimeOutThrowInEvent : ToThrowInBaseEvent {
        /// <summary>
        /// These are fixed sideline spots, two per side. Param1 equal to 1 selects the left pair,
        /// and any other value selects the right pair.
        /// </summary>
        private Position LeftPoint1 = new Position(315, 45);
        private Position LeftPoint2 = new Position(311, 559);
        private Position RightPoint1 = new Position(696, 45);
        private Position RightPoint2 = new Position(699, 559);

        public TimeOutThrowInEvent(string name, GameInfo gameInfo) : base(name, gameInfo) {
        }

        protected override void SetGameEventType() {
            eventType = GameEventType.TimeOutThrowIn;
        }

        /// <summary>
        /// 根据球 计算距离最近的边线的发球点
        /// </summary>
        /// <returns>The throw in position.</returns>
        private Position GetThrowInPos() {
            int posType = gameInfo.CurEvent.Param1;
            if (posType == 1 ) {
                int dis1 = gameInfo.Ball.Pos.Distance(LeftPoint1);
                int dis2 = gameInfo.Ball.Pos.Distance(LeftPoint2);
                // Returns the point of the pair that is nearer the ball. On equal distance the
                // second point wins because of >=.
                if (dis1 >= dis2) {
                    return LeftPoint2.Clone();
                } else {
                    return LeftPoint1.Clone();
                }
            } else {
                int dis1 = gameInfo.Ball.Pos.Distance(RightPoint1);
                int dis2 = gameInfo.Ball.Pos.Distance(RightPoint2);
                if (dis1 >= dis2) {
                    return RightPoint2.Clone();
                } else {
                    return RightPoint1.Clone();
                }
            }
        }

        protected override BehaviourTreeStatus ProcessEvent(TimeData time) {
            AddInfo();

            gameInfo.ResetPosDef();
            gameInfo.TimeOutManager.IsTimeOut = false;
            //设置防守方的位置回到进攻时的位置

            SetDefTeamTask(TaskType.PlayerAfterBallShot);

            Field att = gameInfo.AttackTeam.AttackField;
            // Defenders are placed first. The attacker loop below then overwrites the position of
            // each defender returned by GetMyPosDefPlayer(0).
            for (int i = 0; i < gameInfo.DefTeam.PlayerCount; ++i) {
                Player player = gameInfo.DefTeam.Players[i];
                int presetZondId;
                Position p = att.GetAtkPresetPosition(gameInfo, player, gameInfo.RandomNext(), out presetZondId);
                player.Pos = p;
            }

            int side = gameInfo.CurEvent.Param1;

            Position throwInPos = GetThrowInPos();
            // Players[4] is the thrower. The loop skips this player, who gets the task and
            // position after the loop.
            Player player5 = gameInfo.AttackTeam.Players[4];

            for (int i = 0; i < gameInfo.AttackTeam.PlayerCount; ++i) {
                Player player = gameInfo.AttackTeam.Players[i];

                //发球人
                if (player5.IsSamePlayer(player)) {
                    continue;
                }

                GameTask task = new GameTask(this.name, ETaskSource.Unkown);
                task.TaskType = TaskType.PlayerAfterBallShot;
                task.DelayStart = 0;
                task.FinishFrame = 0;
                player.SetCurrentTask(task,true);

                Player defPlayer = player.GetMyPosDefPlayer(0);

                // The attacker's spot comes from the throw-in spot and the basket position with a
                // DisToGetThrowIn radius converted by GetPix. The defender's spot is then derived
                // the same way from the attacker's spot, using TimeOutThrowInDefDis.
                if (player.Role == 1) {
                    //进攻方SF
                    Position p = Formula.ClosestIntersection(throwInPos,
                                                              Position.GetPix(ParameterManager.Instance.GetValue(ParameterEnum.DisToGetThrowIn)),
                                                              att.GetBasketPos(), throwInPos, false);
                    player.Pos = p;

                    //防守方SF
                    Position p2 = Formula.ClosestIntersection(p,
                                                              Position.GetPix(ParameterManager.Instance.GetValue(ParameterEnum.TimeOutThrowInDefDis)),
                                                              att.GetBasketPos(), p, false);
                    defPlayer.Pos = p2;
                } else {
                    //设置下场球员防守的位置
                    int presetZondId;
                    Position p = att.GetAtkPresetPosition(gameInfo, player, gameInfo.RandomNext(), out presetZondId);
                    player.Pos = p;
                    // presetZondId from the call above ties the defender to a random point in the
                    // same court zone as the attacker's preset.
                    Position dp = att.CourtZoneManager.GetRandomPositionByCourtZoneId(presetZondId, gameInfo.RandomNext());
                    defPlayer.Pos = dp;
                }
            }

            SetThrowInPlayerTask(player5, TaskType.PlayerAfterBallShotToThrowIn);

            player5.Pos = throwInPos;

            // The ball is both placed at the throw-in spot and aimed at it, matching the thrower's
            // position.
            gameInfo.Ball.GetCurTask().TargetPos = throwInPos;
            gameInfo.Ball.Pos = throwInPos;

            return BehaviourTreeStatus.Success;
        }

        /// <summary>
        /// Records a TimeOutOver play-by-play entry for the attacking team's TeamType.
        /// </summary>
        private void AddInfo() {
            PlayByPlayContent content = PlayByPlayManager.Instance.GetContent(
                    gameInfo, EPlayeByPlayType.TimeOutOver, (int)gameInfo.AttackTeam.TeamType, 0);
            gameInfo.AddGameInfo(content);
        }
    }
}
