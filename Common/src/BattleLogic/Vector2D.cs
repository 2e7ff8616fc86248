/*
 * Line through two pixel positions, measured against with integer math.
 */
namespace BattleLogic
{
    /// <summary>
    /// 由起点和终点确定的二维向量（像素）
    /// </summary>
    public class Vector2D
    {
        private Position start;
        private Position end;

        public Vector2D(Position start, Position end)
        {
            this.start = start;
            this.end = end;
        }

        /// <summary>
        /// 点到向量所在直线的距离（像素，四舍五入）；起点终点重合时为点到起点的距离
        /// </summary>
        public int DistancePointToVector2D(Position pos)
        {
            long dx = end.X - start.X;
            long dy = end.Y - start.Y;
            long lenSq = dx * dx + dy * dy;
            if (lenSq == 0)
            {
                return start.Distance(pos);
            }
            // cross equals the distance times the line length, so distance² is cross²/lenSq,
            // rounded by adding lenSq/2 before dividing. Example: start (0,0), end (3,0), pos
            // (1,2) gives lenSq 9 and cross 6, so (36 + 4) / 9 = 4 goes to LSqrt.
            long cross = dx * (pos.Y - start.Y) - dy * (pos.X - start.X);
            return Formula.LSqrt((cross * cross + lenSq / 2) / lenSq);
        }
    }
}
