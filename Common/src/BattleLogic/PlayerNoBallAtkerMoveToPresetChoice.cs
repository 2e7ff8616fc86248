/*
 * Sends an attacker without the ball to a preset spot through TacLuowei. It does so whenever the
 * player is out of bounds or more than 900 cm from the attack field's basket, and otherwise lets
 * the tree move on.
 */
using FluentBehaviourTree;
 

namespace BattleLogic
{
    public class PlayerNoBallAtkerMoveToPresetChoice : PlayerBaseChoiceNode
    {
       TacLuowei tac;
        public PlayerNoBallAtkerMoveToPresetChoice(string name, GameInfo gameInfo) : base(name, gameInfo)
        {
          
            tac = new TacLuowei(this.gameInfo,this.name);
        }

        protected override bool IsMyCharge(TimeData time)
        {
            // Being out of bounds is enough on its own, so the distance check is skipped in that
            // case.
            if (!gameInfo.IsInBounds(player.Pos))
            {
                return true;
            }
            int dis = gameInfo.DisManager.GetDistanceInCMToFieldBasket(gameInfo.Frame, player.OwnerTeam.AttackField, player);
            // 90*10 gives 900, which is compared with the distance in centimetres returned above;
            // a player exactly 900 away does not qualify.
            if (dis > 90*10)
            {
                return true;
            }

            return false;
        }

        protected override BehaviourTreeStatus Do(TimeData time)
        {
          tac.Do(player,null);
            return BehaviourTreeStatus.Success;
        }
    }
}
