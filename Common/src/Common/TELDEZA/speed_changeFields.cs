/*
 * speed_change positions: Id, Desc, Accelerate and Decelerate.
 */
namespace Common.TELDEZA
{
	public enum speed_changeFields
	{
		Id = 0,
		Desc = 1,
		Accelerate = 2,
		Decelerate = 3,
	}
	
	
}
