/*
 * parameter positions 0-3: Id, Value, Unit and Introduction.
 */
namespace Common.TELDEZA
{
	public enum parameterFields
	{
		Id = 0,
		Value = 1,
		Unit = 2,
		Introduction = 3,
	}
	
	
}
