/*
 * Positions 0-6 of the recharge_package fields. para1 and discount are written in lower case.
 */
namespace Common.TELDEZA
{
	public enum recharge_packageFields
	{
		Id = 0,
		Start_Time = 1,
		End_Time = 2,
		PositionComparison = 3,
		PlayerLevel = 4,
		para1 = 5,
		discount = 6,
	}
	
	
}
