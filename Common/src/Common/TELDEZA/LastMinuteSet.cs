/*
 * Three lastminute enums share one layout: Id, Gap_min and Gap_max at 0-2.
 */
namespace Common.TELDEZA
{
	public enum lastminute_attackFields
	{
		Id = 0,
		Gap_min = 1,
		Gap_max = 2,
	}
	
	public enum lastminute_foulFields
	{
		Id = 0,
		Gap_min = 1,
		Gap_max = 2,
	}
	
	public enum lastminute_timeoutFields
	{
		Id = 0,
		Gap_min = 1,
		Gap_max = 2,
	}
	
	
}
