/*
 * nationalcup_bonus positions 0-4: Money and Diamond bonuses for Win, then for Lose.
 */
namespace Common.TELDEZA
{
	public enum nationalcup_bonusFields
	{
		Id = 0,
		MoneyBonus_Win = 1,
		DiamondBonus_Win = 2,
		MoneyBonus_Lose = 3,
		DiamondBonus_Lose = 4,
	}
	
	
}
