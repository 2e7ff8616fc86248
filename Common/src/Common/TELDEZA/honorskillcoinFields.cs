/*
 * Positions 0-4 of the honorskillcoin fields, from Id to Rebate.
 */
namespace Common.TELDEZA
{
	public enum honorskillcoinFields
	{
		Id = 0,
		Times = 1,
		AddCoin = 2,
		Price = 3,
		Rebate = 4,
	}
	
	
}
