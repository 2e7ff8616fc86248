/*
 * reb2 positions: Id at 0 is the only entry.
 */
namespace Common.TELDEZA
{
	public enum reb2Fields
	{
		Id = 0,
	}
	
	
}
