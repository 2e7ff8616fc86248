/*
 * league_bonus_config positions: Id, MoneyPara and DiamondPara.
 */
namespace Common.TELDEZA
{
	public enum league_bonus_configFields
	{
		Id = 0,
		MoneyPara = 1,
		DiamondPara = 2,
	}
	
	
}
