/*
 * Positions 0-15 of the pingtailibao fields. The first is spelled ID, and BonusId and PlatformId
 * come last at 14 and 15.
 */
namespace Common.TELDEZA
{
	public enum pingtailibaoFields
	{
		ID = 0,
		TypeID = 1,
		TipsID = 2,
		MoneyBonus = 3,
		DiamondBonus = 4,
		BeginTime = 5,
		EndTime = 6,
		Countries = 7,
		Platform = 8,
		LeagueLevel = 9,
		TrainBonus = 10,
		SkillBonus = 11,
		LeagueLevelMax = 12,
		LoginTimeBefore = 13,
		BonusId = 14,
		PlatformId = 15,
	}
	
	
}
