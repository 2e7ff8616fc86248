/*
 * Keeps a player idle while any other teammate is in the PlayerInsideSingleAttack task. IsMyCharge
 * scans the team for such a teammate. Do returns Success without assigning anything, so the player
 * keeps his current task.
 */
using FluentBehaviourTree;
namespace BattleLogic
{


    public class PlayerInsideSingleAtkerDoNothing : PlayerBaseChoiceNode
    {
        public PlayerInsideSingleAtkerDoNothing(string name, GameInfo gameInfo) : base(name, gameInfo)
        {
        }

        protected override bool IsMyCharge(TimeData time)
        {
            bool isTacking = false;
            for (int i = 0; i < player.OwnerTeam.PlayerCount; i++)
            {
                Player teamMate = player.OwnerTeam.Players[i];
                // The player himself is skipped, so his own single-attack task never makes him
                // idle.
                if (!teamMate.IsSamePlayer(player) && teamMate.IsInTask(TaskType.PlayerInsideSingleAttack))
                {
                    isTacking = true;
                    break;
                }
            }
            return isTacking;
        }

        protected override BehaviourTreeStatus Do(TimeData time)
        {
            return BehaviourTreeStatus.Success;
        }
    }
}
