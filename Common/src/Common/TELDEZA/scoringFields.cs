/*
 * scoring positions: Id, Scoring and SeatScoringPara.
 */
namespace Common.TELDEZA
{
	public enum scoringFields
	{
		Id = 0,
		Scoring = 1,
		SeatScoringPara = 2,
	}
	
	
}
