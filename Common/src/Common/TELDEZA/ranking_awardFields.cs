/*
 * Positions 0-5 of the ranking_award fields, from Id to RankingSkill.
 */
namespace Common.TELDEZA
{
	public enum ranking_awardFields
	{
		Id = 0,
		RankingMoney = 1,
		RankingDiamond = 2,
		Age = 3,
		Ability = 4,
		RankingSkill = 5,
	}
	
	
}
