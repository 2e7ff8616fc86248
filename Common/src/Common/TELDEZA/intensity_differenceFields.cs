/*
 * intensity_difference positions: Id, IntensityDifference and its Para.
 */
namespace Common.TELDEZA
{
	public enum intensity_differenceFields
	{
		Id = 0,
		IntensityDifference = 1,
		IntensityDifferencePara = 2,
	}
	
	
}
