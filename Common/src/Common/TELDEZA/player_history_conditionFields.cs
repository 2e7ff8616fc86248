/*
 * Positions 0-6 of the player_history_condition fields, from Id to Key.
 */
namespace Common.TELDEZA
{
	public enum player_history_conditionFields
	{
		Id = 0,
		Condition_type = 1,
		Condition = 2,
		Symbol1 = 3,
		Condition_para = 4,
		Condition_weight = 5,
		Key = 6,
	}
	
	
}
