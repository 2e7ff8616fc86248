/*
 * Handles a steal event. It reads the handler and stealer from the current event, clears and
 * resumes the game, and records the steal and the turnover. It then gives the ball to the stealer.
 * Unless a timeout is pending, every player's task is cleared and the stealer starts a fast break.
 */
using System.Collections.Generic;
using FluentBehaviourTree;

namespace BattleLogic
{
    /// <summary>
    /// 抢断：球归抢断者，交换球权，抢断者快攻
    /// </summary>
    public class StealEvent : BaseGameEventSequenceNode
    {
        private TacFastBreak tacFastBreak;

        public StealEvent(string name, GameInfo gameInfo) : base(name, gameInfo)
        {
            tacFastBreak = new TacFastBreak(this.gameInfo, this.name);
        }

        protected override void SetGameEventType()
        {
            eventType = GameEventType.Steal;
        }

        protected override BehaviourTreeStatus ProcessEvent(TimeData time)
        {
            // Param4 holds the player who lost the ball and Param5 the stealer. Both are read
            // before ClearEvent is called.
            Player handler = (Player)gameInfo.CurEvent.Param4;
            Player stealer = (Player)gameInfo.CurEvent.Param5;
            gameInfo.ClearEvent();
            gameInfo.Resume();
            gameInfo.AddPersoanlBoxScore(stealer, BoxScoreType.STL, 1);
            gameInfo.AddPersoanlBoxScore(handler, BoxScoreType.TOV, 1);
            gameInfo.AddGameInfo(EPlayeByPlayType.Steal, stealer.Id, handler.Id);
            HonorSkillDisplayManager.Instance.StartEvent(EHonorSkillDisplayEvent.Steal, stealer, new List<Player> { handler });
            GameTask hold = new GameTask(name);
            hold.TaskType = TaskType.BallOnThePlayer;
            hold.TargetPlayer = stealer;
            // The hold task has no set end, so the ball stays with the stealer until another task
            // replaces it.
            hold.FinishFrame = int.MaxValue;
            gameInfo.Ball.SetCurrentTask(hold, true);
            gameInfo.SetBallOwner(stealer);
            if (gameInfo.TimeOutManager.IsTimeOut)
            {
                return BehaviourTreeStatus.Success;
            }
            gameInfo.ClearAllPlayerTask();
            Position basket = stealer.OwnerTeam.AttackBasket;
            // The fast-break target comes from Formula.ClosestIntersection, using a 350 cm radius
            // (converted to pixels) around the attack basket and the line from the basket to the
            // stealer.
            stealer.SetCurrentTask(tacFastBreak.GetFastBreakGameTask(stealer, stealer.Pos, Formula.ClosestIntersection(basket, Position.GetPix(350), basket, stealer.Pos)), true);
            return BehaviourTreeStatus.Success;
        }
    }
}
