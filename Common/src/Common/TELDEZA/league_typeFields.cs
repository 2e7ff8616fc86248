/*
 * Positions 0-14 of the league_type fields, from Id and Name through DownTeam.
 */
namespace Common.TELDEZA
{
	public enum league_typeFields
	{
		Id = 0,
		Name = 1,
		LevelMin = 2,
		LevelMax = 3,
		TeamCount = 4,
		PlayOffType = 5,
		PlayOffStart = 6,
		LevelMaxUp = 7,
		UpGradeCondition = 8,
		Symbol2 = 9,
		Value2 = 10,
		PlayOffTeam = 11,
		RelegationTeam = 12,
		StayTeam = 13,
		DownTeam = 14,
	}
	
	
}
