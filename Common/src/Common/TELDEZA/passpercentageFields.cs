/*
 * passpercentage positions: Id at 0 and Percentage at 1.
 */
namespace Common.TELDEZA
{
	public enum passpercentageFields
	{
		Id = 0,
		Percentage = 1,
	}
	
	
}
