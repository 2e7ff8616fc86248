/*
 * Builds the binary replay file: header records for teams, rosters and box scores, key-frame
 * blocks, then a stream of delta frames, all written little-endian through BinaryWriter. Frame
 * fields are bit-packed into int or short values through OR-only setters, and bit fields in each
 * Frame's State and State2 words say which optional parts follow. The header-side writers return
 * the bytes they wrote, and matching Length properties compute the same sizes in advance.
 * Report.WriteBasicInfo relies on those sizes to turn frame positions into file offsets before the
 * frames themselves are written.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace BattleLogic.Video
{
    public class WriterObject
    {
        /// <summary>
        /// Writes a 2-byte byte count followed by the UTF-8 bytes and returns the total, e.g. a
        /// 5-byte string yields 7; the byte count must fit in a short, and a null string throws
        /// from GetBytes.
        /// </summary>
        public static int WriterString(BinaryWriter bw,string str)
        {
            byte[] mName = Encoding.UTF8.GetBytes(str);
            short nameLen = (short)mName.Length;
            bw.Write(nameLen);
            bw.Write(mName);
            return 2 + nameLen;
        }
    }
    /// <summary>
    /// Two bytes on the wire, Index then Value, each limited to 0–255.
    /// </summary>
    public class ChangeUnit
    {
        public byte Index;
        public byte Value;
        public void Writer(BinaryWriter bw)
        {
            bw.Write(Index);
            bw.Write(Value);
        }
    }

    /// <summary>
    /// Serialised as a player index byte, a count byte, then two bytes per ChangeUnit, so Length is
    /// 2 plus 2 per unit; the count is stored as a byte, so the list must stay within 255 entries.
    /// </summary>
    public class FrameBoxScoreChange
    {
        public byte PlayerIndex;
        public List<ChangeUnit> ChangeList = new List<ChangeUnit>();
        public void Writer(BinaryWriter bw)
        {
            bw.Write(PlayerIndex);
            bw.Write((byte)ChangeList.Count);
            foreach (var unit in ChangeList)
            {
                unit.Writer(bw);
            }
        }
        public int Length
        {
            get
            {
                return 2 + ChangeList.Count * 2;
            }
            private set
            {

            }
        }
    }
    /// <summary>
    /// Wire form is a 2-byte Type, a count byte and 8 bytes per parameter, then a count byte and 8
    /// bytes per id; Length adds these, e.g. two parameters and one id give 4 + 16 + 8 = 28.
    /// </summary>
    public class FrameEvent
    {
        public ushort Type;
        public List<long> ParmLst = new List<long>();
        public List<long> IdLst = new List<long>();
        public int Length
        {
            get
            {
                return 4 + ParmLst.Count * 8 + IdLst.Count * 8;
            }
        }
        public void Writer(BinaryWriter bw)
        {
            bw.Write(Type);
            bw.Write((byte)ParmLst.Count);
            if (ParmLst.Count != 0)
            {
                foreach (var value in ParmLst)
                {
                    bw.Write(value);
                }
            }
            bw.Write((byte)IdLst.Count);
            if (IdLst.Count != 0)
            {
                foreach (var value in IdLst)
                {
                    bw.Write(value);
                }
            }
        }
    }
    /// <summary>
    /// Holds a bit-packed value and its wire width: Writer emits a short when Length is 2, an int
    /// when 4, and nothing for any other width, so Length must also match what the owner's size
    /// arithmetic assumes.
    /// </summary>
    public class FrameObject
    {
        public int Value = 0;
        public int Length = 4;
        public void Writer(BinaryWriter bw)
        {
            switch (Length)
            {
                case 2:
                    bw.Write((short)Value);
                    break;
                case 4:
                    bw.Write((int)Value);
                    break;
                default:
                    break;
            }
        }
    }

    /// <summary>
    /// Packs into 32 bits: Index in bits 0–5 (0–63), PosX in bits 6–16 and PosY in bits 17–27
    /// (0–2047 each). Setters OR the shifted value into Value without clearing or masking, so each
    /// field must be set once on a zero Value and stay in range or it spills into the next field.
    /// Example: Index 5, PosX 100, PosY 200 give 5 + 6400 + 26214400 = 26220805.
    /// </summary>
    public class FramePlayer : FrameObject
    {
        public int Index
        {
            get
            {
                return (Value & 0x0000003F) >> 0;
            }
            set
            {
                Value = Value | (value << 0);
            }
        }
        public int PosX
        {
            get
            {
                return (Value & 0x0001FFC0) >> 6;
            }
            set
            {
                Value = Value | (value << 6);
            }
        }
        public int PosY
        {
            get
            {
                return (Value & 0x0FFE0000) >> 17;
            }
            set
            {
                Value = Value | (value << 17);
            }
        }
    }

    /// <summary>
    /// Two-byte variant: Index in bits 0–5, PosX in bits 6–10 and PosY in bits 11–15, so both
    /// coordinates are limited to 0–31; the same set-once rule applies.
    /// </summary>
    public class FrameShortPlayer : FrameObject
    {
        public FrameShortPlayer()
        {
            this.Length = 2;
        }
        public int Index
        {
            get
            {
                return (Value & 0x0000003F) >> 0;
            }
            set
            {
                Value = Value | (value << 0);
            }
        }
        public int PosX
        {
            get
            {
                return (Value & 0x000007C0) >> 6;
            }
            set
            {
                Value = Value | (value << 6);
            }
        }
        public int PosY
        {
            get
            {
                return (Value & 0x0000F800) >> 11;
            }
            set
            {
                Value = Value | (value << 11);
            }
        }
    }
    /// <summary>
    /// Adds State in bits 28–30 (0–7) on top of the player layout, still written as one 4-byte int.
    /// </summary>
    public class FrameBall : FramePlayer
    {
        public int State
        {
            get
            {
                return (Value & 0x70000000) >> 28;
            }
            set
            {
                Value = Value | (value << 28);
            }
        }
    }
    /// <summary>
    /// Home score sits in the low byte and away score in the high byte, so each must be 0–255; e.g.
    /// home 102 and away 99 pack to 102 + 99 × 256 = 25446.
    /// </summary>
    public class FrameScore : FrameObject
    {
        public FrameScore()
        {
            this.Length = 2;
        }
        public int HomeScore
        {
            get
            {
                return (Value & 0x00FF) >> 0;
            }
            set
            {
                Value = Value | value;
            }
        }
        public int AwayScore
        {
            get
            {
                return (Value & 0xFF00) >> 8;
            }
            set
            {
                Value = Value | (value << 8);
            }
        }
    }
    /// <summary>
    /// HandleTime uses bits 0–4 (0–31) and RemainTime bits 5–15 (0–2047) of a 2-byte value.
    /// </summary>
    public class FrameTime : FrameObject
    {
        public FrameTime()
        {
            this.Length = 2;
        }
        public int HandleTime//进攻时间
        {
            get
            {
                return (Value & 0x001F)>>0;
            }
            set
            {
                Value = Value | (value << 0);
            }
        }
        public int RemainTime//进攻剩余时间
        {
            get
            {
                return (Value & 0xFFE0)>>5;
            }
            set
            {
                Value = Value | (value << 5);
            }
        }
    }
    /// <summary>
    /// One delta frame: a 2-byte State and a 1-byte State2 header whose bits say which optional
    /// parts follow, then those parts in a fixed order.
    /// </summary>
    public class Frame
    {
        /// <summary>
        /// Byte position of this frame; Report.WriteBasicInfo adds the header's byte size to it to
        /// place key-frame blocks and to compute the total size.
        /// </summary>
        public int Pos;
        public int State = 0;
        public int State2=0;//状态2每一位代表
        public int PlayerSize;
        public int ShortPlayerSize;
        public Frame(int pos)
        {
            Pos = pos;
        }
        #region state2
        /// <summary>
        /// State2 bits 0–3 hold the number of box score change entries (0–15) and bit 4 holds
        /// PauseState; like every packed setter here, they OR without clearing.
        /// </summary>
        public int BoxScoreChangeLeangth
        { 
            get
            {
                return (State2 & 0x000F)>>0;
            }set
            {
                State2 =State2 | value<<0;
            }
        }

        public int PauseState { 
            get
            {
                return (State2 & 0x0010)>>4;
            }
            set
            {
                State2 = State2 | value << 4;
            }
        }
        #endregion
        /// <summary>
        /// Ball, Time, Score and the lists are touched by Writer and Length only when the matching
        /// State or State2 field is nonzero, so they may stay null otherwise.
        /// </summary>
        public FrameBall Ball;
        public FrameTime Time;
        public FrameScore Score;
        public List<FramePlayer> lPlayer;
        public List<FrameEvent> lEvent;
        public List<FrameShortPlayer> lShortPlayer;
        public List<FrameBoxScoreChange> lBoxScoreChange;
        #region state
        /// <summary>
        /// State layout: bit 0 ball present, bit 1 time present, bit 2 score present, bits 3–6
        /// player count (0–15), bits 7–11 event count (0–31), bits 12–15 short-player count (0–15).
        /// </summary>
        public int BallState//球状态
        {
            get
            {
                return (State & 0x0001) >> 0;
            }
            set
            {
                State = State | (value << 0);
            }
        }
        public int TimeState//时间状态
        {
            get
            {
                return (State & 0x0002) >> 1;
            }
            set
            {
                State = State | (value << 1);
            }
        }
        public int ScoreState//比分状态
        {
            get
            {
                return (State & 0x0004) >> 2;
            }
            set
            {
                State = State | (value << 2);
            }
        }
        public int PlayerLength//队员状态,队员数量
        {
            get
            {
                return (State & 0x0078) >> 3;
            }
            set
            {
                State = State | (value << 3);
            }
        }
        public int EventLength//事件状态，事件数量
        {
            get
            {
                return (State & 0x0F80) >> 7;
            }
            set
            {
                State = State | (value << 7);
            }
        }

        public int ShortPlayerLength
        {
            get
            {
                return (State & 0xF000)>>12;
            }
            set
            {
                State = State | (value<<12);
            }
        }
    #endregion
        /// <summary>
        /// Recomputes the size Writer produces: 3 header bytes, 4 for the ball, 2 each for time and
        /// score, 4 per full player, each event's Length, 2 per short player and each box score
        /// change's Length. Player sizes come from the counts in State while Writer walks the
        /// lists, so each count must equal its list's size. Example: ball, time, two players and
        /// one event with one parameter give 3 + 4 + 2 + 8 + 12 = 29.
        /// </summary>
        public int Length
        {
            get
            {
                int theLength = 3;//3:frame头部,2为state.1为state2
                theLength += BallState == 1 ? 4:0;
                theLength += TimeState == 1 ? 2:0;
                theLength += ScoreState == 1 ? 2:0;
                if (PlayerLength != 0)
                {
                    theLength += PlayerLength*4;
                }
                if (EventLength != 0)
                {
                    foreach (var theEvent in lEvent)
                    {
                        theLength += theEvent.Length;
                    }
                }
                if(ShortPlayerLength!=0)
                {
                    theLength += ShortPlayerLength*2;
                }
                if (BoxScoreChangeLeangth != 0)
                {
                    foreach (var theBoxScoreChange in lBoxScoreChange)
                    {
                        theLength += theBoxScoreChange.Length;
                    }
                }
                return theLength;
            }
            private set
            {

            }
        }
        /// <summary>
        /// The order here is the wire order a reader expects; casting State to short and State2 to
        /// byte keeps only their low 16 and 8 bits.
        /// </summary>
        public void Writer(BinaryWriter bw)
        {
            bw.Write((short)State);
            bw.Write((byte)State2);
            if (BallState == 1)
            {
                Ball.Writer(bw);
            }
            if (TimeState == 1)
            {
                Time.Writer(bw);
            }
            if (ScoreState == 1)
            {
                Score.Writer(bw);
            }
            if (PlayerLength != 0)
            {
                foreach (var player in lPlayer)
                {
                    player.Writer(bw);
                }
            }
            if (EventLength != 0)
            {
                foreach (var theEvent in lEvent)
                {
                    theEvent.Writer(bw);
                }
            }
            if (ShortPlayerLength != 0)
            {
                foreach (var player in lShortPlayer)
                {
                    player.Writer(bw);
                }
            }
            if (BoxScoreChangeLeangth != 0)
            {
                foreach (var theBoxScoreChange in lBoxScoreChange)
                {
                    theBoxScoreChange.Writer(bw);
                }
            }
            

        }
    }
    /// <summary>
    /// One team's snapshot inside a key-frame block: its score info, then a 2-byte player count and
    /// each player; Writer's returned count matches Length as long as every player keeps the
    /// default 4-byte width.
    /// </summary>
    public class FrameDivTeam
    {
        public TeamScoreInfo info;
        public List<FramePlayer> lPlayer;//队员状态
        public FrameDivTeam()
        {
            lPlayer = new List<FramePlayer>();//队员状态
            info = new TeamScoreInfo();
        }
        public int Writer(BinaryWriter bw)
        {
            int count = 0;
            count += info.Writer(bw);
            bw.Write((short)lPlayer.Count);//2
            count += 2;
            foreach (var player in lPlayer)
            {
                count += player.Length;

                player.Writer(bw);
            }
            return count;
        }
        public int Length
        {
            get
            {
                return info.Length + 2 + 4 * lPlayer.Count;
            }
            private set
            {
            }
        }
    }
    /// <summary>
    /// Wire form is a 4-byte Pos, one Pause byte with HomePause in the low nibble and AwayPasue in
    /// the high nibble (0–15 each), then the home and away team blocks, which gives Length as 5
    /// plus both team lengths.
    /// </summary>
    public class FrameDiv                             //帧分块，一快一个关键帧，不足一快补全
    {
        /// <summary>
        /// Set by Report.WriteBasicInfo just before writing, from the Pos of the frame at Index
        /// plus the header size.
        /// </summary>
        public int Pos;//值
        public int Index;//帧Index
        public FrameDivTeam home;
        public FrameDivTeam away;
        public int HomePause
        { 
            get
            {
                return (Pause & 0x0F)>>0;
            }
            set
            {
                Pause = Pause | (value<<0);
            }
        }
        public int AwayPasue
        {
            get
            {
                return (Pause & 0xF0) >> 4;
            }
            set
            {
                Pause = Pause | (value << 4);
            }
        }
        private int Pause = 0;
        public FrameDiv()
        {
            home = new FrameDivTeam();
            away = new FrameDivTeam();
        }
        public int Writer(BinaryWriter bw)
        {
            int count = 0;
            bw.Write((int)Pos);//4
            count += 4;
            bw.Write((byte)Pause);//1
            count += 1;
            count += home.Writer(bw);
            count += away.Writer(bw);
            return count;
        }
        public int Length
        {
            get
            {
                return 5 + home.Length + away.Length;
            }
            private set
            {
            }
        }
    }
    /// <summary>
    /// Written as IsAI, the length-prefixed Name, a 4-byte Logo and an 8-byte Id, in that order
    /// rather than field order; the one byte counted for IsAI assumes the char encodes to a single
    /// byte.
    /// </summary>
    public class TeamInit
    {
        public long Id ;
        public string Name = string.Empty;
        public char IsAI;
        public int Logo;
        public int Write(BinaryWriter bw)
        {
            int count = 0;
            bw.Write(IsAI);
            count += 1;
            count += WriterObject.WriterString(bw,Name);
            bw.Write(Logo);
            count += 4;
            bw.Write(Id);
            count += 8;
            return count;
        }
    }
    /// <summary>
    /// Written as an 8-byte PlayerId, 2-byte Number, length-prefixed UTF-8 Name, a 2-byte score
    /// count and each score cast to a 2-byte short. Length recomputes this, e.g. a 3-byte name and
    /// four scores give 10 + 5 + 2 + 8 = 25.
    /// </summary>
    public class BoxPlayer
    {
        public long PlayerId;
        public short Number;
        public string Name;
        public List<int> lScore;
        public int Write(BinaryWriter bw)
        {
            int count = 0;
            bw.Write(PlayerId);
            count += 8;
            bw.Write(Number);
            count += 2;
            count += WriterObject.WriterString(bw,Name);
            bw.Write((short)lScore.Count);
            count += 2;
            foreach (var player in lScore)
            {
                bw.Write((short)player);
                count += 2;
            }
            return count;
        }
        public int Length
        {
            get
            {
                return 10 + (2 + Encoding.UTF8.GetBytes(Name).Length) + 2 + lScore.Count * 2;
            }
            private set
            {

            }
        }
        public BoxPlayer()
        {
            lScore = new List<int>();
            PlayerId = 0;
            Number = 0;
            Name = string.Empty;
        }
    }
    /// <summary>
    /// Three tactic chars counted as one byte each, then a 2-byte count and 8-byte ids for all
    /// players, then the same for the starters.
    /// </summary>
    public class BoxRoster
    {
        public char TacOff;//进攻战术
        public char TacDef;//防守战术
        public char TacPow;//强攻战术

        public List<long> AllPlayer;
        public List<long> StartPlayer;

        public BoxRoster()
        {
            AllPlayer = new List<long>();//全部队员
            StartPlayer = new List<long>();//首发赛
            TacDef = '\0';
            TacOff = '\0';
            TacPow = '\0';
        }

        public int Writer(BinaryWriter bw)
        {
            int count = 0;
            bw.Write(TacOff);
            count += 1;
            bw.Write(TacDef);
            count += 1;
            bw.Write(TacPow);
            count += 1;
            bw.Write((short)AllPlayer.Count);
            count += 2;
            foreach (var id in AllPlayer)
            {
                bw.Write(id);
                count += 8;
            }
            bw.Write((short)StartPlayer.Count);
            count += 2;
            foreach (var id in StartPlayer)
            {
                bw.Write(id);
                count += 8;
            }

            return count;
        }
    }

    /// <summary>
    /// A team totals row followed by a 2-byte player count and each player row; Length sums the
    /// same parts.
    /// </summary>
    public class TeamScoreInfo
    {
        public BoxPlayer TeamBox;
        public List<BoxPlayer> lPlayers;

        public int Writer(BinaryWriter bw)
        {
            int count = 0;
            count += TeamBox.Write(bw);
            bw.Write((short)lPlayers.Count);
            count += 2;
            foreach (var player in lPlayers)
            {
                count += player.Write(bw);
            }
            return count;
        }
        public int Length
        {
            get
            {
                return TeamBox.Length + 2 + lPlayers.Sum(x=>x.Length);
            }
            private set
            {

            }
        }
        public TeamScoreInfo()
        {
            TeamBox = new BoxPlayer();
            lPlayers =new List<BoxPlayer>();
        }
    }

    /// <summary>
    /// One side's header block: roster, score info, then lScores and lPointType, each as a 2-byte
    /// count followed by 2-byte entries; its size is known only from Write's return value.
    /// </summary>
    public class BoxScore
    {
        public BoxRoster Roster;
        public TeamScoreInfo ScoreInfo;
        public List<short> lScores;
        public List<short> lPointType;
        public BoxScore()
        {
            Roster = new BoxRoster();
            lScores = new List<short>();
            lPointType = new List<short>();
            ScoreInfo = new TeamScoreInfo();
        }
        public int Write(BinaryWriter bw)
        {            
            int count = 0;
            count += Roster.Writer(bw);
            count += ScoreInfo.Writer(bw);//队员信息            
            bw.Write((short)lScores.Count);
            count += 2;
            foreach (var score in lScores)
            {
                bw.Write((short)score);
                count += 2;
            }
            bw.Write((short)lPointType.Count);
            count += 2;
            foreach (var type in lPointType)
            {
                bw.Write((short)type);
                count += 2;
            }
            return count;
        }
    }
    /// <summary>
    /// Writer needs LstFrame filled with every frame and its Pos, and lFrameDiv holding key-frame
    /// blocks whose Index points into LstFrame.
    /// </summary>
    public class Report
    {
        public long MatchId;
        public long StartTime;
        public TeamInit Home;
        public TeamInit Away;

        public BoxScore HomeScore;
        public BoxScore AwayScore;
        /// <summary>
        /// Written as stored; it is not derived from LstFrame here.
        /// </summary>
        public int TotalFrame; //总共有的帧数量 

        public List<long> lAllPlayer;
        public List<FrameDiv> lFrameDiv;
        public List<int> lQuarterFrame;//每一节的起始帧
        public List<Frame> LstFrame;
        public Report()
        {
            lFrameDiv = new List<FrameDiv>();
            lQuarterFrame = new List<int>();
            lAllPlayer = new List<long>();
            LstFrame = new List<Frame>();
        }
        private int WriteInfo(BinaryWriter bw)
        {
            int count = 0;
            bw.Write(MatchId);
            count += 8;
            bw.Write(StartTime);
            count += 8;
            count += Home.Write(bw);
            count += Away.Write(bw);
            return count;
        }

        private int WriteGameScore(BinaryWriter bw)
        {
            int count = 0;
            count += HomeScore.Write(bw);
            count += AwayScore.Write(bw);
            return count;
        }

        /// <summary>
        /// Lays out the header: match info, both box scores, the per-block frame count, TotalFrame,
        /// the player ids, the quarter start frames, the key-frame count, the key-frame blocks,
        /// then the header size and total size as ints.
        /// </summary>
        private void WriteBasicInfo(BinaryWriter bw)
        {
            int count = 0;
            count += WriteInfo(bw);
            count += WriteGameScore(bw);
            bw.Write(VideoManager.PerDivFrameNum);
            count += 4;
            bw.Write(TotalFrame);
            count += 4;

            bw.Write((short)lAllPlayer.Count);
            count += 2;

            foreach (var player in lAllPlayer)
            {
                bw.Write(player);
                count += 8;
            }
            bw.Write((short)lQuarterFrame.Count);
            count += 2;

            foreach (var frame in lQuarterFrame)
            {
                bw.Write(frame);
                count += 4;
            }

            // Reserves the 10 bytes written outside the blocks below: the 2-byte key-frame count
            // plus the two 4-byte ints at the end.
            count += 10;

            bw.Write((short)VideoManager.KeyFrameLstLength);
            // Adding every block's Length before writing any of them makes count the full header
            // size, so each block's Pos can point past the header into the frame stream.
            count += lFrameDiv.Sum(div=>div.Length);
            foreach (var div in lFrameDiv)
            {
                // Example: with a 1200-byte header and the frame at Index 30 at Pos 4000, the
                // block's Pos becomes 5200.
                div.Pos = LstFrame[div.Index].Pos + count;
                div.Writer(bw);
            }

            bw.Write(count);
            // Last throws on an empty LstFrame, so at least one frame is required; if frame Pos
            // values count from the first frame, all equals the total byte length of header plus
            // frames.
            var lastFrame = LstFrame.Last();
            int all = lastFrame.Pos + lastFrame.Length + count;
            bw.Write(all);
        }
        /// <summary>
        /// Frames follow one another with no separators, so a reader finds the next frame only
        /// through each header's bits.
        /// </summary>
        public void WriteFrame(BinaryWriter bw)
        {
            for (int i = 0; i < LstFrame.Count; i++)
            {
                LstFrame[i].Writer(bw);
            }
        }
        public void Writer(BinaryWriter bw)
        {
            WriteBasicInfo(bw);
            WriteFrame(bw);
        }
    }
    /// <summary>
    ///  这个是直播的帧数据结构，显然不再通用
    /// </summary>
    public class GameOldInfo
    {
        public FramePlayer[] oldHomePlayer;
        public FramePlayer[] oldAwayPlayer;
        public FrameBall oldBall;
        public FrameScore oldScore;
        public FrameTime oldTime;
        public Dictionary<int,FrameShortPlayer> shortPlayerDic = new Dictionary<int, FrameShortPlayer>();
    }
}
