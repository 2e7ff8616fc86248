using System.Collections.Generic;

namespace Entity.DBEntity
{
    [System.Serializable]
    public class DBPlayerStatInSeason
    {
        /// <summary>
        /// Zero here means an offseason entry, so it cannot be used on its own to tell two
        /// offseason records apart.
        /// </summary>
        public long SeasonId;       //休赛期现在还没有赛季ID，如果是休赛期的话ID为0
        public int SeasonIndex;     //赛季序号
        public int LeagueLevel;     //联赛等级
        public long TeamId;         //队伍ID
        //属性依次是：mins, pts, fgm, fga, tpm, tpa, ftm, fta, Leak, Sec
        //reb, ast, stl, blk
        public List<List<DBPlayerStat>> PlayerStats = new List<List<DBPlayerStat>>();

        /// <summary>
        /// Creates ten empty inner lists, one per name on the first attribute line above, so
        /// indexes 0 to 9 exist right after construction.
        /// </summary>
        public DBPlayerStatInSeason()
        {
            for(int i = 0; i < 10; ++i)
            {
                PlayerStats.Add(new List<DBPlayerStat>());
            }
        }
    }

    [System.Serializable]
    public class DBPlayerBornInfo
    {
        public int Type;                //类型：0=UGC 1=本地员工 2=青训
        public int LeagueLevel;         //这个是联赛等级
        public int DraftOrder;          //选秀/受培养左 顺序
        public int TeamCountry;         //队属国家
        public long TeamId;             //战队ID
        public int TeamIcon;            //队标
        public string TeamName = string.Empty; //战队名
    }

    [System.Serializable]
    public class DBPlayerFirstMatch
    {
        public long MatchTime;      //比赛时间
        public long HomeId;         //出队TeamId
        public long AwayId;         //客场TeamId
        public int Score;           //得分数
        public int Reb;
        public int Steal;
        public int Assist;
        public int Block;
        public string HomeName = string.Empty;     //主队战队名
        public string AwayName = string.Empty;     //客场队战队名
    }

    [System.Serializable]
    public class DBPlayerTotalData
    {
        public int TotalScore;      //最高总得分
        public int TotalReb;        //最高总篮板
        public int TotalSteal;      //最高总抢断
        public int TotalAssist;     //最高总助攻
        public int TotalBlock;      //最高总盖帽
        public int TotalTimes;      //总上场次数
    }

    /// <summary>
    /// A player can hold several of these, one per Type value listed below.
    /// </summary>
    [System.Serializable]
    public class DBPlayerMaxRecord
    {
        public int Type;            //类型：1=评分 2=得分 3=篮板 4=助攻 5=抢断 6=盖帽
        public long MatchTime;      //比赛时间
        public int Number;          //纪录值
        public long HomeId;         //出队TeamId
        public long AwayId;         //客场TeamId
        public string HomeName = string.Empty;     //主队战队名
        public string AwayName = string.Empty;     //客场队战队名
    }

    [System.Serializable]
    public class DBPlayerHonor
    {
        public int SeasonIndex;     //赛季
        public int LeagueLevel;     //联赛等级
        public long TeamId;         //队伍ID
        public List<int> Awards = new List<int>();      //获得奖项
    }

    [System.Serializable]
    public class DBPlayerTransfer
    {
        public int SeasonIndex;     //赛季
        public long Time;           //转会时间
        public int FromTeamIcon;    //原队标
        public long FromTeamId;     //原队Id
        public string FromTeamName = string.Empty; //原队战队名
        public int ToTeamIcon;      //新队标
        public long ToTeamId;       //新队Id
        public string ToTeamName = string.Empty;   //新队战队名
        public long Price;          //转会身价
    }

    /// <summary>
    /// Every part starts as an empty object or list, so a new history can be read without null
    /// checks.
    /// </summary>
    [System.Serializable]
    public class DBPlayerHistory
    {
        public DBPlayerBornInfo BornInfo = new DBPlayerBornInfo(); //诞生信息
        public DBPlayerFirstMatch FirstMatch = new DBPlayerFirstMatch(); //首场正式比赛
        public DBPlayerTotalData TotalData = new DBPlayerTotalData(); //累积数据
        public List<DBPlayerMaxRecord> MaxRecords = new List<DBPlayerMaxRecord>(); //最高纪录
        public List<DBPlayerHonor> Honors = new List<DBPlayerHonor>(); //获得荣誉
        /// <summary>
        /// The team names and icons are stored inside each transfer entry and are not looked up by
        /// team id.
        /// </summary>
        public List<DBPlayerTransfer> Transfers = new List<DBPlayerTransfer>();   //转会记录
    }
}
