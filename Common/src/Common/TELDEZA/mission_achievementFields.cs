/*
 * Positions 0-12 of the mission_achievement fields, from Id to Algo.
 */
namespace Common.TELDEZA
{
	public enum mission_achievementFields
	{
		Id = 0,
		Name = 1,
		Explain = 2,
		Num = 3,
		Type = 4,
		Group = 5,
		Parameter = 6,
		Money = 7,
		Diamond = 8,
		Front = 9,
		Info = 10,
		Show = 11,
		Algo = 12,
	}
	
	
}
