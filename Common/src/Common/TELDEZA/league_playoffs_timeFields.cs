/*
 * league_playoffs_time positions: Id, PreTime and Protime.
 */
namespace Common.TELDEZA
{
	public enum league_playoffs_timeFields
	{
		Id = 0,
		PreTime = 1,
		Protime = 2,
	}
	
	
}
