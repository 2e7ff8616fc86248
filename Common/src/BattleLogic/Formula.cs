/*
 * Integer and fixed-point geometry for the match: square roots, an isosceles triangle, line–circle
 * and circle–circle intersections, the centre of a circle through two points, and a capped step
 * toward a target. The geometry methods keep products in long and round every integer division
 * through RoundDiv, or fixed-point values through RoundToInt. FloorSqrt starts from a double
 * estimate but corrects it to the exact floor, so results depend only on the integer inputs. A few
 * helpers compare distances with the PermissibleError tolerance from ParameterManager.
 * GetDefDistanceRandom draws from the game's seeded random stream, so the order of its calls
 * affects later draws.
 */
using System;
using Common;
using Common.TELDEZA;

namespace BattleLogic
{
    /// <summary>
    /// 战斗中的几何与距离计算，只用整数和定点数，保证各端结果一致。长度单位为像素，另有说明的除外
    /// </summary>
    public class Formula
    {
        /// <summary>
        /// 最小差值（像素）：两点距离不超过它视为重合，长度相差不超过它视为相切
        /// </summary>
        public static Fix64 MinDifference = Fix64.One;

        /// <summary>
        /// Used only by RoundToInt to push a value half a unit away from zero before the cast.
        /// </summary>
        private static readonly Fix64 Half = Fix64.One / 2;

        /// <summary>
        /// 平方根，四舍五入
        /// </summary>
        public static int Sqrt(int value)
        {
            // The int is widened to long, so a negative input reaches FloorSqrt's non-positive
            // branch and the result is 0.
            return LSqrt(value);
        }

        /// <summary>
        /// 平方根，向下取整
        /// </summary>
        public static int Isqrt(int value)
        {
            return (int)FloorSqrt(value);
        }

        /// <summary>
        /// long的平方根，四舍五入
        /// </summary>
        public static int LSqrt(long value)
        {
            // Rounds by checking whether value lies beyond root + 0.5. Because value is an
            // integer, value - root² > root means value ≥ root² + root + 1. For example, 12 gives
            // floor 3 and 12 - 9 = 3, which is not above 3, so the result is 3 (√12 ≈ 3.46). 13
            // gives 4 > 3, so the result is 4 (√13 ≈ 3.61).
            long root = FloorSqrt(value);
            // (root + 0.5)^2 = root^2 + root + 0.25
            return (int)(value - root * root > root ? root + 1 : root);
        }

        /// <summary>
        /// Exact floor square root. Zero and negative inputs return 0.
        /// </summary>
        private static long FloorSqrt(long value)
        {
            if (value <= 0)
            {
                return 0;
            }
            // A long above 2^53 loses precision when converted to double, so the estimate can be
            // off. The two loops step it down and then up until root² ≤ value < (root+1)².
            long root = (long)Math.Sqrt(value);
            while (root * root > value)
            {
                --root;
            }
            while ((root + 1) * (root + 1) <= value)
            {
                ++root;
            }
            return root;
        }

        /// <summary>
        /// 以apex为顶点、以bottom为底边中点、底边半宽halfWidth的等腰三角形
        /// </summary>
        public static Triangle GetTriangle(Position apex, Position bottom, int halfWidth)
        {
            long dx = bottom.X - apex.X;
            long dy = bottom.Y - apex.Y;
            // Rounded length of the axis from the apex to the base midpoint. It is zero when the
            // two points coincide, which would make the later divisions impossible.
            long len = LSqrt(dx * dx + dy * dy);
            if (len == 0)
            {
                // Degenerate case: both base corners sit on bottom because there is no direction
                // to be perpendicular to.
                return new Triangle(apex.Clone(), bottom.Clone(), bottom.Clone());
            }
            // (-dy, dx) is the axis turned a quarter turn, scaled to halfWidth/len. For apex
            // (0,0), bottom (0,10) and halfWidth 3: len is 10, offX = RoundDiv(-30,10) = -3 and
            // offY = 0, so the corners are (-3,10) and (3,10).
            int offX = RoundDiv(-dy * halfWidth, len);
            int offY = RoundDiv(dx * halfWidth, len);
            return new Triangle(apex.Clone(), new Position(bottom.X + offX, bottom.Y + offY), new Position(bottom.X - offX, bottom.Y - offY));
        }

        /// <summary>
        /// 圆(center, radius)与过a、b两点的直线的交点中离a最近的一个（a在圆心时取朝b的一个）。
        /// isInSegment为true时只取线段ab上的交点。没有交点返回Position.Empty；a与b重合时返回a
        /// </summary>
        public static Position ClosestIntersection(Position center, int radius, Position a, Position b, bool isInSegment = false)
        {
            long dx = b.X - a.X;
            long dy = b.Y - a.Y;
            // t below is the real line parameter multiplied by lenSq. This keeps the quadratic in
            // integers: t = 0 is a and t = lenSq is b.
            long lenSq = dx * dx + dy * dy;
            if (lenSq == 0)
            {
                return a.Clone();
            }
            long fx = a.X - center.X;
            long fy = a.Y - center.Y;
            // 交点为 a + t * (b - a)，t = (-halfB ± sqrt(disc)) / lenSq
            long halfB = fx * dx + fy * dy;
            long c = fx * fx + fy * fy - (long)radius * radius;
            long disc = halfB * halfB - lenSq * c;
            if (disc < 0)
            {
                return Position.Empty;
            }
            // The floor root shortens both roots slightly toward -halfB, so a found point can sit
            // up to about a pixel inside the circle.
            long root = FloorSqrt(disc);
            long t1 = -halfB - root;
            long t2 = -halfB + root;
            if (isInSegment)
            {
                // Segment test in the scaled parameter: 0..lenSq inclusive covers a through b.
                bool t1In = t1 >= 0 && t1 <= lenSq;
                bool t2In = t2 >= 0 && t2 <= lenSq;
                if (!t1In && !t2In)
                {
                    return Position.Empty;
                }
                if (!t1In)
                {
                    t1 = t2;
                }
                else if (!t2In)
                {
                    t2 = t1;
                }
            }
            // The smaller |t| is the point nearer a. When a is the centre, halfB is 0 and |t1|
            // equals |t2|, so the comparison picks t2, the root toward b. Example: centre (0,0),
            // radius 5, a (-10,0), b (10,0) gives lenSq 400, halfB -200, c 75, disc 10000, root
            // 100, t1 100 and t2 300. That yields x = -10 + RoundDiv(2000,400) = -5, so the result
            // is (-5,0).
            long t = Math.Abs(t1) < Math.Abs(t2) ? t1 : t2;
            return new Position(a.X + RoundDiv(t * dx, lenSq), a.Y + RoundDiv(t * dy, lenSq));
        }

        /// <summary>
        /// 以speed（像素/秒）从start向target移动seconds秒后的位置，不越过target
        /// </summary>
        public static Position GetTargetPos(int speed, Fix64 seconds, Position start, Position target)
        {
            // Distance to cover this step, rounded to whole pixels.
            long move = RoundToInt(seconds * speed);
            long dx = target.X - start.X;
            long dy = target.Y - start.Y;
            long len = LSqrt(dx * dx + dy * dy);
            // Arriving or overshooting snaps to target. This also covers start equal to target,
            // where len is 0 and the division below would be by zero.
            if (move >= len)
            {
                return target.Clone();
            }
            // Moves move/len of the way along each axis. Speed 300 for 0.5 s gives move 150; from
            // (0,0) toward (300,400), len is 500, so the result is (90,120).
            return new Position(start.X + RoundDiv(dx * move, len), start.Y + RoundDiv(dy * move, len));
        }

        /// <summary>
        /// 角度转弧度
        /// </summary>
        public static Fix64 GetRadian(int angle)
        {
            return (Fix64)angle * Fix64.Pi / 180;
        }

        /// <summary>
        /// 弧度转角度，四舍五入
        /// </summary>
        public static int GetAngle(Fix64 radian)
        {
            // Rounded, so Pi/2 gives 90 and a radian value that converts to 44.6° gives 45.
            return RoundToInt(radian * 180 / Fix64.Pi);
        }

        /// <summary>
        /// 两个距离（厘米）相差不超过允许误差PermissibleError
        /// </summary>
        public static bool IsDisInPermissibleError(int dis1, int dis2)
        {
            // The tolerance is inclusive and symmetric in the two distances.
            return Math.Abs(dis1 - dis2) <= ParameterManager.Instance.GetValue(ParameterEnum.PermissibleError);
        }

        /// <summary>
        /// 两个距离（像素）相差不超过errorInPixel
        /// </summary>
        public static bool IsDisInPermissByPixel(int dis1, int dis2, int errorInPixel)
        {
            return Math.Abs(dis1 - dis2) <= errorInPixel;
        }

        /// <summary>
        /// 距离dis1（厘米）比dis2大出允许误差PermissibleError以上
        /// </summary>
        public static bool IsDis1BigerThanDis2(int dis1, int dis2)
        {
            // Not symmetric and strict: dis1 must exceed dis2 by more than the tolerance. A
            // difference exactly equal to PermissibleError returns false.
            return dis1 - dis2 > ParameterManager.Instance.GetValue(ParameterEnum.PermissibleError);
        }

        /// <summary>
        /// 两点距离不超过MinDifference，视为重合
        /// </summary>
        public static bool IsCloseOverlap(Position a, Position b)
        {
            // Inclusive, so points exactly MinDifference apart count as overlapping.
            return (Fix64)a.Distance(b) <= MinDifference;
        }

        /// <summary>
        /// 过p1、p2两点、半径为radius的圆的圆心。isLeft为true取p1→p2方向的(-dy, dx)一侧，否则取另一侧。
        /// 两点距离超过直径（差值超过MinDifference）时没有这样的圆，返回Position.Empty
        /// </summary>
        public static Position GetCircleByTwoPointsAndRadius(Position p1, Position p2, Fix64 radius, bool isLeft = true)
        {
            long dx = p2.X - p1.X;
            long dy = p2.Y - p1.Y;
            long lenSq = dx * dx + dy * dy;
            int len = LSqrt(lenSq);
            Fix64 diameter = radius * 2;
            // Points up to MinDifference farther apart than the diameter are still accepted. In
            // that case hSq below is negative, h is clamped to 0, and the midpoint is returned.
            if ((Fix64)len > diameter + MinDifference)
            {
                return Position.Empty;
            }
            // 圆心 = 中点 + 单位法向量 * h，h^2 = r^2 - (len/2)^2
            Fix64 hSq = radius * radius - (Fix64)lenSq / 4;
            // h is the distance from the chord midpoint to the centre, taken as the rounded root
            // of the rounded hSq.
            long h = hSq > Fix64.Zero ? LSqrt(RoundToInt(hSq)) : 0;
            int sign = isLeft ? 1 : -1;
            long twiceMidX = p1.X + p2.X;
            long twiceMidY = p1.Y + p2.Y;
            if (len == 0)
            {
                // Coincident points have no chord direction, so the point itself (their midpoint)
                // is returned.
                return new Position(RoundDiv(twiceMidX, 2), RoundDiv(twiceMidY, 2));
            }
            // Computes midpoint + sign·(-dy, dx)·h/len over the common denominator 2·len so there
            // is only one rounding per axis. Example: p1 (0,0), p2 (6,0), radius 5 gives len 6,
            // hSq 16, h 4, x = RoundDiv(36,12) = 3 and y = RoundDiv(48,12) = 4, so the centre is
            // (3,4).
            return new Position(RoundDiv(twiceMidX * len - 2 * sign * dy * h, 2L * len), RoundDiv(twiceMidY * len + 2 * sign * dx * h, 2L * len));
        }

        /// <summary>
        /// 两圆(c0, r0)、(c1, r1)的交点，返回交点个数（相切时为1，两个输出相同；同心或不相交时为0，输出Position.Empty）
        /// </summary>
        public static int FindCircleCircleIntersections(Position c0, int r0, Position c1, int r1, out Position intersection1, out Position intersection2)
        {
            intersection1 = Position.Empty;
            intersection2 = Position.Empty;
            long dx = c1.X - c0.X;
            long dy = c1.Y - c0.Y;
            long lenSq = dx * dx + dy * dy;
            // Coincident centres, whether the radii are equal or not, report no intersection.
            if (lenSq == 0)
            {
                return 0;
            }
            Fix64 len = (Fix64)LSqrt(lenSq);
            // Tangency is judged on the rounded centre distance, with a tolerance of MinDifference
            // for both outer and inner contact.
            bool isTangent = Fix64.Abs(len - (r0 + r1)) <= MinDifference || Fix64.Abs(len - Math.Abs(r0 - r1)) <= MinDifference;
            // a为c0到公共弦中点的距离：2 * a * len = r0^2 - r1^2 + len^2；(2 * h * len)^2 = 4 * r0^2 * len^2 - (2 * a * len)^2
            long r0Sq = (long)r0 * r0;
            long twiceALen = r0Sq - (long)r1 * r1 + lenSq;
            long twiceHLenSq = 4 * r0Sq * lenSq - twiceALen * twiceALen;
            // A near-tangent pair can give a slightly negative value here. It is still accepted as
            // tangent and h is forced to 0, so the single contact point is not lost to rounding.
            if (twiceHLenSq < 0 && !isTangent)
            {
                return 0;
            }
            long twiceHLen = isTangent ? 0 : FloorSqrt(twiceHLenSq);
            // Chord midpoint c0 + d·a/len, scaled by 2·lenSq so it can be divided once below.
            // Example: c0 (0,0) r0 5 and c1 (8,0) r1 5 give twiceALen 64 and twiceHLen 48. midX is
            // 512, so the points are (4,3) and (4,-3) and the count is 2.
            long midX = 2 * lenSq * c0.X + dx * twiceALen;
            long midY = 2 * lenSq * c0.Y + dy * twiceALen;
            intersection1 = new Position(RoundDiv(midX - dy * twiceHLen, 2 * lenSq), RoundDiv(midY + dx * twiceHLen, 2 * lenSq));
            intersection2 = new Position(RoundDiv(midX + dy * twiceHLen, 2 * lenSq), RoundDiv(midY - dx * twiceHLen, 2 * lenSq));
            return isTangent ? 1 : 2;
        }

        /// <summary>
        /// 取整，去掉小数部分（先抵消浮点误差，如2.3 * 100得到的229.99999999999997取230）
        /// </summary>
        public static int ToInt(double value)
        {
            // The cast truncates toward zero, so -2.7 gives -2 and not -3.
            return (int)(value + (value < 0 ? -1e-9 : 1e-9));
        }

        /// <summary>
        /// 保留digits位小数
        /// </summary>
        public static double Round(double value, int digits, MidpointRounding mode = MidpointRounding.AwayFromZero)
        {
            // The default here is AwayFromZero rather than Math.Round's to-even default, so 0.5 at
            // 0 digits gives 1.
            return Math.Round(value, digits, mode);
        }

        /// <summary>
        /// 接发球的安全距离（厘米）：防守人在这个距离上时接球人要换位置接球
        /// </summary>
        public static int GetSafeGetBallRadius(Player player, Position throwInPos)
        {
            // The player and throw-in position do not enter the result; it is the sum of two
            // parameters.
            return ParameterManager.Instance.GetValue(ParameterEnum.DefMinDis) + ParameterManager.Instance.GetValue(ParameterEnum.PlayerArea);
        }

        /// <summary>
        /// 盯人距离（厘米）：DefMinDis加上0到PlayerArea的随机数，外线防守每10点近1厘米
        /// </summary>
        public static int GetDefDistanceRandom(Player player, GameInfo gameInfo)
        {
            // RandomNext(min, max) includes both ends and advances the game's random state. For
            // example, DefMinDis 60 and PlayerArea 40 give 60..100 before the adjustment.
            int dis = ParameterManager.Instance.GetValue(ParameterEnum.DefMinDis) + gameInfo.RandomNext(0, ParameterManager.Instance.GetValue(ParameterEnum.PlayerArea));
            // Integer division: OutsideDef 85 brings the distance 8 closer.
            return dis - player.GetAttribute(Entity.PlayerAttribute.OutsideDef) / 10;
        }

        /// <summary>
        /// 定点数四舍五入为整数（.5远离0）
        /// </summary>
        internal static int RoundToInt(Fix64 value)
        {
            // Shifts the value by Half toward away from zero before the cast.
            return (int)(value < Fix64.Zero ? value - Half : value + Half);
        }

        /// <summary>
        /// Divides magnitudes so halves round away from zero: RoundDiv(7,2) = 4 and RoundDiv(-7,2)
        /// = -4. The callers in this class pass positive denominators.
        /// </summary>
        private static int RoundDiv(long numerator, long denominator)
        {
            long half = denominator / 2;
            return (int)(numerator >= 0 ? (numerator + half) / denominator : -((-numerator + half) / denominator));
        }
    }
}
