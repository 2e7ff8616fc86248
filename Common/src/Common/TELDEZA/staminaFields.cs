/*
 * stamina positions: Speed0 to Speed10 at 1-11, right after Id.
 */
namespace Common.TELDEZA
{
	public enum staminaFields
	{
		Id = 0,
		Speed0 = 1,
		Speed1 = 2,
		Speed2 = 3,
		Speed3 = 4,
		Speed4 = 5,
		Speed5 = 6,
		Speed6 = 7,
		Speed7 = 8,
		Speed8 = 9,
		Speed9 = 10,
		Speed10 = 11,
	}
	
	
}
