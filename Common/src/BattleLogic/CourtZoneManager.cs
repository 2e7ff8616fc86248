/*
 * Maps the court zones from the court_zone table, which are ring sectors around one half's basket,
 * to and from points. GetPolar turns a position into a radius in centimetres and an angle measured
 * from the axis pointing into the court, and GetPos does the reverse. Zone tests compare those
 * polar values with the zone bounds. The random helpers derive a point inside a zone from a single
 * integer.
 */
using System;
using System.Collections.Generic;
using Common.TELDEZA;

namespace BattleLogic
{
    /// <summary>
    /// 半场的场区（court_zone表）：以篮筐为圆心的扇环，半径为厘米，角度以指向球场内为0度
    /// </summary>
    public class CourtZoneManager
    {
        private class Zone
        {
            public int Id, Radius1, Radius2, Angle1, Angle2;
        }

        /// <summary>
        /// 拖延时间的场区
        /// </summary>
        public static List<int> DelayCourt = new List<int> { 3, 8 };

        private Field field;
        private Dictionary<int, Zone> zones = new Dictionary<int, Zone>();

        public CourtZoneManager(Field field)
        {
            this.field = field;
            TELDEZATable table = ZDataManager.Instance.getTable("court_zone");
            // A missing table leaves the dictionary empty; when rows share an Id, the last one
            // wins.
            for (int i = 0; table != null && i < table.getRowCount(); ++i)
            {
                TELDEZA_Row_Data row = table.getDataByRow(i);
                Zone zone = new Zone();
                zone.Id = row.getCol((int)court_zoneFields.Id).getValueInt();
                zone.Radius1 = row.getCol((int)court_zoneFields.ZoneRadius1).getValueInt();
                zone.Radius2 = row.getCol((int)court_zoneFields.ZoneRadius2).getValueInt();
                zone.Angle1 = row.getCol((int)court_zoneFields.ZoneAngle1).getValueInt();
                zone.Angle2 = row.getCol((int)court_zoneFields.ZoneAngle2).getValueInt();
                zones[zone.Id] = zone;
            }
        }

        private Zone GetZone(int zoneId)
        {
            Zone zone;
            if (!zones.TryGetValue(zoneId, out zone))
            {
                // Unknown ids fall back to zone 3, and if that zone is also absent the result is
                // null.
                zones.TryGetValue(3, out zone);
            }
            return zone;
        }

        private Position GetPos(int radius, int angle)
        {
            return field.GetBasketPos().GetPosByAngleRadius(field.GetXAxisAngle() + angle, radius);
        }

        /// <summary>
        /// 点相对篮筐的半径（厘米）和角度
        /// </summary>
        private void GetPolar(Position pos, out int radius, out int angle)
        {
            Position basket = field.GetBasketPos();
            radius = basket.DistanceActualLength(pos);
            double a = Math.Atan2(pos.Y - basket.Y, pos.X - basket.X) * 180 / Math.PI - field.GetXAxisAngle();
            // IEEERemainder folds the angle into the range -180 to 180. Example on the right half
            // (basket 920,302, axis 180): the point 720,302 gives atan2 180 minus 180 = 0.
            angle = (int)Math.Round(Math.IEEERemainder(a, 360));
        }

        public bool IsInCourtZone(int zoneId, Position pos)
        {
            Zone zone = GetZone(zoneId);
            int radius, angle;
            GetPolar(pos, out radius, out angle);
            return radius >= zone.Radius1 && radius <= zone.Radius2 && angle >= zone.Angle1 && angle <= zone.Angle2;
        }

        public bool IsInCourtZoneList(Position pos, List<int> zoneIds)
        {
            return zoneIds.Exists(id => IsInCourtZone(id, pos));
        }

        public Position GetRandomPositionByCourtZoneId(int zoneId, int random)
        {
            Zone zone = GetZone(zoneId);
            // One integer feeds both axes. For a zone of 300 to 500 cm and -30 to 30 degrees,
            // random 1000 gives radius 300 + 1000 % 201 = 496 and angle -30 + 142 % 61 = -10.
            int radius = zone.Radius1 + random % (zone.Radius2 - zone.Radius1 + 1);
            int angle = zone.Angle1 + random / 7 % (zone.Angle2 - zone.Angle1 + 1);
            return GetPos(radius, angle);
        }

        /// <summary>
        /// 场区内离球员最近的点（加一点随机偏移）
        /// </summary>
        public Position GetNearestCourtZonePosByBookId(int bookId, Player player, int random)
        {
            Zone zone = GetZone(bookId);
            int radius, angle;
            GetPolar(player.Pos, out radius, out angle);
            // For non-negative random, the offsets are -20 to 20 cm and -5 to 5 degrees, then
            // clamped into the zone. Random 100 gives -2 cm and -3 degrees.
            radius = Math.Max(zone.Radius1, Math.Min(zone.Radius2, radius + random % 41 - 20));
            angle = Math.Max(zone.Angle1, Math.Min(zone.Angle2, angle + random / 41 % 11 - 5));
            return GetPos(radius, angle);
        }
    }
}
