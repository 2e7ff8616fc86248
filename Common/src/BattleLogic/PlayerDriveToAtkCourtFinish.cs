/*
 * Once the ball is inside the attacking team's effective field area, claims the player and has it
 * stand by for MaxDefRelationTime converted to frames.
 */
using FluentBehaviourTree;

namespace BattleLogic {

    /// <summary>
    /// 防守队员回进攻场地等待
    /// </summary>
    public class PlayerDriveToAtkCourtFinish : PlayerBaseChoiceNode {
        TacStandby tac;
        public PlayerDriveToAtkCourtFinish(string name, GameInfo gameInfo) : base(name, gameInfo) {
            tac = new TacStandby(this.gameInfo, this.name);
        }

        protected override bool IsMyCharge(TimeData time) {
            Field atkCourt = gameInfo.AttackTeam.AttackField;
            if (atkCourt.IsOnMyEffectiveArea(gameInfo.Ball.Pos))
                return true;
            return false;
        }

        protected override BehaviourTreeStatus Do(TimeData time) {
            // Unlike the ask-ball node, this truncates GetFrame with a cast instead of using
            // GetFrameFixToInt, and it sets no follow-up task.
            tac.Do(player, (int) TimeFrameConverter.GetFrame(Player.MaxDefRelationTime));
            return BehaviourTreeStatus.Success;
        }
    }
}
