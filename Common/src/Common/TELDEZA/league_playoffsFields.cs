/*
 * Positions 0-7 of the league_playoffs fields, from Id to GameHome.
 */
namespace Common.TELDEZA
{
	public enum league_playoffsFields
	{
		Id = 0,
		GameDay = 1,
		GameType = 2,
		GameRound = 3,
		GameCount = 4,
		Para = 5,
		GameTime = 6,
		GameHome = 7,
	}
	
	
}
