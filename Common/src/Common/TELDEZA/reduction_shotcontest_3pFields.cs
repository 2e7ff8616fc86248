/*
 * reduction_shotcontest_3p positions: Id, Distance1, Distance2 and Percentage.
 */
namespace Common.TELDEZA
{
	public enum reduction_shotcontest_3pFields
	{
		Id = 0,
		Distance1 = 1,
		Distance2 = 2,
		Percentage = 3,
	}
	
	
}
