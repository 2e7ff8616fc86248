/*
 * Positions 0-7 of the honorslot fields, with two UnlockType/UnlockPara pairs.
 */
namespace Common.TELDEZA
{
	public enum honorslotFields
	{
		Id = 0,
		UnlockType1 = 1,
		UnlockPara1 = 2,
		UnlockType2 = 3,
		UnlockPara2 = 4,
		SlotKey = 5,
		UnlockLevel = 6,
		IsForget = 7,
	}
	
	
}
