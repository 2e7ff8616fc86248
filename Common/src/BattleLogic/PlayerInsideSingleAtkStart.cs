/*
 * Begins the inside single attack once the ball owner is close enough to the basket. The player's
 * distance in centimetres to the attack field's basket is compared with InsideAtkAskBallMax,
 * allowing for the permitted error. Do then clears the team's single-attacker mark and lets
 * TacInsideAttack start the attack.
 */
using Common.TELDEZA;
using FluentBehaviourTree;

namespace BattleLogic
{
    public class PlayerInsideSingleAtkStart : PlayerBaseChoiceNode
    {
       private TacInsideAttack tac;
        public PlayerInsideSingleAtkStart(string name, GameInfo gameInfo) : base(name, gameInfo)
        {
          tac = new TacInsideAttack(this.gameInfo, this.name);
        }

        protected override bool IsMyCharge(TimeData time)
        {
            if (gameInfo.Ball.Owner == player)
            {
                int insideAttackBallMaxDis = ParameterManager.Instance.GetValue(ParameterEnum.InsideAtkAskBallMax);
               int disToBasket = gameInfo.DisManager.GetDistanceInCMToFieldBasket(gameInfo.Frame,player.OwnerTeam.AttackField,player);
                if (Formula.IsDisInPermissibleError(disToBasket, insideAttackBallMaxDis))
                {
                    return true;
                }
            }

            return false;
        }

        protected override BehaviourTreeStatus Do(TimeData time)
        {
            // The mark is cleared before the attack starts. PlayerInsideSingleAttackNode takes
            // charge only while the team still has a SingleAttacker.
            player.OwnerTeam.ClearSingleAttacker();
            tac.StartInsideAttack(player);
            return BehaviourTreeStatus.Success;
        }
    }
}
