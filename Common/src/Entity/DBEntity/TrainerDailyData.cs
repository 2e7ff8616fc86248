/*
 * Trainer entry with an ID and level, plus a private list of daily time windows.
 */
using System.Collections.Generic;

namespace Entity.DBEntity
{
    public class TrainerDailyData
    {
        public int Id;
        public int level;
        private List<TrainerDailyTimeData> DailyTimeList = new List<TrainerDailyTimeData>();   //托管时间，用表格读取，服务器读取的时候，先转化成List方便操作

    }
}
