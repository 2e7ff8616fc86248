/*
 * Player leaderboard data: PlayerRank groups PlayerRankData rows for one board type and round, and
 * each row has an ID, name, team, score and a nine-entry face array.
 */
using System.Collections.Generic;

namespace Entity.DBEntity
{
    public class PlayerRankData
    {
        public long Id;
        public string Name;
        public long TeamId;
        public double Score;
        public int[] Face = new int[9];
        public override bool Equals(object obj)
        {
            // Rows are equal when Id matches, and hashing uses Id alone, so one player counts once
            // in hashed collections.
            PlayerRankData tmpRank = obj as PlayerRankData;
            if (tmpRank == null)
            {
                return false;
            }
            if (tmpRank.Id == Id)
            {
                return true;
            }
            return false;
        }

        public override int GetHashCode()
        {
            return Id.GetHashCode();
        }
    }


    public class PlayerRank
    {
        public int Type;//哪个类型的排行榜
        public int CurRound;//当前赛季
        public List<PlayerRankData> PlayerRanks = new List<PlayerRankData>();//球员数据
    }
}
