/*
 * Tracks one possession: how it started, its start frame, and the shot-clock frames left, starting
 * from 24 seconds converted to frames.
 */
namespace BattleLogic
{
    /// <summary>
    /// 一个回合（进攻时间24秒）
    /// </summary>
    public class Round
    {
        public const int RoundSeconds = 24;
        public StartNewRoundType StartType;
        public int StartFrame;
        /// <summary>
        /// 进攻时间剩余帧数
        /// </summary>
        public int RemainFrame = TimeFrameConverter.GetFrame(RoundSeconds);
    }
}
