/*
 * Integer court point in pixels, with conversions to and from centimetres at a fixed 3 cm per
 * pixel. Equality compares coordinates, not references. This is what lets callers test against
 * Empty, which hands out a fresh object each time.
 */
using Common;

namespace BattleLogic
{
    /// <summary>
    /// 球场上的位置，单位为像素。球场约1010x604像素，1像素为3厘米（两条边线相距514像素，约15.4米）
    /// </summary>
    public class Position
    {
        /// <summary>
        /// 每像素的厘米数
        /// </summary>
        private const int CMPerPixel = 3;

        public int X;
        public int Y;

        /// <summary>
        /// 空位置（未设置），每次取得一个新对象，用==判断
        /// </summary>
        public static Position Empty
        {
            get { return new Position(0, 0); }
        }

        public Position(int x, int y)
        {
            X = x;
            Y = y;
        }

        public Position Clone()
        {
            return new Position(X, Y);
        }

        /// <summary>
        /// 两点距离（像素，四舍五入）
        /// </summary>
        public int Distance(Position other)
        {
            // The squares are summed as long, so large gaps do not overflow int before
            // Formula.LSqrt.
            long dx = other.X - X;
            long dy = other.Y - Y;
            return Formula.LSqrt(dx * dx + dy * dy);
        }

        /// <summary>
        /// 两点的实际距离（厘米，四舍五入）
        /// </summary>
        public int DistanceActualLength(Position other)
        {
            // Each difference is scaled to centimetres in long arithmetic, so a 10-pixel gap
            // becomes 30 cm.
            long dx = (long)(other.X - X) * CMPerPixel;
            long dy = (long)(other.Y - Y) * CMPerPixel;
            return Formula.LSqrt(dx * dx + dy * dy);
        }

        /// <summary>
        /// 以本点为圆心，角度angle（度，从x轴正向转向y轴正向）、半径radius（厘米）处的点
        /// </summary>
        public Position GetPosByAngleRadius(int angle, int radius)
        {
            Fix64 radian = Formula.GetRadian(angle);
            // The radius is converted from centimetres to pixels before the fixed-point
            // trigonometry. A 300 cm radius becomes 100 pixels, so at angle 0 the point is 100
            // pixels along +X.
            Fix64 r = (Fix64)GetPix(radius);
            return new Position(X + Formula.RoundToInt(Fix64.Cos(radian) * r), Y + Formula.RoundToInt(Fix64.Sin(radian) * r));
        }

        /// <summary>
        /// 厘米转像素（四舍五入）
        /// </summary>
        public static int GetPix(int actualLength)
        {
            // Rounds half away from zero by adding or subtracting 1 (3/2 in integer math) before
            // dividing. So 4 cm gives 5/3 = 1, 5 cm gives 6/3 = 2, and -5 cm gives -6/3 = -2.
            return (actualLength >= 0 ? actualLength + CMPerPixel / 2 : actualLength - CMPerPixel / 2) / CMPerPixel;
        }

        /// <summary>
        /// 像素转厘米
        /// </summary>
        public static int ToActualLength(int pix)
        {
            return pix * CMPerPixel;
        }

        public static bool operator ==(Position a, Position b)
        {
            // The same reference, including two nulls, is equal; a single null is unequal.
            if (ReferenceEquals(a, b))
            {
                return true;
            }
            if (ReferenceEquals(a, null) || ReferenceEquals(b, null))
            {
                return false;
            }
            return a.X == b.X && a.Y == b.Y;
        }

        public static bool operator !=(Position a, Position b)
        {
            return !(a == b);
        }

        public override bool Equals(object obj)
        {
            // Delegates to ==, so any object that is not a Position compares as null and is
            // unequal.
            return this == obj as Position;
        }

        public override int GetHashCode()
        {
            // The hash mixes both coordinates, so points equal under == share a hash.
            return X * 10007 + Y;
        }
    }
}
