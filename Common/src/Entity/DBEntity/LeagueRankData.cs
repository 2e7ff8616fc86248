/*
 * Holds one team's row in a league ranking, with win and loss counts, result and rank-change
 * codes, odds and 22 score values.
 */
namespace Entity.DBEntity
{
    public class LeagueRankData
    {
        public long Id;
        public string Name;
        public int Icon;//队标
        public long Score;
        public int Status;//2表示平局，1表示胜利，0表示失败,还有一个替补状态，如果表格里没有
        public int RankChange;//1表示排名增加 2表示排名无变化 0表示排名下降
        public int WinTimes;
        public int LoseTimes;
        public int Rank;
        public double[] SzScore = new double[22];//22变量得分，步长=8；
        public int Odds;            //赔率

        public LeagueRankData()
        {
            // Starts at the draw and unchanged codes until a result is recorded.
            Status = 2;
            RankChange = 2;
        }

        public void ClearTeamScore()
        {
            for (int i = 0; i < 22; ++i)
            {
                SzScore[i] = 0;
            }
        }

        public int GetScoreLength()
        {
            // 22 scores times a step of 8 gives 176.
            int length = 8*22;
            return length;
        }

        public override bool Equals(object obj)
        {
            // Two rows are equal when their Id matches, and GetHashCode hashes only Id, so
            // dictionaries and Contains treat rows for the same team as one.
            LeagueRankData tmpRank = obj as LeagueRankData;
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
}
