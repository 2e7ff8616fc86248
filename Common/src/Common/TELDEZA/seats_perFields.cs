/*
 * seats_per positions: Id, SeatsPer and SeatsPerPara.
 */
namespace Common.TELDEZA
{
	public enum seats_perFields
	{
		Id = 0,
		SeatsPer = 1,
		SeatsPerPara = 2,
	}
	
	
}
