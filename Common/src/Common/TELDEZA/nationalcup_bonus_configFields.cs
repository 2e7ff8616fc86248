/*
 * nationalcup_bonus_config positions: Id, BonusPara and DiamondPara.
 */
namespace Common.TELDEZA
{
	public enum nationalcup_bonus_configFields
	{
		Id = 0,
		BonusPara = 1,
		DiamondPara = 2,
	}
	
	
}
