/*
 * Scores a player's record for awards. All three methods start from the same efficiency sum:
 * points, rebounds, assists, steals and blocks, minus missed field goals, missed free throws and
 * turnovers. Each returns the result scaled by 10000 as a long, and they differ only in how they
 * normalise it.
 */
using System;
using BattleLogic;

namespace Entity.DBEntity
{
    public class PersonRecord
    {
        public long id;
        public long team_id;
        public string TeamName;
        public int PlayTimes;//出战次数
        public int BenchTimes;//替补次数
        public int position;
        public MatchRecordPerson record;

        public long CalcMVPScore(int value, int rank)
        {
            // record must be assigned before any score call, since every value is read through its
            // GetBoxScore.
            double npts = record.GetBoxScore(global::BattleLogic.BoxScoreType.PTS);
            double nreb = record.GetBoxScore(global::BattleLogic.BoxScoreType.REB);
            double nast = record.GetBoxScore(global::BattleLogic.BoxScoreType.AST);
            double nstl = record.GetBoxScore(global::BattleLogic.BoxScoreType.STL);
            double nblk = record.GetBoxScore(global::BattleLogic.BoxScoreType.BLK);

            double nfga = record.GetBoxScore(global::BattleLogic.BoxScoreType.FGA);
            double nfgm = record.GetBoxScore(global::BattleLogic.BoxScoreType.FGM);
            double nfta = record.GetBoxScore(global::BattleLogic.BoxScoreType.FTA);
            double nftm = record.GetBoxScore(global::BattleLogic.BoxScoreType.FTM);
            double ntov = record.GetBoxScore(global::BattleLogic.BoxScoreType.TOV);

            double score = 0;
            // With PlayTimes at zero the score stays 0. Example: a sum of 28, rank+value 2 and
            // PlayTimes 4 gives 28/2/4 = 3.5, which is rounded to four decimals and returned as
            // 35000.
            if (PlayTimes > 0)
            {
                score = (npts + nreb + nast + nstl + nblk - (nfga - nfgm) - (nfta - nftm) - ntov) / (rank + value) / PlayTimes;
            }

            return System.Convert.ToInt64(System.Math.Round(score, 4, MidpointRounding.AwayFromZero) * 10000);
        }

        public long CalcFinalMVPScore()
        {
            double npts = record.GetBoxScore(global::BattleLogic.BoxScoreType.PTS);
            double nreb = record.GetBoxScore(global::BattleLogic.BoxScoreType.REB);
            double nast = record.GetBoxScore(global::BattleLogic.BoxScoreType.AST);
            double nstl = record.GetBoxScore(global::BattleLogic.BoxScoreType.STL);
            double nblk = record.GetBoxScore(global::BattleLogic.BoxScoreType.BLK);

            double nfga = record.GetBoxScore(global::BattleLogic.BoxScoreType.FGA);
            double nfgm = record.GetBoxScore(global::BattleLogic.BoxScoreType.FGM);
            double nfta = record.GetBoxScore(global::BattleLogic.BoxScoreType.FTA);
            double nftm = record.GetBoxScore(global::BattleLogic.BoxScoreType.FTM);
            double ntov = record.GetBoxScore(global::BattleLogic.BoxScoreType.TOV);

            // There is no per-game or rank division here, so a sum of 28 returns 280000.
            double score = npts + nreb + nast + nstl + nblk - (nfga - nfgm) - (nfta - nftm) - ntov;

            return Convert.ToInt64(score * 10000);
        }

        public long CalcSixthManScore()
        {
            // Integer division truncates, so 280000 over 3 games gives 93333; PlayTimes must be
            // positive, because zero makes this long division throw DivideByZeroException.
            return CalcFinalMVPScore() / PlayTimes;
        }
    }
}
