/*
 * honorskill_potentialpara positions: Id at 0 and Para at 1.
 */
namespace Common.TELDEZA
{
	public enum honorskill_potentialparaFields
	{
		Id = 0,
		Para = 1,
	}
	
	
}
