/*
 * skill_reduce_age positions: Id, Age and ReduceRatio.
 */
namespace Common.TELDEZA
{
	public enum skill_reduce_ageFields
	{
		Id = 0,
		Age = 1,
		ReduceRatio = 2,
	}
	
	
}
