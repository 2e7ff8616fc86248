/*
 * Starts a post-up finish: it picks a dunk, layup or inside shot from the player's attributes,
 * hands it to TacToShot, then pushes a short slow step toward the basket as the head task.
 */
using Entity;

namespace BattleLogic
{
    /// <summary>
    /// 内线单打：背身往篮下挤一步，然后勾手、扣篮或上篮
    /// </summary>
    public class TacInsideAttack : TacBase
    {
        private TacToShot tacToShot;

        public TacInsideAttack(GameInfo gameInfo, string source) : base(gameInfo, source)
        {
            tacToShot = new TacToShot(gameInfo, source);
        }

        public void StartInsideAttack(Player player)
        {
            ShotType type = ShotType.InsideShot;
            // A dunk needs 65 or more, then a roll at half the Dunk value, so Dunk 80 rolls with
            // 40; the layup is tried only when the dunk is not chosen.
            if (player.GetAttribute(PlayerAttribute.Dunk) >= 65 && gameInfo.IsEventHappen(player.GetAttribute(PlayerAttribute.Dunk) / 2))
            {
                type = ShotType.Dunk;
            }
            else if (player.GetAttribute(PlayerAttribute.Layup) > player.GetAttribute(PlayerAttribute.InsideShot) && gameInfo.IsEventHappen(50))
            {
                type = ShotType.Layup;
            }
            tacToShot.DoToShot(type, player);
            Position basket = player.OwnerTeam.AttackBasket;
            // The point 150 from the basket on the line toward the player, where that line crosses
            // a circle of that radius around the basket.
            Position target = Formula.ClosestIntersection(basket, Position.GetPix(150), basket, player.Pos);
            GameTask move = GetMoveTask(player, target, TaskType.PlayerMoveTo, SpeedManager.Instance.GetSpeedNormal(player, gameInfo.RandomSpeed()) / 2);
            player.SetHeadTask(move);
        }
    }
}
