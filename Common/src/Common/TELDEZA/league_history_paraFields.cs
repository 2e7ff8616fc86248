/*
 * Positions 0-5 of the league_history_para fields, from Id to Para.
 */
namespace Common.TELDEZA
{
	public enum league_history_paraFields
	{
		Id = 0,
		ConditionId = 1,
		PlayerType = 2,
		GameType = 3,
		LeagueType = 4,
		Para = 5,
	}
	
	
}
