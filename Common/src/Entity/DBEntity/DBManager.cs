/*
 * Holds the records for cup brackets, lottery betting teams and schedules, and played matches,
 * plus a few helpers that read or change them. DBLotteryTeam.Bet uses its Version number as a
 * compare-and-increment guard under a lock, so only one of several concurrent bets made against
 * the same version is accepted. DBMatch decides whether a team's roster is settled for a match and
 * returns that roster. MatchRecordTeam keeps its per-player rows in a public list and builds a
 * private dictionary from it in Init. That dictionary is what per-player box-score lookups read.
 */
using System;
using System.Collections.Generic;

namespace Entity.DBEntity
{
    /// <summary>
    /// Cup bracket state: teams still playing, teams knocked out, the current round number and the
    /// ids of that round's matches.
    /// </summary>
    public class DBCup
    {
        public long _id;
        public List<long> InGameTeams = new List<long>();
        public List<long> EliminateTeams = new List<long>();
        public int LeagueLevel;
        public long SeasonId;
        public int MatchServer;
        public int MatchServerClass;
        public int CurRound; // 当前轮次
        public List<long> ThisRoundMatch = new List<long>(); // 当前轮次的比赛

        /// <summary>
        /// Starts false and SetRepair can only turn it on; nothing here turns it back off.
        /// </summary>
        private bool IsRepair = false;  // 杯赛是否进行补偿

        public DBCup()
        {
        }

        public void SetRepair()
        {
            IsRepair = true;
        }

        public bool GetRepair()
        {
            return IsRepair;
        }
    }

    /// <summary>
    /// Bet info for one round: Bet adds to BetNumbers on every accepted call but replaces BetValues
    /// with the latest selection.
    /// </summary>
    public class DBBetInfo
    {
        public List<int> BetValues = new List<int>();  // 投注数值
        public int BetNumbers;                         // 投注次数
        public int RightCount;                         // 中奖次数(投注命中的个数)

        public DBBetInfo()
        {
        }
    }

    public class DBLotteryTeam
    {
        public long _id;
        public string Name;
        public int Logo;
        public int Country;
        /// <summary>
        /// Bet accepts a call only when the caller passes this exact value, and each accepted call
        /// raises it by one.
        /// </summary>
        public int Version;                            // 下注版本号，用作多线程安全
        public int BetMatchCount;                      // 下注会合数
        public int WinMatchCount;                      // 命中的会话数
        public long WinMoney;                          // 累计赢到的金钱
        public DBBetInfo CurRoundBetInfo = new DBBetInfo();                                     // 当前轮的下注信息
        public List<DBLotteryRewardHistory> LotteryHistory = new List<DBLotteryRewardHistory>();// 历史投注发奖信息

        /// <summary>
        /// Only Bet takes this lock; AddRewardHistory and the rank getter and setter do not.
        /// </summary>
        private object LockObj = new object();  // 锁
        private int RankIndex = int.MaxValue;   // 意外情况下，可能排序数据不对，此时就放置最后


        public DBLotteryTeam()
        {
        }


        /// <summary>
        /// Appends one entry per call with no check on index, so calling twice with the same index
        /// stores two entries.
        /// </summary>
        public void AddRewardHistory(int index, int rightCount, int betCount, long money)
        {
            DBLotteryRewardHistory history = new DBLotteryRewardHistory();
            history.Index = index;
            history.RightCount = rightCount;
            history.Money = money;
            history.BetCount = betCount;

            this.LotteryHistory.Add(history);
        }


        public int GetRankIndex()
        {
            return this.RankIndex;
        }

        public void SetRankIndex(int rankIndex)
        {
            this.RankIndex = rankIndex;
        }

        /// <summary>
        /// Example: Version is 3 and two callers both read 3; the first call passes 3, so Version
        /// becomes 4, count is added and the values are replaced, and it returns true; the second
        /// call still passes 3, does not match 4, changes nothing and returns false, so that caller
        /// must read Version again before retrying.
        /// </summary>
        public bool Bet(int count, List<int> betValues, int version)
        {
            bool isSucc = false;

            lock (this.LockObj)
            {
                if (version == this.Version)
                {
                    this.Version += 1;        // 下注顺利完成
                    this.CurRoundBetInfo.BetNumbers += count;
                    // Cleared first so the list holds only this call's values, not values left
                    // from earlier bets.
                    this.CurRoundBetInfo.BetValues.Clear();
                    this.CurRoundBetInfo.BetValues.AddRange(betValues);

                    isSucc = true;
                }
            }

            return isSucc;
        }
    }

    /// <summary>
    /// Lottery schedule; each day and timestamp starts at its type's maximum, so a check like now
    /// &gt;= time stays false until a real value is set.
    /// </summary>
    public class LotteryTime
    {
        public bool IsBetTime = false;                                       // 当前是否开始下注
        public int NextRoundStartDay = int.MaxValue;                         // 下一轮彩票开始时间,天数
        public long NextRoundStartTime = Int64.MaxValue;                     // 下一轮彩票开始时间,时间戳	
        public int NextRunLotteryDay = int.MaxValue;                         // 下一轮开奖的时间,天数
        public long NextRunLotteryTime = Int64.MaxValue;                     // 下一轮开奖的时间,时间戳
        public long RankRewardTime = Int64.MaxValue;                         // 排行奖励的时间戳	

    }

    #region DBMatch
    /// <summary>
    /// One match between a home team and an away team, with team info, records, arena, replay data
    /// and playoff links.
    /// </summary>
    [System.Serializable]
    public class DBMatch
    {
        public long _id;
        public long home_id;
        public long away_id;
        public long begin_time;
        public long modify_time;
        public string result;
        public int finish;
        public long season_id;
        public int type;
        public int round;

        public int win;

        public int calc_sign
        {
            get;
            set;
        }
        public long finish_time
        {
            get;
            set;
        }

        public int random_seed;
        public int home_score;
        public int away_score;
        public int seted_home_players;
        public int seted_away_players;
        public long league_id; //针对杯赛重新跑程序.时杯赛对应的联赛ID,方便回溯获取对阵双方信息
        public TeamBasicInfo home_info = new TeamBasicInfo();
        public TeamBasicInfo away_info = new TeamBasicInfo();
        public TeamRecordInfo home_record = new TeamRecordInfo();
        public TeamRecordInfo away_record = new TeamRecordInfo();
        public MatchArena Arena = new MatchArena();
        public MatchRecord MatchRecord = new MatchRecord();//临时使用,客户端保存录像用

        public long next_playoff_match_id;  //保存下一场季后赛比赛的ID

        public bool is_refresh_home_roster; //主队是否更新了阵容,阵容只有在下一场比赛才生效
        public bool is_refresh_away_roster; //客队是否更新了阵容,阵容只有在下一场比赛才生效
        public int match_server_class; //比赛专属机房
        public bool is_playoffs_final; // 是否已经是季后赛决赛
        public PlayoffsTimeInfo PlayoffsTimeInfo = new PlayoffsTimeInfo();//季后赛比赛时间信息
        public bool is_calc;  //是否已经计算工资和奖金.录像改成只保留最后两天
        public bool IsErrorHomeId;     //主队ID错误，相当于作为假匹配战表记战绩，调查程序是否有逻辑BUG
        public bool IsErrorAwayId;     //客队ID错误，相当于作为假匹配战表记战绩，调查程序是否有逻辑BUG
        public int BeginDays;         //比赛开始时间(天数)
        public int GameCount;   //计算总共进行了多少场比赛，(当前只有服务器计算胜平负的时候才会赋值)
        public bool IsBetMatch;       // 是否是彩票比赛
        public DBMatch()
        { 
        }

        /// <summary>
        /// Saves the roster to dic
        /// </summary>
        public void SaveBothPlayerListToDic()
        {
            // Each side is checked on its own, so a null home_info still lets away_info build its
            // dictionary, and the reverse.
            if (this.home_info != null)
            {
                this.home_info.SavePlayerListToDic();
            }
            
            if (this.away_info != null)
            {
                this.away_info.SavePlayerListToDic();
            }
        }

        /// <summary>
        /// Determines whether is my match the specified teamId.
        /// </summary>
        /// <returns><c>true</c> if is my match the specified teamId; otherwise, <c>false</c>.</returns>
        /// <param name="teamId">Team identifier.</param>
        public bool IsMyMatch(long teamId)
        {
            // Returns true if teamId matches either side; if no side matches, the match is not
            // this team's.
            if (this.home_id == teamId)
            {
                return true;
            }

            if (this.away_id == teamId)
            {
                return true;
            }

            return false;
        }

        public bool IsSetRoster(long timeStamp, long teamId)
        {
            // Once timeStamp is strictly past begin_time, this returns true for any teamId, even
            // one that is not in the match; at exactly begin_time it falls through to the per-team
            // flags.
            if (timeStamp > this.begin_time)
            {
                return true;
            }

            // Before start, a team counts as set only if its own side's flag equals 1; any other
            // flag value counts as not set.
            if (this.home_id == teamId && this.seted_home_players == 1)
            {
                return true;
            }
            else if (this.away_id == teamId && this.seted_away_players == 1)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Determines whether setted the roster message thas specified teamId and timeStamp.
        /// </summary>
        /// <returns><c>true</c> if this player setted roster in the match; otherwise, <c>false</c>.</returns>
        /// <param name="timeStamp">Time stamp.</param>
        /// <param name="teamId">Team identifier.</param>
        /// <param name="roster">Roster.</param>
        public bool TryGetSetRoster(long timeStamp, long teamId, out Entity.BattleLogic.Roster roster)
        {
            // roster stays null whenever the method returns false.
            roster = null;

            if (this.IsSetRoster(timeStamp, teamId))
            {
                // Any teamId other than home_id takes the away branch, so after start time a team
                // outside the match also receives the away roster.
                if (this.home_id == teamId)
                {
                    // Hands back the result of Clone rather than the stored roster field itself.
                    roster = this.home_info.roster.Clone();
                }
                else
                {
                    roster = this.away_info.roster.Clone();
                }

                return true;
            }

            return false;
        }
    }



    /// <summary>
    /// Replay and result data for one match: per-side player records, scores, bonus-point types,
    /// quarter end frames, ticket report, morale, injuries and buzzer-beater info.
    /// </summary>
    [System.Serializable]
    public class MatchRecord
    {
        public MatchRecordTeam HomeRecord = new MatchRecordTeam(); //主队比赛数据
        public MatchRecordTeam AwayRecord = new MatchRecordTeam(); //客队比赛数据

        public global::BattleLogic.TeamScore HomeScore;
        public global::BattleLogic.TeamScore AwayScore;

        //球队加分类型
        public int[] HomeAddPointType = new int[8]; //主队加分
        /// <summary>
        /// Both bonus-point arrays are created with a fixed length of 8 entries.
        /// </summary>
        public int[] AwayAddPointType = new int[8]; //客队加分
        public List<int> QuarterOverFrame = new List<int>();                           //记录每次结束的帧 里面存的是2个数,第一个是四分之一秒数,第二个是Time的tag                                                    
        public DBTicketsSellReport TicketSellReport; //门票单子
        /// <summary>
        /// Both sides start at morale 2 unless a match sets another value.
        /// </summary>
        public int HomeMorale = 2;//本场比赛组织动态
        public int AwayMorale = 2;//本场比赛组织动态
        public List<PlayerInjury> InjuryList = new List<PlayerInjury>();//本场比赛受伤的人
        public global::BattleLogic.BuzzerBeater BuzzerBeater = new global::BattleLogic.BuzzerBeater();
        public bool IsFakeMatch = false; //是否是假匹配比赛
    }

    /// <summary>
    /// Per-team box scores: LstPerson is the public list of player rows, and DicPerson is a private
    /// index keyed by RoleID that is filled only by Init.
    /// </summary>
    [System.Serializable]
    public class MatchRecordTeam
    {
        public System.Collections.Generic.List<MatchRecordPerson> LstPerson
            = new System.Collections.Generic.List<MatchRecordPerson>();

        private Dictionary<long, MatchRecordPerson> DicPerson
            = new Dictionary<long, MatchRecordPerson>();

        /// <summary>
        /// Must run once after LstPerson is filled; before that every player lookup returns 0.
        /// Dictionary.Add throws on a repeated RoleID, so a second Init call or two rows with the
        /// same RoleID throws.
        /// </summary>
        public void Init()
        {
            for (int index = this.LstPerson.Count - 1; index >= 0; index--)
            {
                this.DicPerson.Add(this.LstPerson[index].RoleID, this.LstPerson[index]);
            }
        }

        public double GetPersonalBoxScoreByType(long RoleID, global::BattleLogic.BoxScoreType type)
        {
            // An unknown RoleID gives 0, the same as a real zero stat.
            if (!this.DicPerson.ContainsKey(RoleID)) return 0;
            return this.DicPerson[RoleID].GetBoxScore(type);
        }

        /// <summary>
        /// Team totals are stored in their own row; GetTeamBoxScore reads this row and does not add
        /// up LstPerson.
        /// </summary>
        public MatchRecordPerson TeamBox = new MatchRecordPerson();

        public double GetTeamBoxScore(global::BattleLogic.BoxScoreType type)
        {
            return this.TeamBox.GetBoxScore(type);
        }
    }
    #endregion DBMatch
}
