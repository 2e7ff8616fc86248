/*
 * Describes one half of the court in pixel coordinates, mirrored by dir. Right has dir 1, with the
 * baseline at x 972 and the basket at 920,302; Left has dir -1, with the baseline at 38 and the
 * basket at 90,302. BaseLineDis and At convert between court points and distance in front of the
 * baseline, so most geometry is written once for both halves. The class answers zone tests (paint,
 * corner, three-point, behind the basket) and builds preset, throw-in, jump ball and free throw
 * spots. It also holds the current rebound landing point between GetRandomReboundPosByAngleRadius
 * and ClearReboundPos.
 */
using System;
using System.Collections.Generic;
using Common;
using Common.TELDEZA;

namespace BattleLogic
{
    /// <summary>
    /// 一个半场（进攻方向）。球场x为38到972、y为45到559像素，中线x=505；篮筐离底线52像素
    /// </summary>
    public class Field
    {
        public const int MinX = 38, MaxX = 972, MinY = 45, MaxY = 559, MidX = 505, MidY = 302;
        private const int BasketToBaseLine = 52, PaintHalfWidth = 82, PaintLength = 193, CornerLength = 142;
        private const int Corner3PPix = 223, Arc3PPix = 241;

        public Position ThrowInPos = Position.Empty;
        public Position TopLeft;
        public Position BtmRight;
        public Fix64 PosOrNegX;
        public FieldType FieldType;
        /// <summary>
        /// 1 for the right half and -1 for the left; every offset measured from baseLineX is
        /// multiplied by it.
        /// </summary>
        private int dir;
        private int baseLineX;
        private Position basket;
        private Position reboundPos = Position.Empty;
        private CourtZoneManager courtZoneManager;

        public Field(FieldType type)
        {
            FieldType = type;
            dir = type == FieldType.Right ? 1 : -1;
            baseLineX = type == FieldType.Right ? MaxX : MinX;
            basket = new Position(baseLineX - dir * BasketToBaseLine, MidY);
            PosOrNegX = (Fix64)dir;
            // TopLeft and BtmRight bound this half; the right half starts at the centre line, x
            // 505.
            TopLeft = new Position(type == FieldType.Right ? MidX : MinX, MinY);
            BtmRight = new Position(type == FieldType.Right ? MaxX : MidX, MaxY);
            courtZoneManager = new CourtZoneManager(this);
        }

        public int TopOfTheCircle3PDistance { get { return 724; } }
        public int Corner3PDistance { get { return 670; } }
        /// <summary>
        /// Free throw angles span 45 degrees either side of the axis angle, so 135 to 225 on the
        /// right half.
        /// </summary>
        public int FreeThrowMinAngle { get { return GetXAxisAngle() - 45; } }
        public int FreeThrowMaxAngle { get { return GetXAxisAngle() + 45; } }
        public CourtZoneManager CourtZoneManager { get { return courtZoneManager; } }

        /// <summary>
        /// 离底线的像素距离（场内为正）
        /// </summary>
        private int BaseLineDis(Position pos)
        {
            // Example on the right half: x 900 gives 72, and a point past the baseline gives a
            // negative value.
            return (baseLineX - pos.X) * dir;
        }

        private Position At(int baseLineDis, int y)
        {
            return new Position(baseLineX - dir * baseLineDis, y);
        }

        public int GetXAxisAngle()
        {
            // The angle of the direction from this basket into the court: 180 on the right half
            // and 0 on the left.
            return dir > 0 ? 180 : 0;
        }

        public Position GetBasketPos()
        {
            return basket.Clone();
        }

        public bool IsOnMe(Position pos)
        {
            // The centre line, x 505, belongs to the right half.
            return dir > 0 ? pos.X >= MidX : pos.X < MidX;
        }

        public bool IsOnMyEffectiveArea(Position pos)
        {
            return IsOnMe(pos) && pos.X >= MinX && pos.X <= MaxX && pos.Y >= MinY && pos.Y <= MaxY;
        }

        public bool IsCorner(Position pos)
        {
            // True within 142 px of the baseline and at least 203 px off the centre line, which is
            // 20 px inside the corner three line.
            return BaseLineDis(pos) <= CornerLength && Math.Abs(pos.Y - MidY) >= Corner3PPix - 20;
        }

        public bool IsOutOfBottomLine(Position pos)
        {
            return BaseLineDis(pos) < 0;
        }

        public bool IsIn3Second(Position pos)
        {
            int d = BaseLineDis(pos);
            // The paint runs 0 to 193 px from the baseline and within 82 px of y 302.
            return d >= 0 && d <= PaintLength && Math.Abs(pos.Y - MidY) <= PaintHalfWidth;
        }

        public Position GetOutOf3SAreatNearestPos(Position pos)
        {
            if (!IsIn3Second(pos))
            {
                return pos.Clone();
            }
            int toSide = PaintHalfWidth - Math.Abs(pos.Y - MidY);
            int toTop = PaintLength - BaseLineDis(pos);
            // The point leaves by the nearer edge plus 10 px. On the right half, 800,350 is 172 px
            // from the baseline, 34 px from the side and 21 px from the top, so it moves to
            // 769,350.
            if (toSide < toTop)
            {
                return new Position(pos.X, pos.Y >= MidY ? MidY + PaintHalfWidth + 10 : MidY - PaintHalfWidth - 10);
            }
            return At(PaintLength + 10, pos.Y);
        }

        public bool IsBehindRebound(Position pos)
        {
            return IsBebindBasket(pos);
        }

        public bool IsBebindBasket(Position pos)
        {
            // On the right half this is any x above 920; on the left, any x below 90.
            return (pos.X - basket.X) * dir > 0;
        }

        /// <summary>
        /// 三分线外离该点最近处
        /// </summary>
        public Position GetPosNearestOutCorner3P(Position pos)
        {
            // In the corner band, the point moves to 231 px off the centre line. Elsewhere,
            // Formula.ClosestIntersection is given a 249 px circle around the basket and the line
            // from the basket to pos.
            if (BaseLineDis(pos) <= CornerLength)
            {
                return new Position(pos.X, pos.Y >= MidY ? MidY + Corner3PPix + 8 : MidY - Corner3PPix - 8);
            }
            return Formula.ClosestIntersection(basket, Arc3PPix + 8, basket, pos);
        }

        public bool IsOutOfTopCircleArc(Position pos)
        {
            return basket.Distance(pos) > Arc3PPix;
        }

        /// <summary>
        /// 是否三分：底角按到中轴线的距离，其余按到篮筐的距离disInPix
        /// </summary>
        public bool Is3P(Position pos, int disInPix)
        {
            // disInPix is used as the caller gave it, not measured from pos here.
            if (BaseLineDis(pos) <= CornerLength)
            {
                return Math.Abs(pos.Y - MidY) >= Corner3PPix;
            }
            return disInPix >= Arc3PPix;
        }

        /// <summary>
        /// 在本半场离篮筐8米内（防守落位区）
        /// </summary>
        public bool IsOnDefPresetArea(Player player)
        {
            return IsOnMe(player.Pos) && basket.DistanceActualLength(player.Pos) <= 800;
        }

        /// <summary>
        /// 按位置（Role）在对应场区取进攻落位点，场区为3+Role-1
        /// </summary>
        public Position GetAtkPresetPosition(GameInfo gameInfo, Player player, int random, out int zoneId)
        {
            // Role is clamped to 1 through 5, giving zones 3 to 7; a role of 0 uses zone 3.
            zoneId = 2 + Math.Max(1, Math.Min(5, player.Role));
            return courtZoneManager.GetRandomPositionByCourtZoneId(zoneId, random);
        }

        /// <summary>
        /// 防守落位：对位进攻者与篮筐之间三分之一处
        /// </summary>
        public Position GetDefPresetPosition(Player player, int random)
        {
            Player attacker = player.GetMyPosAttacker();
            Position from = attacker != null ? attacker.Pos : courtZoneManager.GetRandomPositionByCourtZoneId(2 + Math.Max(1, Math.Min(5, player.Role)), random);
            // Integer division truncates: attacker 700,302 and basket 920,302 give 773,302.
            return new Position(from.X + (basket.X - from.X) / 3, from.Y + (basket.Y - from.Y) / 3);
        }

        public Position GetBallHanlderPreset(Position pos, int random)
        {
            // pos is ignored; the ball handler always uses zone 3.
            return courtZoneManager.GetRandomPositionByCourtZoneId(3, random);
        }

        public int GetDistanceToBasketX(Position pos)
        {
            return Math.Abs(pos.X - basket.X);
        }

        public void ClearReboundPos()
        {
            reboundPos = Position.Empty;
        }

        /// <summary>
        /// 定下篮板球落点：篮筐为圆心，angle为相对指向场内的角度，radius为厘米
        /// </summary>
        public Position GetRandomReboundPosByAngleRadius(int angle, int radius)
        {
            // Stores the landing for GetReboundPos until ClearReboundPos is called.
            reboundPos = basket.GetPosByAngleRadius(GetXAxisAngle() + angle, radius);
            return reboundPos.Clone();
        }

        /// <summary>
        /// 抢篮板的站位：落点朝pos方向一个身位（PlayerArea），没有落点时为Empty
        /// </summary>
        public Position GetReboundPos(Position pos)
        {
            if (reboundPos == Position.Empty)
            {
                return Position.Empty;
            }
            // PlayerArea is in centimetres and is converted to pixels before the comparison.
            int area = Position.GetPix(ParameterManager.Instance.GetValue(ParameterEnum.PlayerArea));
            if (reboundPos.Distance(pos) <= area)
            {
                // A player already within one body of the landing stays where he is. Players
                // farther away are placed on that circle, on the side facing them.
                return pos.Clone();
            }
            return Formula.ClosestIntersection(reboundPos, area, reboundPos, pos);
        }

        /// <summary>
        /// 到本半场底线的距离（厘米）
        /// </summary>
        public int GetDistanceToBottomLine(Position pos)
        {
            return Position.ToActualLength(Math.Abs(BaseLineDis(pos)));
        }

        public Position GetBottomLineThrowInPos(Position pos)
        {
            // y is clamped to 182 through 422, then pushed out of 253 through 351 to 50 px from
            // the centre, so 310 becomes 352. x is 8 px behind the baseline, which is 980 on the
            // right half.
            int y = Math.Max(MidY - 120, Math.Min(MidY + 120, pos.Y));
            if (Math.Abs(y - MidY) < 50)
            {
                y = y >= MidY ? MidY + 50 : MidY - 50;
            }
            return At(-8, y);
        }

        /// <summary>
        /// 每节开始的发球点：本半场一侧、中线旁的边线外
        /// </summary>
        public Position GetStartQuarterThrowInPos()
        {
            // y 567 is 8 px below the lower sideline; x is 535 on the right half and 475 on the
            // left.
            return new Position(MidX + dir * 30, MaxY + 8);
        }

        /// <summary>
        /// 跳球站位：index为位置（0为中锋，在中圈跳球），站在本半场一侧
        /// </summary>
        public Position GetMidJumpBallPosition(int index)
        {
            if (index == 0)
            {
                return new Position(MidX + dir * 10, MidY);
            }
            // The other players stand 60 px into the half on alternating sides: index 1 at y 242,
            // 2 at 362, 3 at 182 and 4 at 422.
            return new Position(MidX + dir * 60, MidY + (index % 2 == 0 ? 1 : -1) * 60 * ((index + 1) / 2));
        }

        public Position GetFreeThrowPos()
        {
            // 5 px beyond the top of the paint, which is x 774 on the right half.
            return At(PaintLength + 5, MidY);
        }

        /// <summary>
        /// Each row holds the distance from the baseline in px and the y offset from the centre
        /// line.
        /// </summary>
        private static readonly int[,] FreeThrowDef = { { 71, 90 }, { 71, -90 }, { 145, 90 }, { 145, -90 }, { 330, 0 } };
        private static readonly int[,] FreeThrowAtk = { { 108, 90 }, { 108, -90 }, { 330, 100 }, { 330, -100 } };

        public Position GetFreeThrowDefPos(int index)
        {
            // Indexes past the end of the table reuse its last slot.
            index = Math.Min(index, 4);
            return At(FreeThrowDef[index, 0], MidY + FreeThrowDef[index, 1]);
        }

        public Position GetFreeThrowAtkPos(int index)
        {
            index = Math.Min(index, 3);
            return At(FreeThrowAtk[index, 0], MidY + FreeThrowAtk[index, 1]);
        }

        public Position GetTechFreeThrowDefPos(int index)
        {
            // Index 2 is centred, and each step moves 80 px along y. Attackers stand 30 px further
            // out and 40 px lower.
            return At(330, MidY + (index - 2) * 80);
        }

        public Position GetTechFreeThrowAtkPos(int index)
        {
            return At(360, MidY + (index - 2) * 80 + 40);
        }

        /// <summary>
        /// 本半场内离pos最近的边线外发球点
        /// </summary>
        public Position GetSideThrowInPos(Position pos)
        {
            // x stays at least 20 px from the centre line and 60 px from the baseline, so on the
            // right half x 960 becomes 912. y is 8 px outside the nearer sideline.
            int x = dir > 0 ? Math.Max(MidX + 20, Math.Min(MaxX - 60, pos.X)) : Math.Max(MinX + 60, Math.Min(MidX - 20, pos.X));
            return new Position(x, pos.Y < MidY ? MinY - 8 : MaxY + 8);
        }

        /// <summary>
        /// 罚球线延长线与边线的交点（边线外），side为0上、1下
        /// </summary>
        public Position GetFTLineSideInsection(int side)
        {
            // Side 0 gives y 37 and any other value gives y 567, each 193 px from the baseline.
            return At(PaintLength, side == 0 ? MinY - 8 : MaxY + 8);
        }

        public Position GetFoulThrowInPos(Position pos)
        {
            return GetSideThrowInPos(pos);
        }

        public Position GetSlumDunkShotPos()
        {
            // 8 px in front of the basket, on the centre line.
            return At(BasketToBaseLine + 8, MidY);
        }

        public bool IsOnCourtZone(int zoneId, Position pos)
        {
            return courtZoneManager.IsInCourtZone(zoneId, pos);
        }

        public List<Position> GetListPosition(PlayBookType type, int random)
        {
            return GetListPositionByPlayBookId((int)type, random);
        }

        /// <summary>
        /// 战术跑位点：Id为场区，0为默认的弧顶
        /// </summary>
        public List<Position> GetListPositionByPlayBookId(int id, int random)
        {
            // Always returns a single point; Id 0 maps to zone 3.
            return new List<Position> { courtZoneManager.GetRandomPositionByCourtZoneId(id == 0 ? 3 : id, random) };
        }
    }
}
