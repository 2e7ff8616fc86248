/*
 * reb1 positions: Id at 0 and Number at 1.
 */
namespace Common.TELDEZA
{
	public enum reb1Fields
	{
		Id = 0,
		Number = 1,
	}
	
	
}
