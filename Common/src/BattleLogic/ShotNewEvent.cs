/*
 * Event node for a new shot. It reads the shooter from Param4, the ShotType from Param1 and a
 * block flag (Param2 equal to 1), and takes the blocker from Param5 only when blocked. It then
 * runs TacNewShot.Shot and has TacFillIn reassign defenders around the shooter.
 */
using FluentBehaviourTree;

namespace BattleLogic
{
    public class ShotNewEvent : BaseGameEventSequenceNode
    {
        private TacNewShot tac;
        private TacFillIn tacFillIn;
        public ShotNewEvent(string name, GameInfo gameInfo)
            : base(name, gameInfo)
        {

            tac = new TacNewShot(this.gameInfo, this.name);
            tacFillIn = new TacFillIn(this.gameInfo, this.name);
        }

        protected override BehaviourTreeStatus ProcessEvent(TimeData time)
        {
            // The as cast leaves player null when Param4 is not a Player.
            Player player = gameInfo.CurEvent.Param4 as Player;
            ShotType shot = (ShotType)gameInfo.CurEvent.Param1;
            bool isBlock = gameInfo.CurEvent.Param2 == 1 ? true : false;
            Player blocker = null;
            if (isBlock)
            {
                blocker = gameInfo.CurEvent.Param5 as Player;
            }
            tac.Shot(player, shot, isBlock, blocker);
            //设置防守投篮后补防
            tacFillIn.ChooseDefAgain(player);
            return BehaviourTreeStatus.Success;
        }

        protected override void SetGameEventType()
        {
            eventType = GameEventType.ShotNew;
        }
    }
}
