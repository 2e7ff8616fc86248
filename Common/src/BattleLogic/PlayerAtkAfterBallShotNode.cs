/*
 * State node for after-ball-shot players, delegating to PlayerAtkAfterBallShotChoice.
 */
using FluentBehaviourTree;

namespace BattleLogic
{
    /// <summary>
    /// 死球后攻方（发球方）的状态
    /// </summary>
    public class PlayerAtkAfterBallShotNode : PlayerChoiceBaseSequenceNode
    {
        public PlayerAtkAfterBallShotNode(string name, GameInfo gameInfo) : base(name, gameInfo)
        {
        }

        protected override bool IsMyCharge(TimeData time)
        {
            // && binds tighter than ||. A player in the throw-in task is in charge whatever their
            // team, while a player in the plain after-ball-shot task is in charge only on the
            // attacking team.
            return player.IsInTask(TaskType.PlayerAfterBallShotToThrowIn)
                || player.IsInTask(TaskType.PlayerAfterBallShot) && player.OwnerTeam == gameInfo.AttackTeam;
        }

        protected override PlayerChoiceBaseSelector GetMySelector()
        {
            return new PlayerAtkAfterBallShotChoice("死球后攻方选择", gameInfo);
        }
    }
}
