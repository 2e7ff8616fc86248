/*
 * percentage_insideshot positions: Id at 0 and Percentage at 1.
 */
namespace Common.TELDEZA
{
	public enum percentage_insideshotFields
	{
		Id = 0,
		Percentage = 1,
	}
	
	
}
