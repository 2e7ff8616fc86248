/*
 * Positions 0-7 of the player_attribute fields, from Id to DefensiveIntensity.
 */
namespace Common.TELDEZA
{
	public enum player_attributeFields
	{
		Id = 0,
		Desc = 1,
		Conversion = 2,
		GameShape = 3,
		Injury = 4,
		Reduce = 5,
		Attribute_peak = 6,
		DefensiveIntensity = 7,
	}
	
	
}
