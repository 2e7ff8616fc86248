/*
 * skill_reduce_level positions: Id, ReduceRate and ReduceMaxNumber.
 */
namespace Common.TELDEZA
{
	public enum skill_reduce_levelFields
	{
		Id = 0,
		ReduceRate = 1,
		ReduceMaxNumber = 2,
	}
	
	
}
