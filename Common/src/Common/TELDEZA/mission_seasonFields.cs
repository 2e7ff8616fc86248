/*
 * Positions 0-15 of the mission_season fields, from Id and Name through Parameter2.
 */
namespace Common.TELDEZA
{
	public enum mission_seasonFields
	{
		Id = 0,
		Name = 1,
		Explain = 2,
		Num = 3,
		Type = 4,
		MoneyBase = 5,
		DiamondBase = 6,
		Show = 7,
		Parameter = 8,
		Group = 9,
		Reset = 10,
		Progress = 11,
		SkillBase = 12,
		Unlock_condition = 13,
		Unlock_para = 14,
		Parameter2 = 15,
	}
	
	
}
