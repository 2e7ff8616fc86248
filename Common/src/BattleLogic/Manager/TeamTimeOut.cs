/*
 * Per-team timeout state: timeouts left, the timeouts called, and a stamina-timeout frame.
 */
using System.Collections.Generic;

namespace BattleLogic.Manager
{
    /// <summary>
    /// 球队的暂停：剩余次数、本节的暂停记录、最近一次暂停的帧
    /// </summary>
    public class TeamTimeOut
    {
        public int TotalCount;
        public List<TimeOutEntity> TimeOutList = new List<TimeOutEntity>();
        public int LastStaminaIimeOutFrame;
    }
}
