/*
 * Positions 0-3 of the sponsorshipamount fields, from Id to Bonus.
 */
namespace Common.TELDEZA
{
	public enum sponsorshipamountFields
	{
		Id = 0,
		ContractID = 1,
		LeagueLevel = 2,
		Bonus = 3,
	}
	
	
}
