/*
 * Positions 0-7 of the injury fields, from Id to Severity.
 */
namespace Common.TELDEZA
{
	public enum injuryFields
	{
		Id = 0,
		Name = 1,
		MinInjuryDay = 2,
		MaxInjuryDay = 3,
		Substitution = 4,
		Enter = 5,
		Influence = 6,
		Severity = 7,
	}
	
	
}
