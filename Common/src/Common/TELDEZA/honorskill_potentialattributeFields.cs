/*
 * honorskill_potentialattribute positions: Id at 0 and AttributeId at 1.
 */
namespace Common.TELDEZA
{
	public enum honorskill_potentialattributeFields
	{
		Id = 0,
		AttributeId = 1,
	}
	
	
}
