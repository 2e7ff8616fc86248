/*
 * Computes where the receiver of a throw-in asks for the ball, from the throw-in spot and the
 * court centre alone.
 */
namespace BattleLogic
{
    /// <summary>
    /// 发球：接球人的要球点
    /// </summary>
    public class TacThrowIn : TacBase
    {
        public TacThrowIn(GameInfo gameInfo, string source) : base(gameInfo, source)
        {
        }

        /// <summary>
        /// 从发球点朝球场中心3米处
        /// </summary>
        public Position GetAskBallPos(Player player, Position throwInPos)
        {
            return Formula.ClosestIntersection(throwInPos, Position.GetPix(300), throwInPos, new Position(Field.MidX, Field.MidY));
        }
    }
}
