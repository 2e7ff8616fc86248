/*
 * percentage_dunk positions: Id at 0 and Percentage at 1.
 */
namespace Common.TELDEZA
{
	public enum percentage_dunkFields
	{
		Id = 0,
		Percentage = 1,
	}
	
	
}
