/*
 * Holds seven position ratings for a frame span as integers scaled by 100, and writes them to a
 * DBTeamRating as two-decimal doubles.
 */
using System.Collections.Generic;
using Entity.BattleLogic;
using Entity.DBEntity;

namespace BattleLogic
{
    //7位置评分
    public class TeamRatingEntity
    {
        public int StartFrame;
        public int EndFrame;
        public List<int> LstScore = new List<int>(); //评分乘上100，达到精确两位小数的结果

        public TeamRatingEntity()
        {
            for (int i = 0; i < 7; ++i)
                LstScore.Add(0);
        }

        public void SaveToDBMatch(DBTeamRating dtr)
        {
            for (int i = 0; i < 7; ++i)
                dtr.SzTeamRating[i] = LstScore[i] * 1.0 / 100.0;
        }

        /// <summary>
        /// Returns a fresh zeroed seven-slot list with no link to LstScore.
        /// </summary>
        public List<int> CreateTempList()
        {
            List<int> newList = new List<int>();
            for (int i = 0; i < 7; ++i)
                newList.Add(0);
            return newList;
        }
    }
}
