/*
 * Remembers a team's most recent pass: the logic frame it happened on and the receiving player,
 * both written together by SetInfo.
 */
namespace BattleLogic
{
    /// <summary>
    /// 传球信息
    /// </summary>
    public class TeamPassBallInfo
    {
        /// <summary>
        /// 记录每次传球的逻辑帧
        /// </summary>
        private int lastPassBallFrame;

        /// <summary>
        /// 记录最后传球给谁了
        /// </summary>
        private Player lastPassBallPlayer;

        public TeamPassBallInfo()
        {
            // A far-past frame, so subtracting it from a game frame yields a very large gap until
            // a pass is recorded.
            lastPassBallFrame = -1000000;
            lastPassBallPlayer = null;
        }

        /// <summary>
        /// 每次传球的逻辑帧
        /// </summary>
        public int LastPassBallFrame
        {
            get { return lastPassBallFrame; }
        }

        /// <summary>
        /// 最后传球接球的队员
        /// </summary>
        public Player LastPassBallPlayer
        {
            get { return lastPassBallPlayer; }
        }

        /// <summary>
        /// 设置最后传球信息
        /// </summary>
        public void SetInfo(int gameFrame, Player player)
        {
            lastPassBallFrame = gameFrame;
            lastPassBallPlayer = player;
        }

        /// <summary>
        /// 重置传球帧
        /// </summary>
        public void Clear()
        {
            // Only the frame is reset; LastPassBallPlayer keeps the last receiver.
            lastPassBallFrame = -1000000;
        }
    }
}
