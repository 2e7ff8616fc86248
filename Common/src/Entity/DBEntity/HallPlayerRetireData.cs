/*
 * Data for retired players. PlayerRetireData keeps a snapshot of body, nationality, attribute
 * history, career totals and per-season stats. PlayerFameData keeps rank values and one
 * PlayerHistoryData per team ID, and each of those holds stay spans, fixed-size totals, honors and
 * display rows. These types reuse DBPlayerHistory, DBPlayerTotalData, DBPlayerHonor and
 * DBPlayerStatInSeason from the player stat records.
 */
using System.Collections.Generic;

namespace Entity.DBEntity
{
    public class PlayerRetireData
    {
        public int BMI;                                 //球员的BMI
        public int Age;                                 //球员的年龄
        public int Height_ms;                           //球员身高
        public int Country;                             //球员国籍
        public int Number;
        //什么时候去世的，生前有没有名树雕像 =》这两个外面UI处理
        public long RetireTime;                         //退休时间
        public int BornSeason;                          //留洋，新秀,本地诞生进入联赛的时间
        /// <summary>
        /// Fixed at 101 slots from construction; a write beyond index 100 throws
        /// IndexOutOfRangeException.
        /// </summary>
        public int[] HistoryAttribute = new int[101];        //球员的属性历史，由外面属性转化部分来加的
        public DBPlayerTotalData PlayerTotalData = new DBPlayerTotalData();     //单场最高获得的时候顺便赋值一下
        public List<HallPlayerShowData> NeedShow = new List<HallPlayerShowData>(); //需要展示的数据，在添加的地方赋值
        public DBPlayerHistory History = new DBPlayerHistory(); //历史数据，在添加的地方赋值,退休的时候赋值上去
        public List<DBPlayerStatInSeason> CareerStat = new List<DBPlayerStatInSeason>();    //赛季期间的统计数据，这个一直会在返回的时候发过去
    }

    public class PlayerFameData
    {
        /// <summary>
        /// Maps an int rank category to a rank value; adding the same key twice with Add throws.
        /// </summary>
        public Dictionary<int, int> RankList = new Dictionary<int, int>();   //积分排名，得分排名，篮板，篮板，助攻，抢断，盖帽
        public Dictionary<long, PlayerHistoryData> PlayerInTeamData = new Dictionary<long, PlayerHistoryData>();   //球队详细数据，Key球队ID
    }

    public class PlayerHistoryData
    {
        public long TeamId;
        public List<PlayerStayTeamData> PlayerStayData = new List<PlayerStayTeamData>();          //留队数据，？赛季到？赛季
        /// <summary>
        /// Fixed seven-slot array indexed by position, so writers and readers must agree on the
        /// slot order.
        /// </summary>
        public int[] PlayerTotalData = new int[7];          //在这个球队里的数据，合计出场次数,得分，篮板，助攻，抢断，盖帽
        public List<DBPlayerHonor> Honors = new List<DBPlayerHonor>();         //获得荣誉
        public List<HallPlayerShowData> NeedShow = new List<HallPlayerShowData>();            //生涯数据，到头来，还是要外面重新打包，显示16项数据是怎么样的，这个到外面处理
    }

    [System.Serializable]
    public class PlayerHistoryAttribute
    {
        public int Type;        //属性类型
        public int Value;       //属性值
    }

    public class PlayerStayTeamData
    {
        public int StartSeason;     //开始赛季
        public int EndSeason;       //退队赛季
    }

    public class HallPlayerShowData
    {
        public int Type;        //类型，1,得分，2篮板，3事件
        public int Times;       //事件次数，比赛
        public int Score;       //记录数字
    }
}
