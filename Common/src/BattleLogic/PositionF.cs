/*
 * A mutable pair of double coordinates X and Y, set by the constructor and changeable afterward.
 */
namespace BattleLogic
{
    /// <summary>
    /// 二维向量类（浮点数）
    /// </summary>
    public class PositionF
    {
        public PositionF(double x, double y)
        {
            this.X = x;
            this.Y = y;
        }

        public double X { get; set; }
        public double Y { get; set; }
    }
}
