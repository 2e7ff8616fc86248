/*
 * Positions 0-10 of the positional_attacks fields, from Id and PlayNo through WaitingTime.
 */
namespace Common.TELDEZA
{
	public enum positional_attacksFields
	{
		Id = 0,
		PlayNo = 1,
		PlayName = 2,
		Role = 3,
		PrePlay = 4,
		FormerPlay = 5,
		BehaveType = 6,
		OffBallStart = 7,
		Target = 8,
		ScreenTarget = 9,
		WaitingTime = 10,
	}
	
	
}
