/*
 * passvisiondecrease positions: Id, then Decrease1 to Decrease3.
 */
namespace Common.TELDEZA
{
	public enum passvisiondecreaseFields
	{
		Id = 0,
		Decrease1 = 1,
		Decrease2 = 2,
		Decrease3 = 3,
	}
	
	
}
