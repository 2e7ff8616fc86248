/*
 * Tracks one team's fouls for a single quarter and decides whether the team is in the bonus.
 * AddCount splits each foul by whether more than 120 seconds remained. IsBonusFreeThrow applies
 * one set of limits for quarter 4 or lower and another set beyond it.
 */
using Common;

namespace BattleLogic
{
    /// <summary>
    /// 记录队伍犯规信息
    /// </summary>
    public class TeamFoul
    {
        private readonly static Fix64 TwoMinituesSeconds = (Fix64)120;

        /// <summary>
        /// 目前的节数
        /// </summary>
        private int quarter;
        /// <summary>
        /// 总计犯规记录
        /// </summary>
        private int count;
        /// <summary>
        /// 四个节中，前两分钟以外的犯规记录
        /// </summary>
        private int notIn2MinCount;
        /// <summary>
        /// 四个节中，前两分钟以内的犯规记录
        /// </summary>
        private int in2MinCount;

        public TeamFoul(int quarter)
        {
            this.quarter = quarter;
            this.count = 0;
            this.notIn2MinCount = 0;
            this.in2MinCount = 0;
        }

        /// <summary>
        /// 获取总计犯规次数
        /// </summary>
        public int GetTotalCount()
        {
            return count;
        }

        /// <summary>
        /// 增加犯规记录
        /// </summary>
        /// <param name="count"></param>
        /// <param name="seconds">距离目前节结束还剩余多长时间</param>
        public void AddCount(int count, Fix64 seconds)
        {
            this.count += count;
            // Exactly 120 seconds left counts toward in2MinCount, so in2MinCount holds fouls
            // committed with 120 seconds or less remaining in the quarter.
            if (seconds > TwoMinituesSeconds)
            {
                notIn2MinCount += count;
            }
            else
            {
                in2MinCount += count;
            }
        }

        /// <summary>
        /// 判定是否是罚球犯规
        /// </summary>
        public bool IsBonusFreeThrow()
        {
            bool isBonus = false;
            if (quarter <= 4)
            {
                //五次以上犯规为罚球
                if (count > 4)
                {
                    isBonus = true;
                }
                else if (quarter == 4 && notIn2MinCount < 4 && in2MinCount > 1)
                {
                    isBonus = true;
                }
            }
            else
            {
                //四次以上犯规为罚球
                if (count > 3)
                {
                    isBonus = true;
                }
                else if (notIn2MinCount < 3 && in2MinCount > 1)
                {
                    isBonus = true;
                }
            }
            return isBonus;
        }
    }
}
