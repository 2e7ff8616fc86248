/*
 * Positions 0-12 of the league_history_condition fields, ending with six Para fields.
 */
namespace Common.TELDEZA
{
	public enum league_history_conditionFields
	{
		Id = 0,
		Data = 1,
		Number = 2,
		Type = 3,
		Key = 4,
		Desc = 5,
		Condition = 6,
		Para1 = 7,
		Para2 = 8,
		Para3 = 9,
		Para4 = 10,
		Para5 = 11,
		Para6 = 12,
	}
	
	
}
