/*
 * Positions 0-8 of the sponsorshipconfig fields, from Id and ContractName through Accumulated.
 */
namespace Common.TELDEZA
{
	public enum sponsorshipconfigFields
	{
		Id = 0,
		ContractName = 1,
		ShowID = 2,
		ContractType = 3,
		Recommended = 4,
		BonusType = 5,
		ContractIcon = 6,
		LastingDays = 7,
		Accumulated = 8,
	}
	
	
}
