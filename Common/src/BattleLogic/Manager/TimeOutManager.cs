/*
 * Decides when a team takes a timeout and carries it out. Triggers are official timeouts in two
 * quarter-clock windows, an injured player, low stamina, an opponent scoring run tracked in
 * PointsTimeOut, a close score late in quarter 4 or later, and a one-off final timeout when a
 * starter sits on the bench. DoByChangeBallOwner chains three of these. Every trigger ends in Do,
 * which charges the team, hides the ball, parks the players, pauses the game and schedules a
 * TimeOutThrowIn event. Init must run before the other methods, since it creates PointsTimeOut and
 * TacSub and loads every threshold.
 */
using Common.TELDEZA;
using Entity.BattleLogic;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BattleLogic.Manager
{
    /// <summary>
    /// Running score for each side since StartFrame, used to detect a scoring run; Points and
    /// PointsResetFrame are set by TimeOutManager.Init and survive Reset.
    /// </summary>
    public class PointsTimeOut
    {
        public int StartFrame;
        public int HomePoints;
        public int AwayPoints;
        /// <summary>
        /// Window length in frames; DoByPoints clears the tally once this many frames have passed
        /// since StartFrame.
        /// </summary>
        public int PointsResetFrame;        
        /// <summary>
        /// Run margin that must be strictly exceeded before a timeout is called.
        /// </summary>
        public int Points;

        public PointsTimeOut()
        { }

        /// <summary>
        /// 重置
        /// </summary>
        /// <param name="gameFrame"></param>
        public void Reset(int gameFrame)
        {
            StartFrame = gameFrame;
            HomePoints = 0;
            AwayPoints = 0;
        }

        /// <summary>
        /// True when the other side leads this window by more than Points; e.g. Points 8,
        /// AwayPoints 12 and HomePoints 3 give 9 &gt; 8, so Home needs one. Any type other than
        /// Home is treated as Away.
        /// </summary>
        public bool IsNeedTimeOut(TeamType teamType)
        {
            if (teamType == TeamType.Home)
            {
                if (AwayPoints - HomePoints > Points)
                {
                    return true;
                }
            }
            else
            {
                if (HomePoints - AwayPoints > Points)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// As in IsNeedTimeOut, any non-Home type adds to AwayPoints.
        /// </summary>
        public void AddPoint(TeamType teamType, int point)
        {
            if (teamType == TeamType.Home)
            {
                HomePoints += point;
            }
            else
            {
                AwayPoints += point;
            }
        }
    }

    /// <summary>
    /// 暂停管理类
    /// </summary>
    public class TimeOutManager
    {
        /// <summary>
        /// 本局暂停记录
        /// </summary>
        public List<TimeOutEntity> ThisQuaterOuts = new List<TimeOutEntity>();

        /// <summary>
        /// 暂停一次的时间
        /// </summary>
        public int TimeOutGameTime = 0;

        /// <summary>
        /// 官方暂停第一次触发时间
        /// </summary>
        public int OfficialTimeOutFrame1;

        /// <summary>
        /// 官方暂停第二次触发时间
        /// </summary>
        public int OfficialTimeOutFrame2;

        /// <summary>
        /// 是否已经第四节倒数暂停了
        /// </summary>
        public bool IsDeduct;

        /// <summary>
        /// 第四节倒数暂停时间
        /// </summary>
        public int DeductFrame = 0;

        /// <summary>
        /// 第四节倒数暂停之后的暂停次数
        /// </summary>
        public int DeductToTimes;
        
        /// <summary>
        /// Substitution helper built in Init; Do runs it unless isSub is false.
        /// </summary>
        private TacSubstitute TacSub;

        /// <summary>
        /// 是否暂停
        /// </summary>
        public bool IsTimeOut = false;

        /// <summary>
        /// 比赛信息
        /// </summary>
        private GameInfo GameInfo;

        /// <summary>
        /// 体力暂停触发间隔帧
        /// </summary>
        private int StaminaTimeOutInterval;

        /// <summary>
        /// 连续得分暂停
        /// </summary>
        private PointsTimeOut PointsTimeOut;

        /// <summary>
        /// 关键时间段暂停所需帧数
        /// </summary>
        private int CrutchNeedFrame;

        /// <summary>
        /// 关键时间段暂停额外分差, <=
        /// </summary>
        private int CrutchPoints;

        /// <summary>
        /// Filled from the crutch-time table in Init, one entry per row. DoByCrutchTime picks an
        /// entry by list position, not by its Second value, so row i serves i+1 seconds remaining.
        /// </summary>
        public List<CrutchTimeTimeOutGap> CrutchTimeGaps = new List<CrutchTimeTimeOutGap>();
        
        /// <summary>
        /// 体力保留多少触发
        /// </summary>
        private Common.Fix64 StaminaTimeOutPer = Common.Fix64.Zero;

        /// <summary>
        /// 触发前场球的秒数
        /// </summary>
        private Common.Fix64 TimeOutFrontCourtBallSecond = Common.Fix64.Zero;

        /// <summary>
        /// 最后判定暂停必须处于第四节多长时间之内
        /// </summary>
        private Common.Fix64 FinalTimeOutStartTime = Common.Fix64.Zero;

        /// <summary>
        /// 只允许触发一次Final暂停
        /// </summary>
        private bool IsTimeOutByFinal = false;

        /// <summary>
        /// 暂停最大传球时间
        /// </summary>
        private int TimeOutMaxPassFrame;

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="gameInfo"></param>
        public TimeOutManager(GameInfo gameInfo)
        {
            // Only stores the match; thresholds, PointsTimeOut and TacSub stay unset until Init.
            this.GameInfo = gameInfo;
        }

        /// <summary>
        /// 每节初始化
        /// </summary>
        public void Init()
        {
            // Both teams' remaining timeouts are overwritten with TimeOutInitCount, whatever they
            // held before.
            this.GameInfo.HomeTeam.TeamTimeOut.TotalCount = Common.TELDEZA.ParameterManager.Instance.GetValue(ParameterEnum.TimeOutInitCount);
            this.GameInfo.AwayTeam.TeamTimeOut.TotalCount = Common.TELDEZA.ParameterManager.Instance.GetValue(ParameterEnum.TimeOutInitCount);
            TimeOutGameTime = Common.TELDEZA.ParameterManager.Instance.GetValue(ParameterEnum.TimeOutTime);
            // Each official threshold is 720 minus the parameter times 60, converted to frames;
            // e.g. a parameter of 6 gives 720 - 360 = 360. IsNeedOfficialTimeOut treats a
            // QuarterFrame above OfficialTimeOutFrame1 as too early, so QuarterFrame is read as
            // time remaining.
            OfficialTimeOutFrame1 = BattleLogic.TimeFrameConverter.GetFrameFixToInt((Common.Fix64)(720 - Common.TELDEZA.ParameterManager.Instance.GetValue(ParameterEnum.TimeOutOfficialTime1) * 60));
            OfficialTimeOutFrame2 = BattleLogic.TimeFrameConverter.GetFrameFixToInt((Common.Fix64)(720 - Common.TELDEZA.ParameterManager.Instance.GetValue(ParameterEnum.TimeOutOfficialTime2) * 60));
            // Minimum number of frames between two stamina timeouts of the same team.
            StaminaTimeOutInterval = BattleLogic.TimeFrameConverter.GetFrameFixToInt(Common.TELDEZA.ParameterManager.Instance.GetValueFix64(ParameterEnum.TimeOutStaminaInterval));
            StaminaTimeOutPer = Common.TELDEZA.ParameterManager.Instance.GetValueFix64(ParameterEnum.TimeOutStaminaPer);
            // Built the same way as the official thresholds; RefreshTimeOutCount applies its cap
            // once quarter 4 reaches it.
            DeductFrame = BattleLogic.TimeFrameConverter.GetFrameFixToInt((Common.Fix64)(720 - Common.TELDEZA.ParameterManager.Instance.GetValue(ParameterEnum.TimeOutDeductTime) * 60));
            DeductToTimes = Common.TELDEZA.ParameterManager.Instance.GetValue(ParameterEnum.TimeOutDeductToTimes);

            // A fresh tally whose window starts at the current GameFrame.
            PointsTimeOut = new PointsTimeOut();
            PointsTimeOut.Reset(this.GameInfo.GameFrame);
            PointsTimeOut.PointsResetFrame = BattleLogic.TimeFrameConverter.GetFrameFixToInt(Common.TELDEZA.ParameterManager.Instance.GetValueFix64(ParameterEnum.TimeOutPointsResetTime));
            PointsTimeOut.Points = Common.TELDEZA.ParameterManager.Instance.GetValue(ParameterEnum.TimeOutPoints);

            CrutchNeedFrame = BattleLogic.TimeFrameConverter.GetFrameFixToInt(Common.TELDEZA.ParameterManager.Instance.GetValueFix64(ParameterEnum.TimeOutCrutchTime));
            CrutchPoints = Common.TELDEZA.ParameterManager.Instance.GetValue(ParameterEnum.TimeOutCrutchTimeMinPoint);
            // Parameter times 60, compared directly with QuarterTime in GetLeftOrRightCourtBall.
            TimeOutFrontCourtBallSecond = Common.TELDEZA.ParameterManager.Instance.GetValueFix64(ParameterEnum.TimeOutFrontCourtBallTime) * 60;
            FinalTimeOutStartTime = Common.TELDEZA.ParameterManager.Instance.GetValueFix64(ParameterEnum.FinalTimeOutStartTime);
            // Read in milliseconds and converted to frames; it is the upper bound returned by
            // GetTimeOutPassFrame.
            TimeOutMaxPassFrame = TimeFrameConverter.ConvertMilliSecondsToFrame(ParameterManager.Instance.GetValue(ParameterEnum.TimeOutMaxPassTime));

            TacSub = new TacSubstitute(this.GameInfo, "暂停");

            TELDEZATable data = ZDataManager.Instance.GetCrutchTimeGapTable();
            for (int i = 0; i < data.getRowCount(); i++)
            {
                TELDEZA_Row_Data row = data.getDataByRow(i);
                CrutchTimeTimeOutGap gap = new CrutchTimeTimeOutGap();
                // Column 0 is the second, column 1 the minimum and column 2 the maximum score
                // deficit for a crutch-time timeout.
                gap.Second = row.getCol(0).getValueInt();
                gap.Min = row.getCol(1).getValueInt();
                gap.Max = row.getCol(2).getValueInt();
                CrutchTimeGaps.Add(gap);
            }
        }

        /// <summary>
        /// 重置暂停数
        /// </summary>
        public void ResetTimeOutCount()
        {
            // Quarter 4 only lowers each team's count to TimeOutInFourQuarter: 3 left with a cap
            // of 2 becomes 2, and 1 stays 1. Overtime sets both counts to TimeOutCountInOverTime
            // exactly. Earlier quarters keep their counts.
            int quarter = this.GameInfo.Quarter;
            if (quarter == 4)
            {
                int count = Common.TELDEZA.ParameterManager.Instance.GetValue(ParameterEnum.TimeOutInFourQuarter);
                if (this.GameInfo.HomeTeam.TeamTimeOut.TotalCount > count)
                {
                    this.GameInfo.HomeTeam.TeamTimeOut.TotalCount = count;
                }
                if (this.GameInfo.AwayTeam.TeamTimeOut.TotalCount > count)
                {
                    this.GameInfo.AwayTeam.TeamTimeOut.TotalCount = count;
                }
            }
            else if (quarter > 4)
            {
                int overPeriodTimes = Common.TELDEZA.ParameterManager.Instance.GetValue(ParameterEnum.TimeOutCountInOverTime);
                this.GameInfo.HomeTeam.TeamTimeOut.TotalCount = overPeriodTimes;
                this.GameInfo.AwayTeam.TeamTimeOut.TotalCount = overPeriodTimes;
            }

            // Clearing ThisQuaterOuts restarts the official-timeout sequence that
            // IsNeedOfficialTimeOut reads.
            this.GameInfo.HomeTeam.TeamTimeOut.TimeOutList.Clear();
            this.GameInfo.AwayTeam.TeamTimeOut.TimeOutList.Clear();

            ThisQuaterOuts.Clear();
        }

        /// <summary>
        /// 是否需要暂停
        /// </summary>
        /// <param name="timeout"></param>
        /// <returns></returns>
        public bool IsNeedTimeOutByOutOfPlay(out TimeOutEntity timeout)
        {
            timeout = null;
            // Runs first so the quarter-4 cap is in force before any timeout is granted; this path
            // produces only official timeouts.
            RefreshTimeOutCount();
            Team team = null;
            if (this.IsNeedOfficialTimeOut(out team))
            {
                timeout = new TimeOutEntity();
                timeout.Type = ETimeOutType.Official;
                timeout.Team = team;
                timeout.Quarter = this.GameInfo.Quarter;
                timeout.GameFrame = this.GameInfo.GameFrame;
                return true;
            }
            return false;
        }

        /// <summary>
        /// 是否需要官方暂停
        /// </summary>
        /// <returns></returns>
        private bool IsNeedOfficialTimeOut(out Team team)
        {
            // Only quarters 1 to 4 have official timeouts. In the window above
            // OfficialTimeOutFrame2 up to OfficialTimeOutFrame1, Home gets one if no timeout of
            // any kind has been taken this quarter. At or below OfficialTimeOutFrame2, the other
            // team gets one only if exactly one timeout exists and it was official. A team with
            // none left is skipped, and team can be set even when false is returned.
            team = null;

            if (this.GameInfo.Quarter <= 4)
            {
                if (this.GameInfo.QuarterFrame > OfficialTimeOutFrame1)
                {
                    return false;
                }

                if (this.GameInfo.QuarterFrame <= OfficialTimeOutFrame1
                    && this.GameInfo.QuarterFrame > OfficialTimeOutFrame2)
                {
                    if (this.ThisQuaterOuts.Count == 0)
                    {
                        team = this.GameInfo.HomeTeam;
                        if (team.TeamTimeOut.TotalCount > 0)
                        {
                            return true;
                        };
                    }
                }
                else if (this.GameInfo.QuarterFrame <= OfficialTimeOutFrame2)
                {
                    if (this.ThisQuaterOuts.Count == 1)
                    {
                        if (this.ThisQuaterOuts[0].Type == ETimeOutType.Official)
                        {
                            team = this.GameInfo.GetAnotherTeam(this.ThisQuaterOuts[0].Team);
                            if (team.TeamTimeOut.TotalCount > 0)
                            {
                                return true;
                            };
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 刷新暂停次数
        /// </summary>
        private void RefreshTimeOutCount()
        {
            // While IsDeduct is false, quarter 4 at or below DeductFrame lowers each team's count
            // to DeductToTimes; counts that are already lower are left alone.
            if (!this.IsDeduct && this.GameInfo.Quarter == 4 && this.GameInfo.QuarterFrame <= this.DeductFrame)
            {
                if (this.GameInfo.HomeTeam.TeamTimeOut.TotalCount > this.DeductToTimes)
                {
                    this.GameInfo.HomeTeam.TeamTimeOut.TotalCount = this.DeductToTimes;
                }
                if (this.GameInfo.AwayTeam.TeamTimeOut.TotalCount > this.DeductToTimes)
                {
                    this.GameInfo.AwayTeam.TeamTimeOut.TotalCount = this.DeductToTimes;
                }
            }
        }

        /// <summary>
        /// 是否需要因为出界的暂停
        /// </summary>
        /// <returns></returns>
        public bool DoByOutOfPlay(bool isSub = true)
        {
            // isSub is passed on to Do and decides whether substitutions run during the timeout.
            TimeOutEntity timeout;
            if (this.IsNeedTimeOutByOutOfPlay(out timeout))
            {
                this.Do(timeout, isSub);
                return true;
            }
            return false;
        }

        /// <summary>
        /// 有球员受伤，需要暂停时调用此方法
        /// </summary>
        public bool DoByInjury(Player injuryPlayer)
        {
            Team team = injuryPlayer.OwnerTeam;
            // Only the attacking team may call an injury timeout, and only with timeouts left.
            if (this.GameInfo.AttackTeam == team && team.TeamTimeOut.TotalCount > 0)
            {
                this.DoTimeOutByType(injuryPlayer.OwnerTeam, ETimeOutType.Injury);
                return true;
            }
            return false;
        }

        /// <summary>
        /// 有球队受伤，需要暂停时调用此方法
        /// </summary>
        public bool DoByTeamInjury(Team team)
        {
            bool result = false;
            for (int i = 0; i < team.Players.Length; i++)
            {
                Player player = team.Players[i];
                InjuryEntity injury = player.GetInjury();
                if (injury != null)
                {
                    // Stops at the first injured player and returns true once one is found, even
                    // if DoByInjury declines, e.g. because that team is defending.
                    result = true;
                    this.DoByInjury(player);
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// 体力暂停
        /// </summary>
        public bool DoByStamina(Team team)
        {
            if (team != null)
            {
                if (team.TeamTimeOut.TotalCount <= 0)
                {
                    return false;
                }

                // The interval counts from LastStaminaIimeOutFrame, which Do stamps for every
                // timeout type, so any timeout restarts it.
                if (team.TeamTimeOut.TotalCount > 0
                && this.GameInfo.IsFramePassed(team.TeamTimeOut.LastStaminaIimeOutFrame, this.StaminaTimeOutInterval))
                {
                    bool staminaToLow = false;
                    for (int i = 0; i < team.Players.Length; i++)
                    {
                        Player player = team.Players[i];
                        // Stamina as a percentage of maximum; e.g. 30 of 120 gives 25, which
                        // triggers when StaminaTimeOutPer is above 25. One low player is enough.
                        Common.Fix64 per = player.CurStamina * 100 / (int)player.MaxStamina;
                        if (per < this.StaminaTimeOutPer)
                        {
                            staminaToLow = true;
                            break;
                        }
                    }
                    if (staminaToLow)
                    {
                        this.DoTimeOutByType(team, ETimeOutType.Stamina);
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Wraps the team and type in a TimeOutEntity stamped with the current quarter and
        /// GameFrame, then executes it with substitutions on.
        /// </summary>
        private void DoTimeOutByType(Team team, ETimeOutType type)
        {
            TimeOutEntity timeOut = new TimeOutEntity();
            timeOut.Type = type;
            timeOut.Team = team;
            timeOut.Quarter = this.GameInfo.Quarter;
            timeOut.GameFrame = this.GameInfo.GameFrame;
            this.Do(timeOut);
        }

        /// <summary>
        /// 得分相差多少分时，使用暂停
        /// </summary>
        /// <param name="team"></param>
        /// <returns></returns>
        public bool DoByPoints(Team team)
        {
            if (team.TeamTimeOut.TotalCount <= 0)
            {
                return false;
            }

            if(this.GameInfo.GameStatus == EGameStatus.GarbageTime)
            {
                return false;
            }

            // An expired window is cleared before the check, so only points scored within
            // PointsResetFrame frames count; Do also clears the window after any timeout.
            if (this.GameInfo.IsFramePassed(this.PointsTimeOut.StartFrame, this.PointsTimeOut.PointsResetFrame))
            {
                this.ResetPointsTimeOut();
            }
            if (this.PointsTimeOut.IsNeedTimeOut(team.TeamType))
            {
                this.DoTimeOutByType(team, ETimeOutType.Point);
                return true;
            }
            return false;
        }

        /// <summary>
        /// 关键时间段使用暂停
        /// </summary>
        /// <param name="team"></param>
        /// <returns></returns>
        public bool DoByCrutchTime(Team team)
        {
            if (team == null)
            {
                return false;
            }

            if (team.TeamTimeOut.TotalCount <= 0)
            {
                return false;
            }

            // Applies in quarter 4 and later once QuarterFrame is below CrutchNeedFrame. The
            // deficit is taken from this team's side: 0 means tied, a positive value means
            // trailing, and it must not exceed CrutchPoints.
            if (this.GameInfo.Quarter >= 4 && this.GameInfo.QuarterFrame < this.CrutchNeedFrame)
            {
                int detalOfPoints = 0;
                if (team.TeamType == TeamType.Home)
                {
                    detalOfPoints = this.GameInfo.GetTotalPoint(TeamType.Away) - this.GameInfo.GetTotalPoint(TeamType.Home);
                }
                else
                {
                    detalOfPoints = this.GameInfo.GetTotalPoint(TeamType.Home) - this.GameInfo.GetTotalPoint(TeamType.Away);
                }

                if (detalOfPoints >= 0 && detalOfPoints <= this.CrutchPoints)
                {
                    // Remaining time in whole seconds, clamped to 1..CrutchTimeGaps.Count. For
                    // example, 5 seconds left selects index 4, 0 seconds selects the first entry,
                    // and any time beyond the table selects the last.
                    int second = (int)BattleLogic.TimeFrameConverter.ConvertFrameToSecondInF64(this.GameInfo.QuarterFrame);
                    if (second < 1)
                    {
                        second = 1;
                    }
                    else if (second > CrutchTimeGaps.Count)
                    {
                        second = CrutchTimeGaps.Count;
                    }

                    CrutchTimeTimeOutGap gap = this.CrutchTimeGaps[second - 1];
                    // The timeout fires only when the deficit also lies inside that entry's
                    // Min..Max range, both ends inclusive.
                    if (detalOfPoints >= gap.Min && detalOfPoints <= gap.Max)
                    {
                        this.GameInfo.Pause();
                        this.DoTimeOutByType(team, ETimeOutType.SpcialTime);
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 执行暂停
        /// </summary>
        /// <param name="timeOut"></param>
        private void Do(TimeOutEntity timeOut, bool isSub = true)
        {
            // Callers check that the team has timeouts left, because Do decrements TotalCount
            // without checking. Queued events are cleared first so nothing pending fires during
            // the timeout.
            this.GameInfo.ClearEvent();
            this.GameInfo.LastChangeFrame = 0;
            timeOut.Team.TeamTimeOut.LastStaminaIimeOutFrame = this.GameInfo.GameFrame;
            timeOut.Team.TeamTimeOut.TotalCount--;
            timeOut.Team.TeamTimeOut.TimeOutList.Add(timeOut);
            // The ball is hidden with no owner, and its task records BallShotThrowIn as the next
            // event type.
            this.SetBallTask(GameEventType.BallShotThrowIn);
            this.AddInfo(timeOut);
            if (isSub)
            {
                this.TacSub.Do(null);
            }
            // Player tasks are cleared and replaced by an unending standby before repositioning.
            // Substitution runs earlier, so the placed players are whoever is in team.Players
            // afterwards.
            this.GameInfo.ClearAllPlayerTask();
            this.GameInfo.SetAllPlayerTask(TaskType.PlayerStandby, int.MaxValue, "暂停");
            this.SetPlayerPos();
            this.GameInfo.RestoreAllPlayerStaminaOnBench(ParameterManager.Instance.GetValueFix64(ParameterEnum.TimeOutTime));
            this.GameInfo.Pause();
            // Set here; BallOnThePlayerNode reads it and stops repositioning the ball.
            this.IsTimeOut = true;
            // IsNeedOfficialTimeOut counts this list, so a non-official timeout also blocks the
            // first official one.
            ThisQuaterOuts.Add(timeOut);

            ResetPointsTimeOut();

            GameEvent ge = new GameEvent(GameEventType.TimeOutThrowIn);
            // Play resumes with a TimeOutThrowIn after TimeOutStandByTime, counted from Frame, on
            // the side chosen by GetLeftOrRightCourtBall.
            ge.StartFrame = this.GameInfo.Frame + BattleLogic.TimeFrameConverter.GetFrameFixToInt(Common.TELDEZA.ParameterManager.Instance.GetValueFix64(ParameterEnum.TimeOutStandByTime));
            ge.Param1 = this.GetLeftOrRightCourtBall();
            this.GameInfo.AddGameEvent(ge);
        }

        /// <summary>
        /// Restarts the scoring-run window at the current GameFrame; Points and PointsResetFrame
        /// are kept.
        /// </summary>
        public void ResetPointsTimeOut()
        {
            this.PointsTimeOut.Reset(this.GameInfo.GameFrame);
        }

        /// <summary>
        /// 如果处在前场，重置开始发球的位置
        /// </summary>
        /// <returns></returns>
        private int GetLeftOrRightCourtBall()
        {
            // Returns, as an int, the field type where the throw-in happens: the attacking team's
            // attack field when point ends as 1, otherwise the defending team's attack field.
            int point = 2; //默认后场
            if (this.GameInfo.AttackTeam.AttackField.IsOnMe(this.GameInfo.Ball.Pos))
            {
                //球在前场
                point = 1;
            }

            //第四节及之后剩余时间不足设定秒数时，无论之前的球在哪边，暂停后，都为前场球
            if (this.GameInfo.Quarter >= 4 && this.GameInfo.QuarterTime <= this.TimeOutFrontCourtBallSecond)
            {
                point = 1;
            }

            if (point == 1)
            {
                return (int)this.GameInfo.AttackTeam.AttackField.FieldType;
            }

            return (int)this.GameInfo.DefTeam.AttackField.FieldType;
        }

        /// <summary>
        /// 设置球员坐标
        /// </summary>
        private void SetPlayerPos()
        {
            // Home players are scattered in the TimeOutCourtZoneRight zone of the right field and
            // Away players in the TimeOutCourtZoneLeft zone of the left field, with a fresh random
            // draw for each player.
            int cZoneId = ParameterManager.Instance.GetValue(ParameterEnum.TimeOutCourtZoneRight);
            Team team = this.GameInfo.HomeTeam;
            foreach (Player player in team.Players)
            {
                Position position = this.GameInfo.RightField.CourtZoneManager.GetRandomPositionByCourtZoneId(cZoneId, this.GameInfo.RandomNext());
                player.Pos = position;
            }

            cZoneId = ParameterManager.Instance.GetValue(ParameterEnum.TimeOutCourtZoneLeft);
            team = this.GameInfo.AwayTeam;
            foreach (Player player in team.Players)
            {
                Position position = this.GameInfo.LeftField.CourtZoneManager.GetRandomPositionByCourtZoneId(cZoneId, this.GameInfo.RandomNext());
                player.Pos = position;
            }
        }

        /// <summary>
        /// 添加PlayByPlay
        /// </summary>
        /// <param name="timeOut"></param>
        private void AddInfo(TimeOutEntity timeOut)
        {
            // The team type, cast to int, is passed as the first number in the play-by-play
            // parameters.
            PlayByPlayContent content = PlayByPlayManager.Instance.GetContent(this.GameInfo, EPlayeByPlayType.TimeOut, (int)timeOut.Team.TeamType, 0, 0, 0);
            this.GameInfo.AddGameInfo(content);
        }

        /// <summary>
        /// 设置球的任务
        /// </summary>
        private void SetBallTask(GameEventType nextEventType)
        {
            // Hidden task with FinishFrame int.MaxValue and an empty name; Param1 carries the next
            // event type as an int.
            this.GameInfo.ClearBallOwner();
            GameTask task = new GameTask(string.Empty);
            task.TaskType = TaskType.BallHiding;
            task.FinishFrame = int.MaxValue;
            task.Param1 = (int)nextEventType;
            this.GameInfo.Ball.SetCurrentTask(task);
        }

        /// <summary>
        /// 添加得分详情
        /// </summary>
        /// <param name="teamType"></param>
        /// <param name="point"></param>
        public void AddPoint(TeamType teamType, int point)
        {
            // Feeds the scoring-run tally; Init must have run first, since PointsTimeOut is
            // created there.
            this.PointsTimeOut.AddPoint(teamType, point);
        }

        /// <summary>
        /// 最后阶段暂停
        /// </summary>
        /// <param name="team"></param>
        /// <returns></returns>
        public bool DoByFinal(Team team)
        {
            // Quarter 4 only, with timeouts left and QuarterTime at or below
            // FinalTimeOutStartTime. It fires at most once per manager, since IsTimeOutByFinal is
            // never cleared here. Outside garbage time, or when the roster's IgnoreFoul is 1, it
            // fires as soon as one roster starter is found among BenchPlayers.
            if (this.GameInfo.Quarter == 4 && !this.IsTimeOutByFinal && team.TeamTimeOut.TotalCount > 0 && this.GameInfo.QuarterTime <= this.FinalTimeOutStartTime)
            {
                Entity.BattleLogic.Roster roster = team.GetRoster();
                if (roster.IgnoreFoul == 1 || this.GameInfo.GameStatus != EGameStatus.GarbageTime)
                {
                    foreach (var startId in roster.Starters)
                    {
                        Player player = team.BenchPlayers.Find(x => x.Id == startId);
                        if (player != null)
                        {
                            this.IsTimeOutByFinal = true;
                            this.DoTimeOutByType(team, ETimeOutType.FinalOneTime);
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 交换球权是否需要暂停
        /// 返回传球延迟时间，当时间超过设定时间时，只返回设定的时间
        /// </summary>
        /// <returns></returns>
        public int GetTimeOutPassFrame()
        {
            //一半放前面是为了防止假如数值设定错误，一般不会影响比赛
            int result = this.GameInfo.QuarterFrame / 2;
            // Half the frames left in the quarter, capped at TimeOutMaxPassFrame; e.g. with a cap
            // of 60, 100 frames left gives 50 and 300 gives 60.
            if(result < this.TimeOutMaxPassFrame)
            {
                return result;
            }
            return this.TimeOutMaxPassFrame;
        }

        /// <summary>
        /// 交换球权判定暂停
        /// </summary> 
        /// <returns></returns>
        public bool DoByChangeBallOwner(Team team)
        {
            // Checks final, then injury, then crutch time, stopping at the first that returns
            // true; stamina and scoring-run timeouts are not considered here.
            if (this.DoByFinal(team))
            {
                return true;
            }

            if (this.DoByTeamInjury(team))
            {
                return true;
            }

            if (DoByCrutchTime(team))
            {
                return true;
            }

            return false;
        }
    }
}
