/*
 * stamina_cost positions 0-3: Id, Name, Cost and Frequency.
 */
namespace Common.TELDEZA
{
	public enum stamina_costFields
	{
		Id = 0,
		Name = 1,
		Cost = 2,
		Frequency = 3,
	}
	
	
}
