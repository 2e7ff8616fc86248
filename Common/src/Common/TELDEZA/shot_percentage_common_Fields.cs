/*
 * shot_percentage_common_ positions: Id at 0 and Percentage at 1.
 */
namespace Common.TELDEZA
{
	public enum shot_percentage_common_Fields
	{
		Id = 0,
		Percentage = 1,
	}
	
	
}
