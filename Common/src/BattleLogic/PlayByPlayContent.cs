/*
 * Data for one play-by-play line, with up to four numeric parameters.
 */
namespace BattleLogic
{
    /// <summary>
    /// 一条文字直播：节剩余秒数、文字Id与参数
    /// </summary>
    public class PlayByPlayContent
    {
        public int QuarterTime;
        public int LiveTextId;
        public int Index;
        public long Param1;
        public long Param2;
        public long Param3;
        public long Param4;
    }
}
