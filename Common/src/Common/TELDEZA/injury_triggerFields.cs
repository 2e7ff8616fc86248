/*
 * Positions 0-3 of the injury_trigger fields, from Id to InjuryPercentage.
 */
namespace Common.TELDEZA
{
	public enum injury_triggerFields
	{
		Id = 0,
		InjuryType = 1,
		EventType = 2,
		InjuryPercentage = 3,
	}
	
	
}
