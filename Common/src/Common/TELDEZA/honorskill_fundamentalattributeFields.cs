/*
 * honorskill_fundamentalattribute positions: Id at 0 and AttributeId at 1.
 */
namespace Common.TELDEZA
{
	public enum honorskill_fundamentalattributeFields
	{
		Id = 0,
		AttributeId = 1,
	}
	
	
}
