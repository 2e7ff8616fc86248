/*
 * Drives the ball-holding inside attacker toward the attack basket. The node applies only to the
 * ball owner. It builds a PlayerMoveTo task that stops at the InsideAtkAskBallMax distance from
 * the basket and then returns to PlayerInsideSingleAttack. It works as the counterpart of
 * PlayerInsideSingleAtkStart, which fires once the owner is within that distance.
 */
using Common.TELDEZA;
using FluentBehaviourTree;
using Common.Manager;

namespace BattleLogic
{

    public class PlayerInsideSingleAtkMoveToBasket : PlayerBaseChoiceNode
    {
        public PlayerInsideSingleAtkMoveToBasket(string name, GameInfo gameInfo) : base(name, gameInfo)
        {
        }

        protected override bool IsMyCharge(TimeData time)
        {
            if (gameInfo.Ball.Owner == player)
            {
                return true;
            }
            return false;
        }

        protected override BehaviourTreeStatus Do(TimeData time)
        {
            Position attackBasket = player.OwnerTeam.AttackBasket;
            int insideAttackBallMaxDis = ParameterManager.Instance.GetValue(ParameterEnum.InsideAtkAskBallMax);
            // The basket is the centre, the configured distance (converted with GetPix) is the
            // radius, and the line from the player to the basket gives the stopping point on that
            // line.
            Position pos = Formula.ClosestIntersection(attackBasket, Position.GetPix(insideAttackBallMaxDis),player.Pos , attackBasket, false);

            int speed = SpeedManager.Instance.GetSpeedNormal(player, gameInfo.RandomSpeed());
            GameTask task = new GameTask(name, ETaskSource.Unkown);
            task.TaskType = TaskType.PlayerMoveTo;
            task.StartPos = player.Pos;
            task.TargetPos = pos;
            // RecordPos is copied over from the current task so that later nodes still have the
            // player's recorded spot.
            task.RecordPos = player.GetCurTask().RecordPos;
            task.SpeedLevel = speed;
            // The finish frame is derived from the task's start and target at the speed that the
            // chosen speed level maps to.
            task.FinishFrame = task.CalcTimeBySpeed(player.GetSpeedByLevel(speed));

            task.NextTask = TaskType.PlayerInsideSingleAttack;
            player.SetCurrentTask(task, true);
            return BehaviourTreeStatus.Success;
        }
    }
}
