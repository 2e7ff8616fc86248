/*
 * Positions 0-10 of the league fields, from Id and Name through LeagueEndDay.
 */
namespace Common.TELDEZA
{
	public enum leagueFields
	{
		Id = 0,
		Name = 1,
		AITotalTeam = 2,
		Player = 3,
		LeagueBeginTime = 4,
		LeagueEndTime = 5,
		LeagueMaintainceTime = 6,
		EditEndTime = 7,
		TimeDifference = 8,
		LeagueSettleTime = 9,
		LeagueEndDay = 10,
	}
	
	
}
