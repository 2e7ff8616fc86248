/*
 * reduction_shotcontest_2p positions: Id, Distance1, Distance2 and Percentage.
 */
namespace Common.TELDEZA
{
	public enum reduction_shotcontest_2pFields
	{
		Id = 0,
		Distance1 = 1,
		Distance2 = 2,
		Percentage = 3,
	}
	
	
}
