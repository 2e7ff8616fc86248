/*
 * Summary of one championship match between a home and an away team: IDs, names, scores, logo
 * numbers and ranks.
 */
namespace Entity.DBEntity
{
    public class ChampionMatchInfo
    {
        public long HomeId;
        public long AwayId;
        public int HomeScore;
        public int AwayScore;
        public string HomeName = string.Empty;
        public string AwayName = string.Empty;
        public int HomeLogo;
        public int AwayLogo;
        public int HomeRank;
        public int AwayRank;
    }
}
