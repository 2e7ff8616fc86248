/*
 * Holds one calculation frame with a distance in pixels and centimetres.
 */
namespace BattleLogic
{
	public class DistanceEntity
	{
		public int CalcFrame;

		public int DistanceInPixel;

		public int DistanceInCM;
	}
}
