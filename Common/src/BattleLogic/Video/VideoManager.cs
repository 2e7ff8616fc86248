/*
 * Records a basketball match as a compact binary replay. OnGameInit registers both rosters and
 * team headers in the Report, OnGameInfoUpdate appends one Frame per game step, and OnGameEnd adds
 * final box scores and writes everything to a .bin file. Players are stored by index into
 * AllPlayer rather than by id: AllDic maps each id to its index, and GetPlayerIndex appends any id
 * seen for the first time. Frames are delta-encoded, because oldInfo keeps the last recorded ball,
 * clock, score and on-court positions and each packer writes a part only when it differs. At every
 * KeyFrameDic frame a FrameDiv snapshot stores full state, so the static Init must run before the
 * first update.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Entity.DBEntity;
using System.IO;
using BattleLogic.Video;
using UnityEngine;

namespace BattleLogic.Video
{
    /// <summary>
    /// 比赛录像数据管理类
    /// </summary>
    public class VideoManager
    {
        /// <summary>
        /// Collects everything OnGameEnd serializes: team headers, frames, key-frame snapshots, the
        /// id table and the final box scores.
        /// </summary>
        public Report report;

        public VideoManager()
        {
            report = new Report();
            AllDic = new Dictionary<long, int>();
            AllPlayer = new List<long>();
            // Because index 0 is taken here, the first registered player gets index 1, and an
            // index of 0 maps back to id 0.
            AllPlayer.Add(0);//用0代表id为0，即无效值
            oldInfo = new GameOldInfo();
            HomePlayerDic = new Dictionary<long, DBPlayer>();
            AwayPlayerDic = new Dictionary<long, DBPlayer>();
        }

        /// <summary>
        /// Frame counts at which OnGameInfoUpdate adds a FrameDiv snapshot; null until Init runs.
        /// </summary>
        public static Dictionary<int, bool> KeyFrameDic;

        /// <summary>
        /// With 7200 frames per division and 12 divisions, Init creates keys 7200, 14400 and so on
        /// up to 86400; frames after 86400 get no further snapshot.
        /// </summary>
        public static int PerDivFrameNum = 7200;
        public static int KeyFrameLstLength = 12;
        public static int ScoreBoxSize = 176;
        /// <summary>
        /// Root directory that OnGameEnd puts first in the output file path.
        /// </summary>
        public static string MatchRecordPath = string.Empty;

        /// <summary>
        /// Rebuilds the key-frame set from the two statics, so new values for PerDivFrameNum or
        /// KeyFrameLstLength only take effect if they are set before this call.
        /// </summary>
        public static void Init()
        {
            KeyFrameDic = new Dictionary<int, bool>();
            for (int i = 1; i <= KeyFrameLstLength; i++)
            {
                KeyFrameDic.Add(PerDivFrameNum * i, true);
            }
        }

        /// <summary>
        /// 记录所有在场球员的信息   此处是序列化时正在使用的
        /// </summary>
        private Dictionary<long, int> AllDic;//记录ID与AllPlayer中index的对应关系
        /// <summary>
        /// Append-only, so an index keeps its id once it is handed out; AllPlayer[AllDic[id]] == id
        /// holds for every registered id.
        /// </summary>
        private List<long> AllPlayer;//记录所有的id，然后根据这个列表找Dic里对应的值（结束时要保存到文件里）

        //自上次二分帧至此次，记录当前比分，用于要将要记入缓存的二分帧
        public Dictionary<int, double[]> nowScoreBox = new Dictionary<int, double[]>();

        //存储旧信息
        private GameOldInfo oldInfo;

        //记录主客队中players（结束时音频需要）
        private Dictionary<long, Entity.DBEntity.DBPlayer> HomePlayerDic;//用于求Box时 找到球员信息
        private Dictionary<long, Entity.DBEntity.DBPlayer> AwayPlayerDic;//用于求Box时 找到球员信息

        /// <summary>
        /// Assigned only inside OnGameEnd's using block, which disposes the writer and its
        /// FileStream when writing finishes.
        /// </summary>
        private BinaryWriter bw;

        /// <summary>
        /// 开局初始化   将需要的信息都保存到数据结构里
        /// </summary>
        /// <param name="match"></param>
        public bool OnGameInit(Entity.DBEntity.DBMatch match)
        {
            // Home is registered first and gets the low indexes: with eight home players, home
            // gets 1–8 and the away indexes start at 9.
            TeamInit tmpHome = PackTeamInit(match.home_id, match.home_info, TeamType.Home);
            if (tmpHome == null) return false;
            TeamInit tmpAway = PackTeamInit(match.away_id, match.away_info, TeamType.Away);
            if (tmpAway == null) return false;
            report.StartTime = match.begin_time;
            report.Home = tmpHome;
            report.Away = tmpAway;
            report.MatchId = match._id;
            // ToDictionary throws ArgumentException if a roster repeats an _id; these maps supply
            // jersey numbers to PackTeamScoreInfo.
            HomePlayerDic = match.home_info.all_players.ToDictionary(x => x._id);
            AwayPlayerDic = match.away_info.all_players.ToDictionary(x => x._id);
            return true;
        }


        /// <summary>
        /// Only the first frame starts at position 0; each later frame starts where the previous
        /// one ended.
        /// </summary>
        private bool isFirst = true;

        /// <summary>
        /// 在比赛goindata调用下一次时调用    将改变的数据转化到Report文件并保存下来
        /// </summary>
        public void OnGameInfoUpdate(VideoGameInfo info)
        {
            Frame frame;
            List<Frame> tmpFrames = report.LstFrame;
            if (isFirst)
            {
                isFirst = false;
                frame = new Frame(0);
            }
            else
            {
                Frame lastFrame = tmpFrames.Last();
                // Positions accumulate: a previous frame at Pos 40 with Length 12 puts this frame
                // at 52.
                frame = new Frame(lastFrame.Length + lastFrame.Pos);
            }
            if (info.IsPause)
                frame.PauseState = 1;
            //根据变化打包新的frame
            UpdateFramePlayer(info, frame);
            // Each packer compares against oldInfo and stores only changed parts; the returned 0/1
            // flags and counts tell the reader which parts this frame carries.
            frame.BallState = UpdateFrameBall(info, frame);
            // Events are packed before the key-frame check below, so pauses counted in this frame
            // are already in PauseDic when PackFrameDiv reads it.
            frame.EventLength = UpdateFrameEvent(info, frame);
            frame.ScoreState = UpdateFrameScore(info, frame);
            frame.TimeState = UpdateFrameTime(info, frame);
            // PackEventPlayerChange empties PlayerChangeLst and the unit lists it reads, so each
            // change is written in one frame only.
            frame.BoxScoreChangeLeangth = PackEventPlayerChange(info, frame);
            // Clearing the consumed play-by-play entries keeps the next call from packing them
            // again.
            info.ContentLst.Clear();
            tmpFrames.Add(frame);
            report.TotalFrame++;
            int curFrame = report.TotalFrame;
            // TotalFrame counts from 1 after the increment, so the 7200th call produces the first
            // snapshot.
            if (KeyFrameDic.ContainsKey(curFrame))
            {
                report.lFrameDiv.Add(PackFrameDiv(info, curFrame));
            }
        }


        /// <summary>
        /// 比赛结束时调用   用来将游戏中一些(可能改变了的)数据保存到Report文件并序列化
        /// </summary>
        public void OnGameEnd(Entity.DBEntity.DBMatch match, int path)
        {
            // With MatchRecordPath "root", path 3 and match id 42 the file is root/3/42.bin.
            // FileMode.Create overwrites an existing file, and the directory must already exist.
            string strPath = string.Format("{2}/{0}/{1}.bin", path, match._id, MatchRecordPath);
            try
            {
                using (bw = new BinaryWriter(new FileStream(strPath, FileMode.Create)))
                {
                    // The whole id table, including the placeholder 0 at index 0, is saved so the
                    // reader can turn frame indexes back into ids.
                    report.lAllPlayer.AddRange(AllPlayer.Select(x => x));
                    report.lQuarterFrame.AddRange(match.MatchRecord.QuarterOverFrame.Select(x => x));
                    var record = match.MatchRecord;
                    report.HomeScore = PackBoxScore(match.home_id, record.HomeRecord, record.HomeScore, record.HomeAddPointType, match.home_info, HomePlayerDic);
                    report.AwayScore = PackBoxScore(match.away_id, record.AwayRecord, record.AwayScore, record.AwayAddPointType, match.away_info, AwayPlayerDic);
                    report.Writer(bw);
                    bw.Flush();
                }
            }
            catch (IOException e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 以下的函数用来将PC的数据打包为写入内存的数据形式并且写到Report文件里
        /// </summary>


        #region  OnGameInit 主要函数


        public TeamInit PackTeamInit(long teamId, TeamBasicInfo info, TeamType type)
        {
            // Registers every roster id in AllDic and AllPlayer as a side effect, so packing the
            // same team twice makes AllDic.Add throw on the repeated ids.
            TeamInit team = new TeamInit();
            PackPlayerDicAndList(info.all_players.Select(x => x._id).ToArray(), type);
            team.Id = teamId;
            team.IsAI = (char)info.is_ai;
            team.Name = info.name;
            team.Logo = info.logo;
            return team;
        }
        /// <summary>
        /// 将新参与比赛的球员进入Dic和List中
        /// </summary>
        /// <param name="players"></param>
        /// <param name="type"></param>
        private void PackPlayerDicAndList(long[] players, TeamType type)
        {
            // Indexes continue from the current list length; AllDic.Add throws ArgumentException
            // if an id is already registered, for example one player listed in both rosters.
            int curLength = AllPlayer.Count;
            foreach (var player in players)
            {
                AllPlayer.Add(player);
                AllDic.Add(player, curLength++);
            }
        }
        #endregion

        /// <summary>
        /// 下一次GoIndata执行到末尾时调用   根据比赛中数据打包新的Frame结构
        /// </summary>
        #region OnGameInfoUpdate 主要函数

        /// <summary>
        /// 球的状态打包
        /// </summary>
        /// <param name="info"></param>
        /// <param name="frame"></param>
        private int UpdateFrameBall(VideoGameInfo info, Frame frame)
        {
            BasketBall ball = info.Ball;
            long ballOwnerId = 0;//0表示球场上没有人持球或者投球后还没离手
            // On the very first frame there is no previous ball, so the comparison is skipped and
            // a full FrameBall is written.
            if (oldInfo.oldBall != null)
            {
                FrameBall oldBall = oldInfo.oldBall;
                if (ball.Owner == null)
                {//球不在人身上，可能在飞或者被捡起来了
                    // With no owner, a current task of either listed type names the player
                    // receiving the ball, and that player is recorded as owner.
                    GameTask ballTask = ball.GetCurTask();
                    //任务正在执行时才会设置桌面级别的id
                    if (ballTask.TaskType == TaskType.BallOnThePlayer || ballTask.TaskType == TaskType.BallReadyToFreeThrow)
                    {//被人捡起来了，设置owner是捡球人
                        ballOwnerId = ballTask.TargetPlayer.RoleID;
                    }
                }
                else
                {
                    //正常情况，ownrid是持球人id
                    ballOwnerId = ball.Owner.RoleID;
                }
                // The previous owner's id is looked up only when someone owns the ball now; with
                // no current owner lIndex stays 0, the owner test passes, and only the position
                // decides.
                long lIndex = 0;//不可能拿不到前一帧的id，顶多是0
                if (ballOwnerId != 0)
                {
                    lIndex = AllPlayer[oldBall.Index];
                }
                // Same owner and same coordinates means nothing is written and BallState becomes
                // 0.
                if (lIndex == ballOwnerId && oldBall.PosX == ball.Pos.X && oldBall.PosY == ball.Pos.Y)
                {
                    return 0;
                }
            }
            FrameBall newBall = new FrameBall();
            // Both branches call GetPlayerIndex the same way; with no owner, Index is left as the
            // new FrameBall holds it.
            if (ballOwnerId != 0)
            {
                if (ball.OwnTeam.TeamType == TeamType.Home)
                {
                    newBall.Index = GetPlayerIndex(ballOwnerId); //Dic只保存ID集，不关心ID对应的队伍，
                }
                else
                {
                    newBall.Index = GetPlayerIndex(ballOwnerId);
                }
            }
            newBall.PosX = ball.Pos.X;
            newBall.PosY = ball.Pos.Y;
            // The new ball becomes the baseline for the next frame's comparison.
            oldInfo.oldBall = newBall;
            frame.Ball = newBall;
            return 1;
        }

        /// <summary>
        /// 时间状态打包
        /// </summary>
        /// <param name="info"></param>
        /// <param name="frame"></param>
        private int UpdateFrameTime(VideoGameInfo info, Frame frame)
        {
            // Both clocks are truncated to whole units, so a change from 431.7 to 431.2 counts as
            // no change and nothing is written.
            int oldCountDown = (int)info.CurRoundRemaingTime;
            int oldQuarterRemain = (int)info.QuarterTime;
            if (oldInfo.oldTime != null)
            {
                FrameTime oldTime = oldInfo.oldTime;
                if (oldTime.RemainTime == oldQuarterRemain && oldTime.HandleTime == oldCountDown)
                {
                    return 0;
                }
            }
            FrameTime newVideoTime = new FrameTime();
            newVideoTime.RemainTime = oldQuarterRemain;
            newVideoTime.HandleTime = oldCountDown;
            oldInfo.oldTime = newVideoTime;
            frame.Time = newVideoTime;
            return 1;

        }

        /// <summary>
        /// 比分状态打包
        /// </summary>
        /// <param name="info"></param>
        /// <param name="frame"></param>
        private int UpdateFrameScore(VideoGameInfo info, Frame frame)
        {
            ScoreBoard board = info.GetScoreBoard();
            // Only the total points are compared; detailed box-score changes travel separately
            // through PackEventPlayerChange.
            int homeScore = board.GetTeamScore(TeamType.Home).TotalPoint;
            int awayScore = board.GetTeamScore(TeamType.Away).TotalPoint;
            if (oldInfo.oldScore != null)
            {
                var videoScore = oldInfo.oldScore;
                if (videoScore.HomeScore == homeScore && videoScore.AwayScore == awayScore)
                {
                    return 0;
                }
            }
            FrameScore newVideoScore = new FrameScore();
            newVideoScore.HomeScore = homeScore;
            newVideoScore.AwayScore = awayScore;
            oldInfo.oldScore = newVideoScore;
            frame.Score = newVideoScore;//将videoScore替换原来的frame里的score
            return 1;
        }

        /// <summary>
        /// 球员位置打包
        /// </summary>
        /// <param name="info"></param>
        /// <param name="frame"></param>
        private void UpdateFramePlayer(VideoGameInfo info, Frame frame)
        {
            var tmpLstPlayer = new List<FramePlayer>();
            var tmpLstShortPlayer = new List<FrameShortPlayer>();
            // If either baseline array is missing, which happens on the first frame, the call
            // takes the full-record branch.
            if (oldInfo.oldAwayPlayer != null && oldInfo.oldHomePlayer != null)
            {
                //该版本的录制 0   a a到e  我队 1 f-j客队
                for (int i = 0; i < 5; ++i)
                {
                    // For each slot, home is handled before away. Slots 0–4 require each team's
                    // Players to hold at least five entries.
                    UpdatePlayer(oldInfo.oldHomePlayer, info.HomeTeam.Players[i], tmpLstPlayer, tmpLstShortPlayer, i);
                    UpdatePlayer(oldInfo.oldAwayPlayer, info.AwayTeam.Players[i], tmpLstPlayer, tmpLstShortPlayer, i);
                }
            }
            else
            {
                //初始化
                oldInfo.oldAwayPlayer = new FramePlayer[5];
                // Full records for all ten players, paired home then away per slot, are written
                // and become the baseline.
                oldInfo.oldHomePlayer = new FramePlayer[5];
                for (int i = 0; i < 5; ++i)
                {
                    Player curH = info.HomeTeam.Players[i];
                    Player curA = info.AwayTeam.Players[i];
                    FramePlayer framePlayerH = new FramePlayer()
                    {
                        Index = GetPlayerIndex(curH.RoleID),
                        PosX = curH.Pos.X,
                        PosY = curH.Pos.Y
                    };

                    FramePlayer framePlayerA = new FramePlayer()
                    {
                        Index = GetPlayerIndex(curA.RoleID),
                        PosX = curA.Pos.X,
                        PosY = curA.Pos.Y
                    };
                    tmpLstPlayer.Add(framePlayerH);
                    tmpLstPlayer.Add(framePlayerA);
                    oldInfo.oldHomePlayer[i] = framePlayerH;
                    oldInfo.oldAwayPlayer[i] = framePlayerA;
                }
            }
            // Empty lists leave lPlayer and PlayerLength unset, so a frame in which nobody moved
            // carries no player data.
            if (tmpLstPlayer.Count != 0)
            {
                frame.lPlayer = tmpLstPlayer;
                frame.PlayerLength = tmpLstPlayer.Count;
            }

            if (tmpLstShortPlayer.Count != 0)
            {
                frame.lShortPlayer = tmpLstShortPlayer;
                frame.ShortPlayerLength = tmpLstShortPlayer.Count;
            }
        }

        /// <summary>
        /// Compares one court slot with its baseline and writes a short delta record, a full
        /// record, or nothing.
        /// </summary>
        public void UpdatePlayer(FramePlayer[] oldPlayers, Player newPlayer, List<FramePlayer> newPlayerLst, List<FrameShortPlayer> newShortPlayerLst, int oldPos)
        {
            FramePlayer oldPlayer = oldPlayers[oldPos];
            // The baseline stores an index, so it is turned back into an id to tell whether a
            // different player now fills this slot.
            long id = AllPlayer[oldPlayer.Index];
            long rId = newPlayer.RoleID;
            Position pos = newPlayer.Pos;
            // Negative coordinates are clamped to 0 before any delta is taken.
            int x = pos.X < 0 ? 0 : pos.X;
            int y = pos.Y < 0 ? 0 : pos.Y;
            // Looking up the index also registers a substitute who has not been seen before.
            int newIndex = GetPlayerIndex(rId);//获得Dic里的序号 获取第index号ID
            bool isLong = true;
            if (rId == id)
            {
                //可以排除人员加减  判断是不是有变化，变化像素是正的，则同id球员在前进，减去原先像素，然后作为偏移量保存
                int dif_x = x - oldPlayer.PosX;
                int dif_y = y - oldPlayer.PosY;
                if (dif_x != 0 || dif_y != 0)
                {
                    //该函数用来记录小偏移量包  大于16用16bit包   否则用两个8bit处理好  (-15~15)(-15~15)
                    if (Math.Abs(dif_x) < 16 && Math.Abs(dif_y) < 16)
                    {
                        FrameShortPlayer framePlayer = new FrameShortPlayer();
                        framePlayer.Index = newIndex;
                        // Offsets are shifted by 16 so they stay non-negative: old (100,50) and
                        // new (103,40) give deltas 3 and -10, stored as 19 and 6.
                        framePlayer.PosX = (dif_x + 16);
                        framePlayer.PosY = (dif_y + 16);
                        newShortPlayerLst.Add(framePlayer);
                        isLong = false;
                    }
                    else
                    {
                        //否则就用原来的位置包记录存到Frame信息中，供增量还原
                    }
                }
                else
                {
                    //这两排除id未改变且位置未改变的情况
                    return;
                }
            }
            // Reached for a different player in the slot, which always gets a full record, or for
            // a move too large for a short record; after a short record isLong is false and only
            // the baseline changes.
            FramePlayer newPlayerPos = new FramePlayer();
            newPlayerPos.Index = newIndex;
            newPlayerPos.PosX = x;
            newPlayerPos.PosY = y;
            if (isLong) newPlayerLst.Add(newPlayerPos);
            //保存下来  供下一个循环中 id相同的 求offset
            oldPlayers[oldPos] = newPlayerPos;
        }


        /// <summary>
        /// 输入一个ID，输出它在AllPlayer等列表中的index
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public int GetPlayerIndex(long id)
        {
            // Unknown ids are appended: with AllPlayer holding 11 entries, a new id gets index 11.
            int index;
            if (!AllDic.TryGetValue(id, out index))
            {
                AllPlayer.Add(id);
                AllDic[id] = AllPlayer.Count - 1;
                return AllDic[id];
            }
            else
            {
                return index;
            }
        }

        /// <summary>
        /// 事件状态打包
        /// </summary>
        /// <param name="info"></param>
        /// <param name="frame"></param>
        private int UpdateFrameEvent(VideoGameInfo info, Frame frame)
        {
            // The return value becomes frame.EventLength; with no events the frame gets no event
            // list.
            int length = 0;
            if (info.ContentLst.Count != 0)
            {
                List<FrameEvent> tmpLst = new List<FrameEvent>();
                foreach (var content in info.ContentLst)
                {
                    //第几次暂停
                    if (content.LiveTextId == 37001)
                    {
                        // Entries with this text id increment the PauseDic counter keyed by
                        // Param1, which must already have that key; PackFrameDiv reads keys 1 and
                        // 2.
                        info.PauseDic[(int)content.Param1] += 1;
                    }
                    tmpLst.Add(PackEvent(content));
                }
                frame.lEvent = tmpLst;
                length = tmpLst.Count;
            }
            return length;
        }


        /// <summary>
        /// 将PlayByPlayContent转化为写入文件的Event结构
        /// </summary>
        /// <param name="content"></param>
        /// <returns></returns>
        private FrameEvent PackEvent(PlayByPlayContent content)
        {
            FrameEvent videoEvent = new FrameEvent();
            // Every event packed here has Type 1.
            videoEvent.Type = 1;
            // A zero id and zero parameters are dropped rather than written, so list positions do
            // not match parameter numbers: Param1 0 and Param2 5 give ParmLst [5].
            if ((long)content.LiveTextId != 0)
            {//不管什么事件，先压入事件id   //这里直接是int
                videoEvent.IdLst.Add((long)content.LiveTextId);
            }
            long param = content.Param1;
            if (param != 0)
            {
                videoEvent.ParmLst.Add(param);
            }
            param = content.Param2;
            if (param != 0)
            {
                videoEvent.ParmLst.Add(param);
            }
            param = content.Param3;
            if (param != 0)
            {
                videoEvent.ParmLst.Add(param);
            }
            param = content.Param4;
            if (param != 0)
            {
                videoEvent.ParmLst.Add(param);
            }
            return videoEvent;
        }

        #endregion

        #region Debuger
        /// <summary>
        /// 记录当前比分，用于提前保存，二分帧要见到的提前一些
        /// </summary>
        void PackScoreBoxDic(VideoGameInfo info, Dictionary<int, double[]> dic)
        {
            // Home and away share one dictionary keyed by role id, so both teams' players go into
            // the same map.
            PackScoreBox(info.GetBoxScore().GetTeamAllBoxScore(TeamType.Home), dic);
            PackScoreBox(info.GetBoxScore().GetTeamAllBoxScore(TeamType.Away), dic);
        }

        void PackScoreBox(TeamBoxScore boxScore, Dictionary<int, double[]> dic)
        {
            List<BoxScorePerson> tmpPersonLst = boxScore.lstPerson;
            for (int i = 0; i < tmpPersonLst.Count; i++)
            {
                // RoleID is narrowed to int to form the key.
                int roleId = (int)tmpPersonLst[i].RoleID;
                if (!dic.ContainsKey(roleId))
                {
                    // Each array is created once per role id and overwritten in place on later
                    // calls; lstScore must hold at least 22 values.
                    dic[roleId] = new double[22];
                }
                var videoScore = dic[roleId];
                List<double> curVideoScore = tmpPersonLst[i].lstScore;
                for (int j = 0; j < 22; j++)
                {
                    videoScore[j] = curVideoScore[j];
                }
            }
        }

        /// <summary>
        /// 对复合型数据处理成非复合型数据，此处处理的是3分特殊
        /// 1:三分球出手数
        /// 16:三分球命中数
        /// 17:进攻三分出手
        /// 18:进攻三分命中
        /// 19:防守三分出手
        /// 20:防守三分命中
        /// </summary>
        /// <param name="lScore"></param>
        void CalcListScoreValue(List<int> lScore)
        {
            // Integer division truncates, so a stored 95 becomes 3; the list needs at least 21
            // entries.
            lScore[1] = lScore[1]/30;
            lScore[16] = lScore[16] / 30;
            lScore[17] = lScore[17] / 30;
            lScore[18] = lScore[18] / 30;
            lScore[19] = lScore[19] / 30;
            lScore[20] = lScore[20] / 30;
        }
        #endregion

        #region OnGameEnd 主要函数

        /// <summary>
        /// 仅在球员在比赛开始时的一系列替换带来的DicChange打包
        /// </summary>
        /// <param name="info"></param>
        /// <param name="frame"></param>
        private int PackEventPlayerChange(VideoGameInfo info, Frame frame)
        {
            // OnGameInfoUpdate calls this on every update, despite the region name; the returned
            // count becomes BoxScoreChangeLeangth.
            if (info.PlayerChangeLst.Count != 0)
            {
                frame.lBoxScoreChange = new List<FrameBoxScoreChange>();
                foreach (var playerId in info.PlayerChangeLst)
                {
                    FrameBoxScoreChange packPlayer = new FrameBoxScoreChange();
                    // The index, unit type and unit value are narrowed to byte, which keeps only
                    // the low 8 bits: 300 becomes 44.
                    packPlayer.PlayerIndex = (byte)GetPlayerIndex(playerId);
                    // PlayerAddUnitDic must hold an entry for every id listed in PlayerChangeLst.
                    List<AddUnit> units = info.PlayerAddUnitDic[playerId];
                    foreach (var unit in units)
                    {
                        packPlayer.ChangeList.Add(new ChangeUnit() { Index = (byte)unit.Type, Value = (byte)unit.Value });
                    }
                    // Clearing the units after packing keeps them from being sent again in a later
                    // frame.
                    units.Clear();
                    frame.lBoxScoreChange.Add(packPlayer);
                }
                info.PlayerChangeLst.Clear();
                return frame.lBoxScoreChange.Count;
            }
            else return 0;

        }

        /// <summary>
        /// 将比赛结束时最终的BoxScore数据打包，用于视频还原时直接显示
        /// </summary>
        /// <param name="dbTeam"></param>
        /// <param name="score"></param>
        /// <param name="addPointType"></param>
        /// <param name="team"></param>
        /// <returns></returns>
        private BoxScore PackBoxScore(long teamId, MatchRecordTeam dbTeam, TeamScore score, int[] addPointType, TeamBasicInfo team, Dictionary<long, DBPlayer> dic)
        {
            BoxScore boxScore = new BoxScore();
            // Player lines and team totals are filled first, then the roster and the per-quarter
            // data are added.
            PackTeamScoreInfo(dbTeam, boxScore.ScoreInfo, dic);

            boxScore.Roster.TacDef = (char)team.roster.TacDef;
            boxScore.Roster.TacOff = (char)team.roster.TacOff;
            // TacPow is filled from the roster's Morale.
            boxScore.Roster.TacPow = (char)team.roster.Morale;

            boxScore.Roster.AllPlayer.AddRange(team.roster.AllPlayers.Select(x => x));
            boxScore.Roster.StartPlayer.AddRange(team.roster.Starters.Select(x => x));
            // Per-quarter scores and point types are narrowed to short.
            boxScore.lScores.AddRange(score.LstScoreEveryQuarter.Select(x => (short)x));
            boxScore.lPointType.AddRange(addPointType.Select(x => (short)x));

            return boxScore;
        }
        private void PackTeamScoreInfo(MatchRecordTeam dbRecordScore, TeamScoreInfo info, Dictionary<long, DBPlayer> dic)
        {
            foreach (var person in dbRecordScore.LstPerson)
            {
                BoxPlayer boxPlayer = new BoxPlayer();
                boxPlayer.PlayerId = person.RoleID;
                // Players missing from the team's roster dictionary get jersey number 0.
                boxPlayer.Number = dic.ContainsKey(person.RoleID) ? (short)dic[person.RoleID].number : (short)0;
                boxPlayer.lScore.AddRange(person.SzScore.Select(x => (int)x));
                boxPlayer.Name = person.Name;
                // Both each player's list and the team list pass through CalcListScoreValue, so
                // every SzScore must hold at least 21 values.
                CalcListScoreValue(boxPlayer.lScore);
                info.lPlayers.Add(boxPlayer);
            }
            info.TeamBox = new BoxPlayer();
            info.TeamBox.lScore.AddRange(dbRecordScore.TeamBox.SzScore.Select(x => (int)x));
            CalcListScoreValue(info.TeamBox.lScore);
        }


        /// <summary>
        /// 将某些帧打包为用于快速回断的数据单位
        /// </summary>
        /// <param name="info"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        private FrameDiv PackFrameDiv(VideoGameInfo info, int index)
        {
            FrameDiv frameDiv = new FrameDiv();
            // The pause counters for keys 1 and 2 go into the home and away fields.
            frameDiv.HomePause = info.PauseDic[1];
            frameDiv.AwayPasue = info.PauseDic[2];

            // Index is the frame count at which this snapshot was taken, matching a KeyFrameDic
            // key.
            frameDiv.Index = index;
            var lpH = frameDiv.home.lPlayer;
            var lpA = frameDiv.away.lPlayer;
            // Unlike normal frames, every on-court player is written in full with raw coordinates,
            // so playback can start here without earlier frames.
            for (int i = 0; i < 5; ++i)
            {
                Player curH = info.HomeTeam.Players[i];
                Player curA = info.AwayTeam.Players[i];
                FramePlayer framePlayerH = new FramePlayer()
                {
                    Index = GetPlayerIndex(curH.RoleID),
                    PosX = curH.Pos.X,
                    PosY = curH.Pos.Y
                };

                FramePlayer framePlayerA = new FramePlayer()
                {
                    Index = GetPlayerIndex(curA.RoleID),
                    PosX = curA.Pos.X,
                    PosY = curA.Pos.Y
                };
                lpH.Add(framePlayerH);
                lpA.Add(framePlayerA);
            }

            // Current box scores are turned into a MatchRecordTeam so that the same
            // PackTeamScoreInfo used at match end fills the snapshot, including the division by
            // 30.
            MatchRecordTeam record = new MatchRecordTeam();
            TeamBoxScore boxScore = info.GetBoxScore().GetTeamAllBoxScore(TeamType.Home);
            boxScore.SaveToDBMatch(record);
            PackTeamScoreInfo(record, frameDiv.home.info, HomePlayerDic);

            boxScore = info.GetBoxScore().GetTeamAllBoxScore(TeamType.Away);
            boxScore.SaveToDBMatch(record);
            PackTeamScoreInfo(record, frameDiv.away.info, AwayPlayerDic);
            return frameDiv;
        }

        #endregion
    }
}
