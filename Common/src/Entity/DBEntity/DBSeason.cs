/*
 * Season record stored in MongoDB and keyed by _id: its index, finished flag, stage and round
 * counters, start, playoff-start and finish times, maximum regular and playoff days, and
 * maintenance time.
 */
namespace Entity.DBEntity
{
    public class DBSeason
    {
#region --MongoDB存储需要字段
        public long _id;                            //--赛季ID
        public int season_index;                    //赛季是第几赛季
        public bool is_finish;                      //赛季是否结束
        public int stage;
        public int round;
        public long start_time;                     //赛季开始的时间
        public long start_playoff_time;             //赛季季后赛阶段开始时间
        public long finish_time;                    //赛季结束时间
        public int RegularMaxDay;
        public int PlayoffMaxDay;
        public int MaintainceTime;  // 赛季开赛前erp维护的总时间(毫秒)
#endregion
    }
}
