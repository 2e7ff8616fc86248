/*
 * speed_up_distance positions: Distance at 1, then Speed0 to Speed10 at 2-12.
 */
namespace Common.TELDEZA
{
	public enum speed_up_distanceFields
	{
		Id = 0,
		Distance = 1,
		Speed0 = 2,
		Speed1 = 3,
		Speed2 = 4,
		Speed3 = 5,
		Speed4 = 6,
		Speed5 = 7,
		Speed6 = 8,
		Speed7 = 9,
		Speed8 = 10,
		Speed9 = 11,
		Speed10 = 12,
	}
	
	
}
