/*
 * Positions 0-5 of the shot_base fields, from Id to EventRange.
 */
namespace Common.TELDEZA
{
	public enum shot_baseFields
	{
		Id = 0,
		BallSpeedMax = 1,
		BallSpeedMin = 2,
		MissRadius = 3,
		MissNumber = 4,
		EventRange = 5,
	}
	
	
}
