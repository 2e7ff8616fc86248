/*
 * Positions 0-5 of the league_schedule_g2 fields, ending with scrimmage_start and scrimmage_end.
 */
namespace Common.TELDEZA
{
	public enum league_schedule_g2Fields
	{
		Id = 0,
		GameType = 1,
		Round = 2,
		Desc = 3,
		scrimmage_start = 4,
		scrimmage_end = 5,
	}
	
	
}
