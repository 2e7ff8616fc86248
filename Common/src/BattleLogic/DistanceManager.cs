/*
 * Thin wrappers over Position distance calls. The CM methods use DistanceActualLength and the
 * Pixel methods use Distance, always on current positions.
 */
namespace BattleLogic
{
    /// <summary>
    /// 距离计算（frame为计算时的帧，位置取当前）
    /// </summary>
    public class DistanceManager
    {
        public int GetDistanceInCMToFieldBasket(int frame, Field field, Player player)
        {
            // The basket position comes from Field.GetBasketPos, which returns a fresh clone on
            // each call.
            return player.Pos.DistanceActualLength(field.GetBasketPos());
        }

        public int GetDistanceInPixelToFieldBasket(int frame, Field field, Player player)
        {
            return player.Pos.Distance(field.GetBasketPos());
        }

        public int GetDistanceInCMToOtherTeamPlayer(int frame, Player player1, Player player2)
        {
            return player1.Pos.DistanceActualLength(player2.Pos);
        }

        public int GetDistanceInPixelToOtherTeamPlayer(int frame, Player player1, Player player2)
        {
            return player1.Pos.Distance(player2.Pos);
        }

        public int GetDistanceInCMToSameTeamPlayer(int frame, Player player1, Player player2)
        {
            // Same computation as the other-team variant; the team relation is not checked.
            return player1.Pos.DistanceActualLength(player2.Pos);
        }
    }
}
