/*
 * Positions 0-10 of the league_list fields, from Id to SCLevelMax.
 */
namespace Common.TELDEZA
{
	public enum league_listFields
	{
		Id = 0,
		Name = 1,
		Desc = 2,
		Path = 3,
		AttributeMax = 4,
		MergeCup = 5,
		TeamAttributeMax = 6,
		PotentialMax = 7,
		OverallForSkipping = 8,
		SCLevelMin = 9,
		SCLevelMax = 10,
	}
	
	
}
