/*
 * percentage_jumpshot2 positions: Id at 0 and Percentage at 1.
 */
namespace Common.TELDEZA
{
	public enum percentage_jumpshot2Fields
	{
		Id = 0,
		Percentage = 1,
	}
	
	
}
