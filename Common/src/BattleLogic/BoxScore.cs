/*
 * Keeps the home and away team box scores and routes each player's stat to his own team's table.
 */
namespace BattleLogic
{
    /// <summary>
    /// 双方技术统计
    /// </summary>
    public class BoxScore
    {
        private TeamBoxScore home = new TeamBoxScore();
        private TeamBoxScore away = new TeamBoxScore();

        public TeamBoxScore GetTeamAllBoxScore(TeamType teamType)
        {
            // Any team type other than Home is treated as away.
            return teamType == TeamType.Home ? home : away;
        }

        public void Add(Player player, BoxScoreType type, int value, bool addTeamBoxScore)
        {
            TeamBoxScore team = GetTeamAllBoxScore(player.OwnerTeam.TeamType);
            BoxScorePerson person = team.GetPerson(player.Id);
            // The name is overwritten on every add, so it follows the player's current Name.
            person.Name = player.Name;
            person.Add(type, value);
            if (addTeamBoxScore)
            {
                team.TeamBox.Add(type, value);
            }
        }
    }
}
