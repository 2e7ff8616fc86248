/*
 * Positions 0-5 of the stamina_coin fields, from Id to Rebate.
 */
namespace Common.TELDEZA
{
	public enum stamina_coinFields
	{
		Id = 0,
		Supporter = 1,
		Times = 2,
		AddStamina = 3,
		Price = 4,
		Rebate = 5,
	}
	
	
}
