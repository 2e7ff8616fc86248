/*
 * Two choice nodes that place a player around a teammate's space-out move. MoveToAskBallPos sends
 * the player back to the RecordPos stored on his current task, but only when no one on the team is
 * in PlayerMoveToSpaceOut and the player is not already there. MoveToReadyPos covers the case
 * where someone is spacing out: it moves the player to the single attacker's recorded spot, pushed
 * out of the three-second area if needed. Each node builds a PlayerMoveTo task whose NextTask
 * returns to PlayerInsideSingleAttack.
 */
using FluentBehaviourTree;
using Common.Manager;


namespace BattleLogic
{
    public class PlayerInsideSingleAtkerMoveToAskBallPos : PlayerBaseChoiceNode
    {
        public PlayerInsideSingleAtkerMoveToAskBallPos(string name, GameInfo gameInfo) : base(name, gameInfo)
        {
        }

        protected override bool IsMyCharge(TimeData time)
        {
            for (int i = 0; i < player.OwnerTeam.PlayerCount; i++)
            {
                Player teamMate = player.OwnerTeam.Players[i];
                // The loop also checks the player himself, so his own space-out blocks this node
                // as well.
                if (teamMate.IsInTask(TaskType.PlayerMoveToSpaceOut))
                    return false;//如果有拉扯的球员，则不进入请求状态
            }

            // Positions are compared for exact equality, so any offset from RecordPos still
            // triggers a move.
            if (player.Pos == player.GetCurTask().RecordPos)
                return false;//如果已经在记录位置，就不进这个状态

            return true;
        }

        protected override BehaviourTreeStatus Do(TimeData time)
        {
            int speed = SpeedManager.Instance.GetSpeedNormal(player, gameInfo.RandomSpeed());
            GameTask task = new GameTask(name, ETaskSource.Unkown);
            task.TaskType = TaskType.PlayerMoveTo;
            task.StartPos = player.Pos;
            // The target and RecordPos are both the current task's RecordPos, so the recorded spot
            // survives the move.
            task.TargetPos = player.GetCurTask().RecordPos;
            task.RecordPos = player.GetCurTask().RecordPos;
            task.SpeedLevel = speed;
            task.FinishFrame = task.CalcTimeBySpeed(player.GetSpeedByLevel(speed));
            task.NextTask = TaskType.PlayerInsideSingleAttack;
            player.SetCurrentTask(task, true);
            return BehaviourTreeStatus.Success;
        }
    }




    public class PlayerInsideSingleAtkerMoveToReadyPos : PlayerBaseChoiceNode
    {
        public PlayerInsideSingleAtkerMoveToReadyPos(string name, GameInfo gameInfo) : base(name, gameInfo)
        {
        }

        protected override bool IsMyCharge(TimeData time)
        {
            for (int i = 0; i < player.OwnerTeam.PlayerCount; i++)
            {
                Player teamMate = player.OwnerTeam.Players[i];
                // The player himself counts here too, so his own space-out is enough to enter this
                // node.
                if (teamMate.IsInTask(TaskType.PlayerMoveToSpaceOut))
                    return true;//如果有拉扯的球员，则进入就位状态
            }
            return false;
        }

        protected override BehaviourTreeStatus Do(TimeData time)
        {
            Field attackField = gameInfo.AttackTeam.AttackField;
          
            // The spot is taken from the single attacker's task, not from this player's task.
            Position checkPos = gameInfo.AttackTeam.SingleAttacker.GetCurTask().RecordPos;

            Position moveToPos = Position.Empty;
            if (attackField.IsIn3Second(checkPos))
            {
                //求在3s外的与篮筐相连的点
                int dist = checkPos.DistanceActualLength(attackField.GetBasketPos());
                // do-while, so at least one step is taken even if the first candidate would
                // already be outside.
                do
                {
                    dist += 50;
                    moveToPos = Formula.ClosestIntersection(attackField.GetBasketPos(), Position.GetPix(dist), checkPos, attackField.GetBasketPos(), false);
                } while (attackField.IsIn3Second(moveToPos));//如果当前点还在三秒里，就继续往外
            }
            else
            {
                // A spot already outside the three-second area is used unchanged.
                moveToPos = checkPos;
            }


            int speed = SpeedManager.Instance.GetSpeedNormal(player, gameInfo.RandomSpeed());
            GameTask task = new GameTask(name, ETaskSource.Unkown);
            task.TaskType = TaskType.PlayerMoveTo;
            task.StartPos = player.Pos;
            task.TargetPos = moveToPos;
            // RecordPos keeps this player's own recorded spot rather than the target, so
            // MoveToAskBallPos can later bring him back to it.
            task.RecordPos = player.GetCurTask().RecordPos;
            task.SpeedLevel = speed;
            task.FinishFrame = task.CalcTimeBySpeed(player.GetSpeedByLevel(speed));
            task.NextTask = TaskType.PlayerInsideSingleAttack;
            player.SetCurrentTask(task, true);
            return BehaviourTreeStatus.Success;
        }
    }
}
