/*
 * Positions 0-4 of the scout_diamond fields, from Id to Diamond.
 */
namespace Common.TELDEZA
{
	public enum scout_diamondFields
	{
		Id = 0,
		Leaguelvl = 1,
		ScoutNum = 2,
		Type = 3,
		Diamond = 4,
	}
	
	
}
