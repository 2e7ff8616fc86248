/*
 * seat_price_per positions: Id, SeatPricePer and SeatPricePerPara.
 */
namespace Common.TELDEZA
{
	public enum seat_price_perFields
	{
		Id = 0,
		SeatPricePer = 1,
		SeatPricePerPara = 2,
	}
	
	
}
