/*
 * percentage_tip_shot positions: Id at 0 and Percentage at 1.
 */
namespace Common.TELDEZA
{
	public enum percentage_tip_shotFields
	{
		Id = 0,
		Percentage = 1,
	}
	
	
}
