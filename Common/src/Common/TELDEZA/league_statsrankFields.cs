/*
 * Positions 0-9 of the league_statsrank fields, from Id to ListCount.
 */
namespace Common.TELDEZA
{
	public enum league_statsrankFields
	{
		Id = 0,
		Name = 1,
		OpenRank = 2,
		Condition1 = 3,
		Symbol1 = 4,
		Value1 = 5,
		Type = 6,
		Data = 7,
		Value2 = 8,
		ListCount = 9,
	}
	
	
}
