/*
 * Converts between seconds, milliseconds and logic frames at the fixed FrameRate, with rounding
 * set per overload.
 */
using System;
using Common;
using TalveNia.Framework;

namespace BattleLogic
{
    /// <summary>
    /// 时间与逻辑帧的换算，每秒StartUpConstValue.FrameRate（30）帧
    /// </summary>
    public static class TimeFrameConverter
    {
        private const int FrameRate = StartUpConstValue.FrameRate;

        /// <summary>
        /// 秒转帧数，四舍五入
        /// </summary>
        public static int GetFrame(double seconds)
        {
            // Halves round away from zero: 0.05 seconds times 30 is 1.5, giving 2 frames.
            return (int)Math.Round(seconds * FrameRate, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// 秒转帧数，保留小数
        /// </summary>
        public static Fix64 GetFrame(Fix64 seconds)
        {
            // No rounding, so fractional frames are kept.
            return seconds * FrameRate;
        }

        /// <summary>
        /// 秒转帧数，四舍五入（如0.1秒为3帧）
        /// </summary>
        public static int GetFrameFixToInt(Fix64 seconds)
        {
            return Formula.RoundToInt(seconds * FrameRate);
        }

        /// <summary>
        /// 帧数转秒
        /// </summary>
        public static Fix64 ConvertFrameToSecondInF64(int frame)
        {
            // Fixed-point division keeps fractions of a second.
            return (Fix64)frame / FrameRate;
        }

        /// <summary>
        /// 毫秒转帧数，四舍五入
        /// </summary>
        public static int ConvertMilliSecondsToFrame(int milliSeconds)
        {
            // The product is formed in int before dividing by 1000.0. At 30 frames per second, 50
            // ms is 1.5 frames, which rounds to 2.
            return (int)Math.Round(milliSeconds * FrameRate / 1000.0, MidpointRounding.AwayFromZero);
        }
    }
}
