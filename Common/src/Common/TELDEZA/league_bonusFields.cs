/*
 * Positions 0-3 of the league_bonus fields, from Id to News.
 */
namespace Common.TELDEZA
{
	public enum league_bonusFields
	{
		Id = 0,
		MoneyBonus = 1,
		DiamondBonus = 2,
		News = 3,
	}
	
	
}
