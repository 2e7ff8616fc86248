/*
 * State node for the attacking team while the ball is held and still being brought up; it
 * delegates to PlayerDriveToAtkCourtChoice.
 */
using FluentBehaviourTree;

namespace BattleLogic
{
    /// <summary>
    /// 球在后场（或正在推进）时攻方的状态
    /// </summary>
    public class PlayerDriveToAtkCourtNode : PlayerChoiceBaseSequenceNode
    {
        public PlayerDriveToAtkCourtNode(string name, GameInfo gameInfo) : base(name, gameInfo)
        {
        }

        protected override bool IsMyCharge(TimeData time)
        {
            // Defenders and loose balls never enter this state.
            if (player.OwnerTeam != gameInfo.AttackTeam || gameInfo.Ball.Owner == null)
            {
                return false;
            }
            // A player already in the drive task stays in this state even after the ball reaches
            // the effective area.
            return player.IsInTask(TaskType.PlayerDriveToAttackField) || !player.OwnerTeam.AttackField.IsOnMyEffectiveArea(gameInfo.Ball.Pos);
        }

        protected override PlayerChoiceBaseSelector GetMySelector()
        {
            return new PlayerDriveToAtkCourtChoice("推进前场选择", gameInfo);
        }
    }
}
