/*
 * Holds the whole state of one match and drives it one logic frame at a time. Update advances
 * Frame, runs the game clock unless play is paused or a timeout is on, releases at most one due
 * event into CurEvent and ticks the event nodes. Unless the timeout node succeeds, it then ticks
 * the ball, eight-second, half-court and per-player trees, updates the ball and teams, checks the
 * shot clock and ends the quarter when its time runs out. Possession changes go through
 * SetBallOwnTeam, which opens a new Round. Every random outcome comes from one xorshift state
 * seeded in the constructor, so the same seed and the same sequence of calls replay the same game.
 * HomeTeam and AwayTeam must be assigned before Init, and Init must run before Update.
 */
using System;
using System.Collections.Generic;
using BattleLogic.EventNodes;
using BattleLogic.Manager;
using BattleLogic.MyBehaviorTree;
using Common;
using Common.TELDEZA;
using Entity;
using FluentBehaviourTree;
using Utility;

namespace BattleLogic
{
    /// <summary>
    /// 一场比赛：时钟、事件队列、球权、比分与技术统计、行为树。每30帧为1秒，Update推进一帧；同一随机种子结果相同
    /// </summary>
    public class GameInfo
    {
        public const int TeamCount = 2;
        /// <summary>
        /// Quarter and overtime lengths are in seconds. DefaultFinishTime equals four quarters of
        /// 720.
        /// </summary>
        public const int QuarterFinishTime = 720;
        public const int OverTimeFinishTime = 300;
        public const int DefaultFinishTime = 2880;
        /// <summary>
        /// Frames per second of logic time.
        /// </summary>
        private static readonly int SecondFrame = TimeFrameConverter.GetFrame(1.0);
        /// <summary>
        /// 连续得分至少多少分算集锦
        /// </summary>
        private const int HighLightRunPoints = 8;

        public bool IsHomeAdvatage = true;
        /// <summary>
        /// Pending events in insertion order; PopEvent scans it by index.
        /// </summary>
        public QuickSortList<GameEvent> gameEvents = new QuickSortList<GameEvent>();
        public DistanceManager DisManager = new DistanceManager();
        public GameEvent CurEvent;
        public BuzzerBeater BuzzerBeater = new BuzzerBeater();
        public BasketBall Ball = new BasketBall();
        public TeamRatingManager TeamRaingMgr = new TeamRatingManager();
        public TimeOutManager TimeOutManager;
        public SpecialTimeTacManager SpecialTimeTacManager;
        public Team[] Teams;
        public List<int> QuaterOverFrame = new List<int>();
        public StartNewRoundType ThisRoundStartType;
        /// <summary>
        /// 逻辑帧（暂停时也走）
        /// </summary>
        public int Frame;
        /// <summary>
        /// Value of gameFrame at the last stamina update.
        /// </summary>
        public int LastCalcPhysical;
        /// <summary>
        /// Game-clock frames between stamina updates, one second by default.
        /// </summary>
        public int RefreshPhysicalCycle = SecondFrame;
        public Fix64 RefreshPhysicalCycleOnSecond = Fix64.One;
        public int OneSecondRestoreStamina = 1;
        public int RandomSeed;
        public TacNewShot TacShot;
        public EGameStatus GameStatus = EGameStatus.NotStart;
        public int LastChangeFrame;
        public Team HomeTeam;
        public Team AwayTeam;
        public int RealFinishTime;
        public bool IsPause;
        public int Quarter;
        public Team LastAttackTeam;
        public Team StartGameJumpWinTeam;
        /// <summary>
        /// 本场的文字直播
        /// </summary>
        public List<PlayByPlayContent> PlayByPlayLst = new List<PlayByPlayContent>();
        private Field leftField;
        private Field rightField;
        private Round curRound = new Round();
        /// <summary>
        /// gameFrame counts game-clock frames up; quarterFrame counts the current quarter's
        /// remaining frames down.
        /// </summary>
        private int gameFrame;
        private int quarterFrame;
        /// <summary>
        /// Must never be 0, since a xorshift state of 0 stays 0 forever.
        /// </summary>
        private uint randomState;
        private ScoreBoard scoreBoard = new ScoreBoard();
        private BoxScore boxScore = new BoxScore();
        private bool highLightEnable;
        /// <summary>
        /// At most one open scene per player Id.
        /// </summary>
        private Dictionary<long, HighLightScene> openScenes = new Dictionary<long, HighLightScene>();
        /// <summary>
        /// Indexed by TeamType - 1.
        /// </summary>
        private List<HighLightScene>[] highLightScenes = { new List<HighLightScene>(), new List<HighLightScene>() };
        private List<HighLightRun> highLightRuns = new List<HighLightRun>();
        private HighLightRun curRun = new HighLightRun();
        private SelectorNode eventNodes;
        private SelectorNode ballNodes;
        private IBehaviourTreeNode timeOutNode;
        private IBehaviourTreeNode eightSecondNode;
        private IBehaviourTreeNode halfCourtNode;
        /// <summary>
        /// Created lazily by GetTree and reused for the rest of the match.
        /// </summary>
        private Dictionary<Player, PlayerTree> playerTrees = new Dictionary<Player, PlayerTree>();

        public GameInfo(int randomSeed)
        {
            RandomSeed = randomSeed;
            // The seed is mixed by a multiply and an xor; a zero result is replaced by 1.
            randomState = (uint)randomSeed * 2654435761u ^ 0x9E3779B9u;
            if (randomState == 0)
            {
                randomState = 1;
            }
            Ball.Game = this;
            leftField = new Field(FieldType.Left);
            rightField = new Field(FieldType.Right);
        }

        public Field LeftField { get { return leftField; } }
        public Field RightField { get { return rightField; } }
        public Round CurRound { get { return curRound; } }
        /// <summary>
        /// A RemainFrame of int.MaxValue means no shot clock is running, which reads as 0 seconds.
        /// </summary>
        public Fix64 CurRoundRemaingTime { get { return curRound.RemainFrame == int.MaxValue ? Fix64.Zero : TimeFrameConverter.ConvertFrameToSecondInF64(curRound.RemainFrame); } }
        /// <summary>
        /// 比赛时间走过的帧数
        /// </summary>
        public int GameFrame { get { return gameFrame; } }
        public Fix64 GameTotalTime { get { return TimeFrameConverter.ConvertFrameToSecondInF64(gameFrame); } }
        public int TotalFrame { get { return gameFrame; } }
        /// <summary>
        /// 本节剩余秒数
        /// </summary>
        public Fix64 QuarterTime { get { return TimeFrameConverter.ConvertFrameToSecondInF64(quarterFrame); } }
        /// <summary>
        /// Adds 300 seconds per period after the fourth; quarter 6 gives 2880 + 2 × 300 = 3480.
        /// </summary>
        public int GameFinishTime { get { return DefaultFinishTime + Math.Max(0, Quarter - 4) * OverTimeFinishTime; } }
        /// <summary>
        /// 本节剩余帧数
        /// </summary>
        public int QuarterFrame { get { return quarterFrame; } }
        public Team AttackTeam { get { return Ball.OwnTeam; } }
        public Team DefTeam
        {
            get { return Ball.OwnTeam == null ? null : GetAnotherTeam(Ball.OwnTeam); }
            // Setting the defending team hands possession to the other team.
            set { SetBallOwnTeam(GetAnotherTeam(value)); }
        }
        /// <summary>
        /// 向右进攻的球队
        /// </summary>
        public Team LeftToRight { get { return HomeTeam.AttackField == rightField ? HomeTeam : AwayTeam; } }
        public Team RightToLeft { get { return GetAnotherTeam(LeftToRight); } }

        /// <summary>
        /// 开赛：暂停管理、关键时刻战术、防守对位、行为树，然后第一节跳球
        /// </summary>
        public void Init(bool highLightEnable = true)
        {
            // Teams must be built first, because the trees and StartQuarter loop over it. The
            // managers must exist before StartQuarter, which resets timeout counts.
            this.highLightEnable = highLightEnable;
            Teams = new[] { HomeTeam, AwayTeam };
            TimeOutManager = new TimeOutManager(this);
            TimeOutManager.Init();
            SpecialTimeTacManager = new SpecialTimeTacManager(this);
            SpecialTimeTacManager.Init();
            TacShot = new TacNewShot(this, "投篮");
            HomeTeam.InitDefenceRole(AwayTeam);
            AwayTeam.InitDefenceRole(HomeTeam);
            BuildTree();
            InitHonorSkills();
            GameStatus = EGameStatus.Playing;
            Quarter = 1;
            StartQuarter();
        }

        private void BuildTree()
        {
            eventNodes = new SelectorNode("事件", this);
            eventNodes.AddChild(new BallShotToThrowIn("投篮后发球", this));
            eventNodes.AddChild(new BallShotThrowIn("进球后发球", this));
            eventNodes.AddChild(new OutOfBountToThrowIn("出界", this));
            eventNodes.AddChild(new OutOfBoundThrowIn("界外球", this));
            eventNodes.AddChild(new FoulThrowIn("犯规后发球", this));
            eventNodes.AddChild(new TimeOutThrowInEvent("暂停后发球", this));
            eventNodes.AddChild(new ShotNewEvent("投篮", this));
            eventNodes.AddChild(new LayupEvent("上篮", this));
            eventNodes.AddChild(new SlumDunkEvent("扣篮", this));
            eventNodes.AddChild(new BallHitHoopEvent("篮板", this));
            eventNodes.AddChild(new CrossOverEvent("突破", this));
            eventNodes.AddChild(new StealEvent("抢断", this));
            eventNodes.AddChild(new FoulEvent("犯规", this));
            eventNodes.AddChild(new FreeThrowEvent("罚球", this));
            ballNodes = new SelectorNode("球", this);
            ballNodes.AddChild(new BallFreeThrowShotNode("罚球飞行", this));
            ballNodes.AddChild(new BallLocationNode("球定位", this));
            ballNodes.AddChild(new BallMoveToNode("球移动", this));
            ballNodes.AddChild(new BallOnTheFloorBounce("球弹地", this));
            ballNodes.AddChild(new BallOnTheFloorRoll("球滚动", this));
            ballNodes.AddChild(new BallOnThePlayerNode("持球", this));
            ballNodes.AddChild(new BallPassBallNode("传球", this));
            // These three nodes are ticked individually in Update, outside the two selectors.
            timeOutNode = new TimeOutNode("暂停", this);
            eightSecondNode = new EightSecondViolationNode("8秒违例", this);
            halfCourtNode = new HalfCourtOffTacticNode("半场进攻", this);
        }

        private PlayerTree GetTree(Player player)
        {
            PlayerTree tree;
            // Keyed by Player object, so a substitute gets a tree the first time it appears in
            // Players.
            if (!playerTrees.TryGetValue(player, out tree))
            {
                tree = new PlayerTree("球员", this);
                tree.SetPlayer(player);
                playerTrees[player] = tree;
            }
            return tree;
        }

        /// <summary>
        /// 推进一帧：时钟、事件、行为树、任务，然后判进攻时间与节结束
        /// </summary>
        public void Update()
        {
            if (IsOver())
            {
                return;
            }
            // Frame advances even during dead balls and timeouts, so events queued for a later
            // Frame still come due while the clock is stopped.
            Frame++;
            if (!IsPause && !TimeOutManager.IsTimeOut)
            {
                AddGameFrame(1, false);
            }
            // CurEvent is replaced every frame, either by one due event or by null.
            PopEvent();
            TimeData time = new TimeData(1f / SecondFrame);
            if (IsGameEventsNotNull(time))
            {
                eventNodes.Tick(time);
            }
            // A successful timeout tick skips all ball, violation, tactic and player logic for
            // this frame.
            if (timeOutNode.Tick(time) != BehaviourTreeStatus.Success)
            {
                ballNodes.Tick(time);
                eightSecondNode.Tick(time);
                if (AttackTeam != null && Ball.Owner != null)
                {
                    // Half-court offence runs only while someone holds the ball.
                    halfCourtNode.Tick(time);
                }
                foreach (Team team in Teams)
                {
                    for (int i = 0; i < team.PlayerCount; ++i)
                    {
                        GetTree(team.Players[i]).Tick(time);
                    }
                }
            }
            Ball.Update(this);
            // A ball with no task and no owner, with nothing queued and the clock running, is made
            // a loose ball.
            if (Ball.IsInTask(TaskType.Unkown) && Ball.Owner == null && gameEvents.Count == 0 && !IsPause && !TimeOutManager.IsTimeOut)
            {
                //没人管的活球成为地板球
                new TacBallOnTheFloor(this, "地板球").Loose(EBallOnTheFloorSourceType.PassBall, AttackTeam);
            }
            HomeTeam.Update(this);
            AwayTeam.Update(this);
            CheckShotClock();
            // quarterFrame only decreases in AddGameFrame, so the quarter ends on the first frame
            // it reaches 0.
            if (quarterFrame <= 0)
            {
                EndQuarter();
            }
        }

        /// <summary>
        /// 比赛时间走frames帧（isForce为true时暂停中也走）
        /// </summary>
        public void AddGameFrame(int frames = 1, bool isForce = false)
        {
            // isForce lets callers spend clock time during a dead ball. Timeouts are not checked
            // here; Update does that before calling.
            if (IsPause && !isForce)
            {
                return;
            }
            for (int n = 0; n < frames; ++n)
            {
                gameFrame++;
                quarterFrame--;
                curRound.RemainFrame--;
                foreach (Team team in Teams)
                {
                    for (int i = 0; i < team.PlayerCount; ++i)
                    {
                        team.Players[i].UpdateOnCourt(this);
                    }
                }
                // Runs once per cycle of game-clock frames. With a 30-frame cycle and
                // LastCalcPhysical at 0, it fires at gameFrame 30, 60, 90 and so on.
                if (gameFrame - LastCalcPhysical >= RefreshPhysicalCycle)
                {
                    LastCalcPhysical = gameFrame;
                    UpdatePhysical();
                }
            }
        }

        /// <summary>
        /// 每秒：体力、上场时间，垃圾时间判定
        /// </summary>
        private void UpdatePhysical()
        {
            foreach (Team team in Teams)
            {
                for (int i = 0; i < team.PlayerCount; ++i)
                {
                    Player player = team.Players[i];
                    player.UpdateStamina(true);
                    CheckStaminaInjury(player);
                    // Minutes go to the player only (team total off). The role slot is PGFrame
                    // plus Role - 1, so Role 1 maps to PGFrame.
                    AddPersoanlBoxScore(player, BoxScoreType.FramePlayed, RefreshPhysicalCycle, false);
                    player.ThisQuarterPlayeFrame += RefreshPhysicalCycle;
                    AddPersoanlBoxScore(player, BoxScoreType.PGFrame + player.Role - 1, RefreshPhysicalCycle, false);
                }
                foreach (Player player in team.BenchPlayers)
                {
                    player.UpdateStamina(false);
                }
                // Clears crossover debuffs older than 3 seconds.
                team.ClearCrossOverDebuffPlayer(TimeFrameConverter.GetFrame(3.0));
            }
            // Garbage time starts from the fourth period onward, with under 300 seconds left and a
            // margin of at least 20. Nothing here sets it back.
            if (Quarter >= 4 && QuarterTime < 300 && Math.Abs(GetTotalPoint(TeamType.Home) - GetTotalPoint(TeamType.Away)) >= 20)
            {
                GameStatus = EGameStatus.GarbageTime;
            }
        }

        /// <summary>
        /// 进攻时间用完：违例，对方边线发球
        /// </summary>
        private void CheckShotClock()
        {
            // && binds before ||, so a violation needs the clock at or below 0, the ball held or
            // in a pass, an attacking team, and no timeout. A ball in flight from a shot, with no
            // owner and no pass, does not trigger it.
            if (curRound.RemainFrame > 0 || Ball.Owner == null && !Ball.IsInTask(TaskType.BallPassBall) || AttackTeam == null || TimeOutManager.IsTimeOut)
            {
                return;
            }
            Team atk = AttackTeam;
            AddGameInfo(PlayByPlayManager.Instance.GetContent(this, EPlayeByPlayType.ShotTimeVio, (int)atk.TeamType, 0, 0, 0, true));
            AddGameInfo(PlayByPlayManager.Instance.GetContent(this, EPlayeByPlayType.ShotTimeVioText2, (int)GetAnotherTeam(atk).TeamType, 0, 0, 0, true));
            // During a pass the turnover is charged to the task's SecondPlayer.
            Player owner = Ball.Owner ?? Ball.GetCurTask().SecondPlayer;
            if (owner != null)
            {
                AddPersoanlBoxScore(owner, BoxScoreType.TOV, 1, true);
            }
            ClearEvent();
            Pause();
            // The throw-in goes to the half where the ball is.
            Field field = atk.AttackField.IsOnMe(Ball.Pos) ? atk.AttackField : GetAnotherTeam(atk).AttackField;
            ClearBallOwner();
            Ball.ClearTask();
            // Stops the clock condition from firing again until a new round sets a real value.
            curRound.RemainFrame = int.MaxValue;
            GameEvent evt = new GameEvent(GameEventType.BallShotToThrowIn);
            evt.Pos = field.GetSideThrowInPos(Ball.Pos);
            evt.Param2 = 3;
            AddGameEvent(evt);
        }

        /// <summary>
        /// 开始一节：站位、重置暂停与特殊战术；第一节跳球，其后轮流发球
        /// </summary>
        private void StartQuarter()
        {
            // Quarters 1–4 last 720 seconds and overtimes 300, converted to frames.
            quarterFrame = TimeFrameConverter.GetFrame(Quarter <= 4 ? QuarterFinishTime : OverTimeFinishTime);
            TimeOutManager.ResetTimeOutCount();
            ClearEvent();
            Ball.ClearTask();
            ClearBallOwner();
            foreach (Team team in Teams)
            {
                team.ResetSepcialTac();
                team.ClearAllPlayerTask();
                team.ClearAllPlayerThisQuarterPlayeFrame();
                Field back = GetAnotherTeam(team).AttackField;
                for (int i = 0; i < team.PlayerCount; ++i)
                {
                    // Each team lines up in the half its opponent attacks. The spot index is 5 -
                    // Role, so Role 1 uses spot 4 and Role 5 uses spot 0.
                    team.Players[i].Pos = back.GetMidJumpBallPosition(5 - team.Players[i].Role);
                    team.Players[i].Clear3SecondData();
                }
            }
            AddGameInfo(EPlayeByPlayType.QuarterStart, Quarter);
            Ball.Pos = new Position(Field.MidX, Field.MidY);
            // Tip-off in the first quarter and in every overtime. Quarters 2 and 3 go to the team
            // that lost the opening jump, and quarter 4 to the team that won it.
            if (Quarter == 1 || Quarter > 4)
            {
                JumpBall();
                return;
            }
            Team team4 = Quarter == 4 ? StartGameJumpWinTeam : GetAnotherTeam(StartGameJumpWinTeam);
            // Nulling the owner first makes SetBallOwnTeam treat this as a change, so it opens a
            // new round. LastAttackTeam ends up null, so no timeout check runs.
            Ball.OwnTeam = null;
            SetBallOwnTeam(team4);
            Pause();
            GameEvent evt = new GameEvent(GameEventType.BallShotToThrowIn);
            evt.Param1 = 2;
            evt.Param2 = 4;
            evt.Pos = GetAnotherTeam(team4).AttackField.GetStartQuarterThrowInPos();
            AddGameEvent(evt);
        }

        private Player GetCenter(Team team)
        {
            Player center = team.Players[0];
            for (int i = 1; i < team.PlayerCount; ++i)
            {
                // The highest Role counts as centre; ties keep the earlier player.
                if (team.Players[i].Role > center.Role)
                {
                    center = team.Players[i];
                }
            }
            return center;
        }

        /// <summary>
        /// 中圈跳球：双方中锋按力量与速度争球，赢的一方控卫拿球
        /// </summary>
        private void JumpBall()
        {
            Player home = GetCenter(HomeTeam);
            Player away = GetCenter(AwayTeam);
            int homeValue = home.GetAttribute(PlayerAttribute.Strength) + home.GetAttribute(PlayerAttribute.Speed);
            int awayValue = away.GetAttribute(PlayerAttribute.Strength) + away.GetAttribute(PlayerAttribute.Speed);
            // Home wins with chance homeValue/(homeValue + awayValue). For example, 150 against
            // 100 means draws 1–150 of 250, a 60% chance. If both values are 0, the draw is 1 and
            // away wins.
            Team winner = RandomNext(1, homeValue + awayValue) <= homeValue ? HomeTeam : AwayTeam;
            if (Quarter == 1)
            {
                StartGameJumpWinTeam = winner;
            }
            AddGameInfo(EPlayeByPlayType.StartGameJump, home.Id, away.Id);
            AddGameInfo(PlayByPlayManager.Instance.GetContent(this, EPlayeByPlayType.JumpWin, (int)winner.TeamType, 0, 0, 0, true));
            // The receiver is the last Role 1 player, or Players[0] if there is none.
            Player receiver = winner.Players[0];
            for (int i = 0; i < winner.PlayerCount; ++i)
            {
                if (winner.Players[i].Role == 1)
                {
                    receiver = winner.Players[i];
                }
            }
            GameTask move = new GameTask("跳球");
            move.TaskType = TaskType.BallMoveTo;
            move.StartPos = Ball.Pos.Clone();
            move.TargetPos = receiver.Pos.Clone();
            // The ball travels for 0.6 s to the receiver, then the queued hold task keeps it with
            // him indefinitely.
            move.FinishFrame = TimeFrameConverter.GetFrame(0.6);
            Ball.SetCurrentTask(move, true);
            GameTask hold = new GameTask("跳球");
            hold.TaskType = TaskType.BallOnThePlayer;
            hold.TargetPlayer = receiver;
            hold.FinishFrame = int.MaxValue;
            Ball.NextTask.Add(hold);
            // As in StartQuarter, clearing the team forces a new round without a timeout check;
            // Resume then starts the clock.
            Ball.OwnTeam = null;
            SetBallOwnTeam(winner);
            Resume();
        }

        private void EndQuarter()
        {
            // Records the logic Frame, not gameFrame.
            QuaterOverFrame.Add(Frame);
            AddGameInfo(EPlayeByPlayType.QuarterEnd, Quarter);
            ClearEvent();
            TimeOutManager.IsTimeOut = false;
            // From the fourth period on, any unequal score ends the game; a tie plays another
            // period.
            if (Quarter >= 4 && GetTotalPoint(TeamType.Home) != GetTotalPoint(TeamType.Away))
            {
                FinishGame();
                return;
            }
            Quarter++;
            StartQuarter();
        }

        public void StartNewRound(StartNewRoundType type = StartNewRoundType.Default)
        {
            // A fresh Round replaces the old one, and per-possession team state and special
            // tactics are reset for it.
            curRound = new Round();
            curRound.StartType = type;
            curRound.StartFrame = gameFrame;
            ThisRoundStartType = type;
            LastChangeFrame = gameFrame;
            foreach (Team team in Teams)
            {
                team.ClearEightSecondFrame();
                team.ClearSingleAttacker();
                team.ClearAskBallInfo();
                team.ClearInsideAtkDebuffPlayer();
                team.PassBallInfo.Clear();
                team.ResetSepcialTac();
            }
            SpecialTimeTacManager.ChangeOffSpecialTac();
            SpecialTimeTacManager.ChangeDefSpecialTac();
        }

        public void SetStartRoundType(StartNewRoundType type)
        {
            ThisRoundStartType = type;
            curRound.StartType = type;
        }

        /// <summary>
        /// 进攻时间重置为14秒（isForce为false时只在不足14秒时）
        /// </summary>
        public void ResetTo14(bool isForce)
        {
            // Example at 30 frames per second: 14 s is 420 frames. With 200 remaining it becomes
            // 420; with 500 it stays 500 unless isForce is true.
            int frame = TimeFrameConverter.GetFrame(14.0);
            if (isForce || curRound.RemainFrame < frame)
            {
                curRound.RemainFrame = frame;
            }
        }

        public ScoreBoard GetScoreBoard()
        {
            return scoreBoard;
        }

        public BoxScore GetBoxScore()
        {
            return boxScore;
        }

        /// <summary>
        /// 死球，比赛时间停止
        /// </summary>
        public void Pause()
        {
            // Only the game clock stops; Frame keeps counting.
            IsPause = true;
        }

        public void Resume()
        {
            ResumeCurRound();
        }

        /// <summary>
        /// 发球被接住，当前回合继续走时
        /// </summary>
        public void ResumeCurRound()
        {
            IsPause = false;
        }

        public Team GetAnotherTeam(Team team)
        {
            // Anything other than HomeTeam, including null, maps to HomeTeam.
            return team == HomeTeam ? AwayTeam : HomeTeam;
        }

        public bool IsGameEventsNotNull(TimeData time)
        {
            return CurEvent != null;
        }

        public bool IsEveryBodyBusy(TimeData time)
        {
            foreach (Team team in Teams)
            {
                for (int i = 0; i < team.PlayerCount; ++i)
                {
                    // One free on-court player is enough to return false.
                    if (team.Players[i].IsFreeMethod())
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        public void AddGameEvent(GameEvent gameEvent)
        {
            gameEvents.Add(gameEvent);
        }

        /// <summary>
        /// 取出最早加入、已到时间的事件作为CurEvent（没有时为null）
        /// </summary>
        public void PopEvent()
        {
            CurEvent = null;
            // Takes the first due event in list order, which need not be the one with the smallest
            // StartFrame. Other due events wait for later frames.
            for (int i = 0; i < gameEvents.Count; ++i)
            {
                if (gameEvents[i].StartFrame <= Frame)
                {
                    CurEvent = gameEvents[i];
                    gameEvents.RemoveAt(i);
                    return;
                }
            }
        }

        /// <summary>
        /// 清掉排队的事件（CurEvent不变）
        /// </summary>
        public void ClearEvent()
        {
            // Events added after this call in the same handler are kept, which is how FoulEvent
            // and CheckShotClock clear the queue and then add their follow-up.
            gameEvents.Clear();
        }

        /// <summary>
        /// 0到9999的随机数（xorshift，由种子决定）
        /// </summary>
        public int RandomNext()
        {
            // xorshift with shifts 13, 17 and 5; uint arithmetic wraps.
            randomState ^= randomState << 13;
            randomState ^= randomState >> 17;
            randomState ^= randomState << 5;
            return (int)(randomState % 10000);
        }

        /// <summary>
        /// min到max（含）的随机数
        /// </summary>
        public int RandomNext(int min, int max)
        {
            if (max <= min)
            {
                // An empty or inverted range returns min without consuming a draw.
                return min;
            }
            // Two draws are combined into 0..99,999,999 so that ranges wider than 10000 are
            // covered. Each ranged call therefore advances the state twice.
            return min + (int)((long)RandomNext() * 10000 + RandomNext()) % (max - min + 1);
        }

        public int RandomSpeed()
        {
            return RandomNext();
        }

        public void SetOver()
        {
            GameStatus = EGameStatus.Over;
        }

        public bool IsOver()
        {
            return GameStatus == EGameStatus.Over;
        }

        public void FinishGame()
        {
            // Seconds of game clock, truncated by the Fix64 cast.
            RealFinishTime = (int)GameTotalTime;
            AddGameInfo(EPlayeByPlayType.GameOver, GetTotalPoint(TeamType.Home), GetTotalPoint(TeamType.Away));
            // A scoring run still open at the end is saved if it qualifies.
            EndHighLightRun();
            SetOver();
        }

        public bool IsNotOver()
        {
            return !IsOver();
        }

        public virtual void AddGameInfo(PlayByPlayContent content)
        {
            PlayByPlayLst.Add(content);
        }

        public void AddGameInfo(EPlayeByPlayType type, long param1, long param2 = 0L, long param3 = 0L, long param4 = 0L)
        {
            AddGameInfo(PlayByPlayManager.Instance.GetContent(this, type, param1, param2, param3, param4));
        }

        public void AddLog(string log)
        {
            GameLogHelper.Instance.AddLog(log);
        }

        /// <summary>
        /// 得分：记分牌、个人得分、得分方式、连续得分（暂停用）
        /// </summary>
        public virtual void AddPoint(Player player, int point, ShotType shotType)
        {
            TeamType teamType = player.OwnerTeam.TeamType;
            AddTeamPoint(teamType, point);
            boxScore.Add(player, BoxScoreType.PTS, point, true);
            TimeOutManager.AddPoint(teamType, point);
            // Free throws, threes and two-point jumpers have their own buckets; every other shot
            // type counts as inside.
            EAddPointType type = shotType == ShotType.FreeThrow ? EAddPointType.FreeThrow : shotType == ShotType.JumpShot3 ? EAddPointType.Point3 : shotType == ShotType.JumpShot2 ? EAddPointType.Middle : EAddPointType.Inside;
            player.OwnerTeam.AddPointType[(int)type] += point;
            AddHighLightRun(teamType, point, shotType);
            // A field goal with at most one second left in the quarter counts as a buzzer beater.
            if (quarterFrame <= SecondFrame && shotType != ShotType.FreeThrow)
            {
                BuzzerBeater.SetBuzzerBeater(Frame, player.Id, player.Name);
            }
        }

        public void AddTeamPoint(TeamType teamType, int point)
        {
            scoreBoard.AddPoint(teamType, Quarter, point);
        }

        public int GetPoint(TeamType teamType, int quarter)
        {
            return scoreBoard.GetPoint(teamType, quarter);
        }

        public int GetTotalPoint(TeamType teamType)
        {
            return scoreBoard.GetTeamScore(teamType).TotalPoint;
        }

        public virtual void AddPersoanlBoxScore(Player player, BoxScoreType type, int score, bool addTeamBoxSorce = true)
        {
            boxScore.Add(player, type, score, addTeamBoxSorce);
        }

        public string GetPersonalBoxScore(TeamType teamType, long id, BoxScoreType type)
        {
            return boxScore.GetTeamAllBoxScore(teamType).GetPerson(id).Get(type).ToString();
        }

        public string GetTeamBoxScore(TeamType teamType, BoxScoreType type)
        {
            return boxScore.GetTeamAllBoxScore(teamType).TeamBox.Get(type).ToString();
        }

        public void SetAllPlayerTask(TaskType type, int finishFrame, string source, int x = 1)
        {
            foreach (Team team in Teams)
            {
                for (int i = 0; i < team.PlayerCount; ++i)
                {
                    GameTask task = new GameTask(source);
                    task.TaskType = type;
                    task.FinishFrame = finishFrame;
                    team.Players[i].SetCurrentTask(task, true);
                }
            }
        }

        public void ClearAllPlayerTask(TaskType type = TaskType.Unkown)
        {
            HomeTeam.ClearAllPlayerTask(type);
            AwayTeam.ClearAllPlayerTask(type);
        }

        public void Clear3SecondData()
        {
            foreach (Team team in Teams)
            {
                for (int i = 0; i < team.PlayerCount; ++i)
                {
                    team.Players[i].Clear3SecondData();
                }
            }
        }

        public void ClearEightSecondData()
        {
            HomeTeam.ClearEightSecondFrame();
            AwayTeam.ClearEightSecondFrame();
        }

        public void ClearBallOwner()
        {
            Ball.Owner = null;
        }

        /// <summary>
        /// 球到某人手上；换了队伍即交换球权
        /// </summary>
        public void SetBallOwner(Player player)
        {
            // null clears only the holder; team possession is unchanged.
            if (player == null)
            {
                ClearBallOwner();
                return;
            }
            Ball.Owner = player;
            player.OwnerTeam.ClearAskBallInfo();
            SetBallOwnTeam(player.OwnerTeam);
        }

        /// <summary>
        /// 球权归team：换队时开始新回合，并看是否需要暂停
        /// </summary>
        public void SetBallOwnTeam(Team team)
        {
            if (team == Ball.OwnTeam)
            {
                // Same team is a no-op, so a pass or rebound within the team keeps the round and
                // shot clock.
                return;
            }
            LastAttackTeam = Ball.OwnTeam;
            Ball.OwnTeam = team;
            StartNewRound();
            // No timeout check on the first possession of a quarter or of a forced change, where
            // the previous team is null.
            if (LastAttackTeam != null)
            {
                TimeOutManager.DoByChangeBallOwner(team);
            }
        }

        public void ChangeDefSpecialTac()
        {
            SpecialTimeTacManager.ChangeDefSpecialTac();
        }

        public void ResetPosDef()
        {
            HomeTeam.ResetPosDef();
            AwayTeam.ResetPosDef();
        }

        public void ClearSingleAttacker()
        {
            HomeTeam.ClearSingleAttacker();
            AwayTeam.ClearSingleAttacker();
        }

        public void ClearCrossOverDeBuff()
        {
            HomeTeam.ClearCrossOverDebuffPlayer(0);
            AwayTeam.ClearCrossOverDebuffPlayer(0);
        }

        public bool IsInBounds(Position pos)
        {
            // Bounds are inclusive.
            return pos.X >= Field.MinX && pos.X <= Field.MaxX && pos.Y >= Field.MinY && pos.Y <= Field.MaxY;
        }

        /// <summary>
        /// 比赛时间从lastFrame起已走过超过frames帧
        /// </summary>
        public bool IsFramePassed(int lastFrame, int frames)
        {
            // Strictly more, counted on the game clock, so time spent paused does not count.
            return gameFrame - lastFrame > frames;
        }

        /// <summary>
        /// 犯规麻烦：犯规数达到节数+2，或5次
        /// </summary>
        public bool IsInFoulTrouble(Player player)
        {
            // The threshold is 3 fouls in the first quarter, 4 in the second, and 5 from the third
            // on.
            return player.Fouls >= Math.Min(5, Quarter + 2);
        }

        /// <summary>
        /// 持球人出手所需的得分期望（×100）：进攻时间越少要求越低
        /// </summary>
        public int GetPlayerExpectHanlder(Player player)
        {
            // Falls linearly from 170 with a full clock to 60 at zero, using integer division.
            // Half the clock left gives 115, and a negative clock counts as 0.
            return 60 + 110 * Math.Max(0, curRound.RemainFrame) / TimeFrameConverter.GetFrame(Round.RoundSeconds);
        }

        /// <summary>
        /// 无球人要球所需的得分期望
        /// </summary>
        public int GetPlayerExpectNormal(Player player)
        {
            return GetPlayerExpectHanlder(player) + 10;
        }

        /// <summary>
        /// 替补席球员恢复seconds秒的体力
        /// </summary>
        public void RestoreAllPlayerStaminaOnBench(Fix64 seconds)
        {
            foreach (Team team in Teams)
            {
                foreach (Player player in team.BenchPlayers)
                {
                    // Only whole seconds are restored; the fraction is dropped.
                    for (int i = 0; i < (int)seconds; ++i)
                    {
                        player.UpdateStamina(false);
                    }
                }
            }
        }

        /// <summary>
        /// 受伤判定（伤病表的概率）：只算需要计算伤病的球队（AI球队不算），受伤的记入球队伤病名单
        /// </summary>
        public void DoInjury(EInjuryTriggerType type, Player player)
        {
            // Skips teams not flagged for injuries and players already injured.
            if (!player.OwnerTeam.IsNeedCalcInjury || player.GetInjury() != null)
            {
                return;
            }
            InjuryEntity injury = Common.Manager.SingletonBase<InjuryManager>.Instance.GetInjury(this, type);
            if (injury != null)
            {
                player.SetInjury(injury);
                // Keyed by player Id, so a later entry for the same player replaces the earlier
                // one.
                player.OwnerTeam.InjuryList[player.Id] = new Entity.DBEntity.PlayerInjury { PlayerId = player.Id, InjuryId = injury.InjuryId, InjuryDays = injury.Days };
                AddGameInfo(EPlayeByPlayType.Injury, player.Id);
            }
        }

        /// <summary>
        /// 体力低于一半的场上球员每秒可能因疲劳受伤
        /// </summary>
        private void CheckStaminaInjury(Player player)
        {
            // Below half, e.g. 49 of 100; exactly half does not qualify.
            if (player.CurStamina * 2 < player.MaxStamina)
            {
                DoInjury(EInjuryTriggerType.Stamina, player);
            }
        }

        /// <summary>
        /// 开赛时记下双方球员（含替补）的荣誉技能
        /// </summary>
        private void InitHonorSkills()
        {
            foreach (Team team in Teams)
            {
                for (int i = 0; i < team.PlayerCount; ++i)
                {
                    HonorSkillDisplayManager.Instance.InitPlayerHonorSkillList(team.Players[i]);
                }
                foreach (Player player in team.BenchPlayers)
                {
                    HonorSkillDisplayManager.Instance.InitPlayerHonorSkillList(player);
                }
            }
        }

        public bool IsEventHappenByPlayerAttr(Player player, PlayerAttribute attr)
        {
            // The attribute value is used as a percentage.
            return IsEventHappen(player.GetAttribute(attr));
        }

        /// <summary>
        /// 两人属性乘以各自参数后相比，前者占比为发生概率
        /// </summary>
        public bool IsEventHappenBy2PlayerAnd2Param(Player player1, PlayerAttribute attr1, ParameterEnum param1, Player player2, PlayerAttribute attr2, ParameterEnum param2)
        {
            int v1 = player1.GetAttribute(attr1) * ParameterManager.Instance.GetValue(param1);
            int v2 = player2.GetAttribute(attr2) * ParameterManager.Instance.GetValue(param2);
            // Example: 60 × 2 = 120 against 80 × 1 = 80 gives 120/200 = 60%. If both products are
            // 0 it is false and no draw is used.
            return v1 + v2 > 0 && RandomNext(1, v1 + v2) <= v1;
        }

        /// <summary>
        /// 两人属性之比乘以参数（百分数）为发生概率
        /// </summary>
        public bool IsEventHappenBy2PlayerAnd1Param(Player player1, PlayerAttribute attr1, Player player2, PlayerAttribute attr2, ParameterEnum param)
        {
            // Integer division, e.g. 50 × 80 / 100 = 40 percent.
            return IsEventHappen(player1.GetAttribute(attr1) * ParameterManager.Instance.GetValue(param) / player2.GetAttribute(attr2));
        }

        /// <summary>
        /// 按万分比发生
        /// </summary>
        public bool IsEventHappen(Fix64 value)
        {
            // Per ten thousand: 2500 gives a 25% chance.
            return RandomNext() < (int)value;
        }

        /// <summary>
        /// 按百分比发生
        /// </summary>
        public bool IsEventHappen(int percent)
        {
            // A percent of 100 or more always happens, and 0 or less never does.
            return RandomNext() < percent * 100;
        }

        public bool IsEventHappenZeroToOne(Fix64 value)
        {
            // value is a fraction: 0.25 gives 2500 of 10000.
            return RandomNext() < (int)(value * 10000);
        }

        public void AddExtraBoxScore(EExtraBoxScore kind, Player player, BoxScoreType type, int value)
        {
            // Only the player's line is updated, not the team total.
            AddPersoanlBoxScore(player, type, value, false);
        }

        /// <summary>
        /// 开始球员的集锦片段；他之前没结束的片段作废
        /// </summary>
        public void StartHighLight(EHighLightType type, Player player, int param = 0)
        {
            if (!highLightEnable)
            {
                return;
            }
            HighLightScene scene = new HighLightScene();
            scene.Start(type, Frame, player.Id);
            scene.StartParam = param;
            // Replaces any scene still open for this player.
            openScenes[player.Id] = scene;
        }

        public void EndHighLight(Player player, int score)
        {
            HighLightScene scene;
            if (!openScenes.TryGetValue(player.Id, out scene))
            {
                return;
            }
            // The scene is closed either way; only a positive score keeps it.
            openScenes.Remove(player.Id);
            if (score <= 0)
            {
                //没成功的不算集锦
                return;
            }
            scene.IsOpen = false;
            scene.EndFrame = Frame;
            scene.Score = score;
            highLightScenes[(int)player.OwnerTeam.TeamType - 1].Add(scene);
        }

        public List<HighLightScene> GetHighLightScenes(TeamType teamType)
        {
            return highLightScenes[(int)teamType - 1];
        }

        public List<HighLightRun> GetAllHighLightRuns()
        {
            return highLightRuns;
        }

        public HighLightRun GetCurrentHighLightRun()
        {
            return curRun;
        }

        /// <summary>
        /// 一队连续得分（对方未得分）：得分记入当前一段；换成对方得分时，够HighLightRunPoints分的一段存入集锦，再从对方这次得分重新开始
        /// </summary>
        private void AddHighLightRun(TeamType teamType, int point, ShotType shotType)
        {
            if (!highLightEnable)
            {
                return;
            }
            // A basket by the other team closes the current run and starts a new one. For example,
            // home scores 2, 3 and 3 (8 points), then away scores 2: the home run is saved and a
            // new away run starts at 2.
            if (!curRun.IsStart || curRun.Team != teamType)
            {
                EndHighLightRun();
                curRun.Start(Frame, teamType);
            }
            curRun.Points += point;
            curRun.EndFrame = Frame;
            if (shotType != ShotType.FreeThrow)
            {
                curRun.NotFreeThrowNum++;
            }
        }

        private void EndHighLightRun()
        {
            if (curRun.IsStart && curRun.Points >= HighLightRunPoints)
            {
                // A clone is stored because curRun is reset and reused.
                highLightRuns.Add(curRun.Clone());
            }
            curRun.Reset();
        }
    }
}
