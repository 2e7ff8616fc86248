/*
 * Positions 0-14 of the mission fields, from Id and Name through BonusId.
 */
namespace Common.TELDEZA
{
	public enum missionFields
	{
		Id = 0,
		Name = 1,
		Explain = 2,
		Num = 3,
		Type = 4,
		Money = 5,
		Diamond = 6,
		Front = 7,
		Show = 8,
		Parameter = 9,
		Daily = 10,
		IsGrowth = 11,
		Serial = 12,
		Parameter1 = 13,
		BonusId = 14,
	}
	
	
}
