/*
 * reduction_shotcontest positions: Id, Distance1, Distance2 and Percentage.
 */
namespace Common.TELDEZA
{
	public enum reduction_shotcontestFields
	{
		Id = 0,
		Distance1 = 1,
		Distance2 = 2,
		Percentage = 3,
	}
	
	
}
