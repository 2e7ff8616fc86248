/*
 * Trainer data with level, league level, training percent, price and attribute weight, plus a
 * day's start and end time window.
 */
namespace Entity.DBEntity
{
    public class TrainerData
    {
        public int Id;
        public int level;   //教练ID=level，如果一个ID教练没有了就继续往下找
        public int Leaguelevel;     //80级教练需要上传
        public int Percent;     //托管时间内的训练次数百分比，比如50为托管训练次数-50%
        public int Price;       //出售当时的托管价格
        public int Attribute;   //获得属性所占比重
    }

    public class TrainerDailyTimeData
    {
        public int Day;
        public long StartTime;
        public long EndTime;
    }
}
