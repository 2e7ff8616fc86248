/*
 * league_history_operate_time positions 0-3. Its first field is spelled ID.
 */
namespace Common.TELDEZA
{
	public enum league_history_operate_timeFields
	{
		ID = 0,
		Operate_time = 1,
		Game_start_time1 = 2,
		Game_start_time2 = 3,
	}
	
	
}
