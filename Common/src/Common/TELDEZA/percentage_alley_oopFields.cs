/*
 * percentage_alley_oop positions: Id at 0 and Percentage at 1.
 */
namespace Common.TELDEZA
{
	public enum percentage_alley_oopFields
	{
		Id = 0,
		Percentage = 1,
	}
	
	
}
