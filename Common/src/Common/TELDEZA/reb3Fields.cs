/*
 * reb3 positions: Id at 0 and Chance at 1.
 */
namespace Common.TELDEZA
{
	public enum reb3Fields
	{
		Id = 0,
		Chance = 1,
	}
	
	
}
