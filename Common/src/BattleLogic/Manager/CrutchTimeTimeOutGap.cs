/*
 * One row of timeout score-gap limits: a second mark, a minimum and a maximum.
 */
namespace BattleLogic.Manager
{
    /// <summary>
    /// 关键时刻暂停的分差范围（lastminute_timeout表的一行）
    /// </summary>
    public class CrutchTimeTimeOutGap
    {
        public int Second;
        public int Min;
        public int Max;
    }
}
