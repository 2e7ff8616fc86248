/*
 * Positions 0-7 of the league_reward fields, from Id to Rank.
 */
namespace Common.TELDEZA
{
	public enum league_rewardFields
	{
		Id = 0,
		Name = 1,
		Time = 2,
		Position = 3,
		Condition = 4,
		Symbol = 5,
		Value = 6,
		Rank = 7,
	}
	
	
}
