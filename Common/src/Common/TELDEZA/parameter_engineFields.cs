/*
 * Same layout as parameterFields, plus Type at 4.
 */
namespace Common.TELDEZA
{
	public enum parameter_engineFields
	{
		Id = 0,
		Value = 1,
		Unit = 2,
		Introduction = 3,
		Type = 4,
	}
	
	
}
