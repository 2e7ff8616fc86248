/*
 * recharge_package_player positions: Id, Potential_level and Ability_level.
 */
namespace Common.TELDEZA
{
	public enum recharge_package_playerFields
	{
		Id = 0,
		Potential_level = 1,
		Ability_level = 2,
	}
	
	
}
