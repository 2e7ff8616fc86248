/*
 * range_driving positions: Id, Distance1, Distance2 and Percentage.
 */
namespace Common.TELDEZA
{
	public enum range_drivingFields
	{
		Id = 0,
		Distance1 = 1,
		Distance2 = 2,
		Percentage = 3,
	}
	
	
}
