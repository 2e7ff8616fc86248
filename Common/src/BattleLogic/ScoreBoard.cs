/*
 * Keeps per-quarter points for home and away; any team type other than Home is counted as away.
 */
namespace BattleLogic
{
    /// <summary>
    /// 记分牌：双方每节得分
    /// </summary>
    public class ScoreBoard
    {
        private TeamScore home = new TeamScore();
        private TeamScore away = new TeamScore();

        public TeamScore GetTeamScore(TeamType teamType)
        {
            return teamType == TeamType.Home ? home : away;
        }

        /// <summary>
        /// 加分到第quarter节（从1起）
        /// </summary>
        public void AddPoint(TeamType teamType, int quarter, int point)
        {
            TeamScore score = GetTeamScore(teamType);
            // The list grows with zeros on demand, so adding to quarter 3 first creates zero
            // entries for quarters 1 and 2. The quarter must be 1 or more.
            while (score.LstScoreEveryQuarter.Count < quarter)
            {
                score.LstScoreEveryQuarter.Add(0);
            }
            score.LstScoreEveryQuarter[quarter - 1] += point;
        }

        public int GetPoint(TeamType teamType, int quarter)
        {
            TeamScore score = GetTeamScore(teamType);
            // Quarters outside the recorded range read as 0.
            return quarter >= 1 && quarter <= score.LstScoreEveryQuarter.Count ? score.LstScoreEveryQuarter[quarter - 1] : 0;
        }
    }
}
