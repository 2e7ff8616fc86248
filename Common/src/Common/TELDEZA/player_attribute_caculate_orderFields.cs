/*
 * Positions 0-4 of the player_attribute_caculate_order fields, from Id to PlayerType.
 */
namespace Common.TELDEZA
{
	public enum player_attribute_caculate_orderFields
	{
		Id = 0,
		Desc = 1,
		Type = 2,
		CacID = 3,
		PlayerType = 4,
	}
	
	
}
