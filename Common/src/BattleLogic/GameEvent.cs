/*
 * A queued match event with its kind, the logic frame at which GameInfo.PopEvent may release it,
 * and loosely typed parameters whose meaning depends on the event kind.
 */
namespace BattleLogic
{
    /// <summary>
    /// 比赛事件，StartFrame（逻辑帧）到了才处理；Param4、Param5一般是相关球员
    /// </summary>
    public class GameEvent
    {
        public GameEventType EventType;
        public int StartFrame;
        public int Param1;
        public long Param2;
        public int Param3;
        public object Param4;
        public object Param5;
        /// <summary>
        /// Empty unless the creator sets a spot, as the shot-clock and quarter throw-ins do.
        /// </summary>
        public Position Pos = Position.Empty;

        public GameEvent(GameEventType eventType)
        {
            EventType = eventType;
        }
    }
}
