/*
 * Models a team's arena: its name, level, seat total, upgrade time, current seat layout and a
 * history of ticket sales per match. DBArenaSeats holds one SeatInType per seat type.
 * DBTicketsSellReport keeps two such lists, one for seat counts and one for prices. The Clone
 * methods build deep copies, so a stored report shares no seat objects with the live arena.
 */
using System;
using System.Collections.Generic;

namespace Entity.DBEntity
{
    public class DBArena 
    {
        public string Name = string.Empty;      //球馆名字
        public int ChangeNameCount;             //球馆改名的次数
        public int Level;                       //球馆级别
        public int Total;                       //座位总数
        public long UpgrageFinishTime;          //升座等待时间
        public DBArenaSeats CurSeats = new DBArenaSeats();    //当前座位数
        public List<DBTicketsSellReport> TickeksSellHistory = new List<DBTicketsSellReport>();   //门票出售记录
        public int Style;  //球场样式
        public int Jersey;  //球衣样式
    }

    [Serializable]
    public class DBArenaSeats
    {
        public List<SeatInType> Seats = new List<SeatInType>();

        public DBArenaSeats Clone()
        {
            // Creates a new SeatInType for each entry in the same order, so editing the copy never
            // changes the source seats; an empty Seats list yields an empty copy.
            DBArenaSeats dbArena = new DBArenaSeats();
            Seats.ForEach((S) =>
            {
                SeatInType seatinType = new SeatInType();
                seatinType.Type = S.Type;
                seatinType.Price = S.Price;
                seatinType.Count = S.Count;
                dbArena.Seats.Add(seatinType);
            });

            return dbArena;
        }
    }

    [Serializable]
    public class SeatInType
    {
        public int Type;        //0普通座 1贵宾座
        public int Count;       //数量
        public int Price;       //毛利门票售价
    }

    [Serializable]
    public class DBTicketsSellReport
    {
        public int MatchType;                               //比赛类型 0常规赛 1季后赛 2联赛附赛 3训练赛
        public long RivalId;                                //对手Id
        public string RivalName = string.Empty;             //对手名字
        public long MatchTime;                              //比赛时间
        public DBArenaSeats EverySeatsCount = new DBArenaSeats();   //每个座位的数量
        public DBArenaSeats CurSeats = new DBArenaSeats();  //每个座位的价格
        public int TotalSellCount;                          //结算时候总的门票售出数
        public int TotalMoney;                              //结算时候总的门票收入
        public string ArenaName = string.Empty;             //售票球馆的名字

        /// <summary>
        /// Copies scalar fields directly and deep-clones both seat lists through
        /// DBArenaSeats.Clone; strings are immutable, so sharing them acts as a copy.
        /// </summary>
        public DBTicketsSellReport Clone()
        {
            DBTicketsSellReport cand = new DBTicketsSellReport();
            cand.MatchType =MatchType;
            cand.RivalId = RivalId;
            cand.RivalName = RivalName;
            cand.MatchTime =MatchTime;
            cand.TotalSellCount = TotalSellCount;
            cand.EverySeatsCount = EverySeatsCount.Clone();
            cand.CurSeats = CurSeats.Clone();
            cand.TotalMoney=TotalMoney;
            cand.ArenaName=ArenaName;
            return  cand;
        }
    }
}
