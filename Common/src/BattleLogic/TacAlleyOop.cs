/*
 * Decides when a teammate should start an alley-oop run, and issues the accelerated run toward the
 * basket.
 */
using Entity;

namespace BattleLogic
{
    /// <summary>
    /// 空中接力：弹跳好的球员从4到8米处冲向篮下，快到时要高吊球
    /// </summary>
    public class TacAlleyOop : TacBase
    {
        public TacAlleyOop(GameInfo gameInfo, string source) : base(gameInfo, source)
        {
        }

        public bool IsStartAlleyOop(Player player, Player owner)
        {
            // It needs a ball owner on the same team who is not the player, with the player inside
            // the attack field's effective area.
            if (owner == null || owner.OwnerTeam != player.OwnerTeam || owner.IsSamePlayer(player) || !player.OwnerTeam.AttackField.IsOnMyEffectiveArea(player.Pos))
            {
                return false;
            }
            int dis = gameInfo.DisManager.GetDistanceInCMToFieldBasket(gameInfo.Frame, player.OwnerTeam.AttackField, player);
            // The player must also be 4 to 8 m from the basket, with Dunk at least 70. The owner
            // needs Passing at least 65, a pass must be possible, and a chance roll of 3 must
            // succeed.
            return dis >= 400 && dis <= 800 && player.GetAttribute(PlayerAttribute.Dunk) >= 70 && owner.GetAttribute(PlayerAttribute.Passing) >= 65
                && new TacAskBall(gameInfo, name).CanPass(owner, player) && gameInfo.IsEventHappen(3);
        }

        public void DoAlleyOop(Player player)
        {
            Position basket = player.OwnerTeam.AttackBasket;
            Position target = Formula.ClosestIntersection(basket, Position.GetPix(100), basket, player.Pos);
            GameTask task = GetMoveTask(player, target, TaskType.PlayerAlleyOopMove, SpeedManager.Instance.GetSpeedAccelerate(player, gameInfo.RandomSpeed()));
            // Param1 is 15 frames before the run ends, but at least 1. A 40-frame run gives 25,
            // and a 10-frame run gives 1.
            task.Param1 = System.Math.Max(1, task.FinishFrame - 15);
            player.SetCurrentTask(task, true);
        }
    }
}
