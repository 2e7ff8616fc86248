/*
 * scout_attribute positions: Id at 0 and AbilityID at 1.
 */
namespace Common.TELDEZA
{
	public enum scout_attributeFields
	{
		Id = 0,
		AbilityID = 1,
	}
	
	
}
