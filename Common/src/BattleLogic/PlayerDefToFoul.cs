/*
 * Decides, for a defender whose team uses the foul special defense, whether it is the one to act
 * on the ball handler, and then acts. IsMyCharge accepts only a defender with no teammate strictly
 * closer to the in-bounds handler, and it stores that distance in DisToHandler. Do then reads that
 * stored value, so it relies on IsMyCharge having run first in the same tick. Beyond the
 * FoulTacMinDis parameter, Do sends the defender toward the handler; within it, Do tries a steal
 * and, failing that, a foul.
 */
using Common;
using Common.Manager;
using Common.TELDEZA;
using FluentBehaviourTree;

namespace BattleLogic
{
    public class PlayerDefToFoul : PlayerBaseChoiceNode
    {
        /// <summary>
        /// Distance in centimetres to the ball handler, written by IsMyCharge and read by Do.
        /// </summary>
        private int DisToHandler;
        private TacSteal TacSteal;
        private TacFoul TacFoul;

        public PlayerDefToFoul(string name, GameInfo gameInfo) : base(name, gameInfo)
        {
            this.TacSteal = new TacSteal(this.gameInfo, this.name);
            this.TacFoul = new TacFoul(this.gameInfo, this.name);
        }

        protected override bool IsMyCharge(TimeData time)
        {
            Team team = player.OwnerTeam;

            if(team.SpecialDef == ESpecialDef.Foul)
            {
                Player PlayerHandler = gameInfo.Ball.Owner;

                if (PlayerHandler != null && gameInfo.IsInBounds(PlayerHandler.Pos))
                {

                    int disToHandler = gameInfo.DisManager.GetDistanceInCMToOtherTeamPlayer(gameInfo.Frame, player, PlayerHandler);

                    // Only a strictly closer teammate disqualifies this player, so teammates at
                    // exactly equal distance can each take charge.
                    for (int i = 0; i < team.Players.Length; i++)
                    {
                        Player teamPlayer = team.Players[i];
                        if (player.IsSamePlayer(teamPlayer))
                            continue;
                        int dis = gameInfo.DisManager.GetDistanceInCMToOtherTeamPlayer(gameInfo.Frame, teamPlayer, PlayerHandler);
                        if (dis < disToHandler)
                        {
                            return false;
                        }
                    }
                    DisToHandler = disToHandler;
                    return true;
                }
                
            }

            return false;
        }

        protected override BehaviourTreeStatus Do(TimeData time)
        {
            Player PlayerHandler = gameInfo.Ball.Owner;


            if (DisToHandler > ParameterManager.Instance.GetValue(ParameterEnum.FoulTacMinDis))
            {
                Position targetPos = PlayerHandler.Pos.Clone();

                GameTask task = new GameTask(name, ETaskSource.Unkown);
                task.TaskType = TaskType.PlayerOneOneOneDef;
                task.StartPos = player.Pos;
                task.TargetPos = targetPos;
                task.TargetPlayer = PlayerHandler;

                int speedLevel = SpeedManager.Instance.GetSpeedAccelerate(player, gameInfo.RandomSpeed());
                int realSpeed = player.GetSpeedInPixelByLevel(speedLevel);
                // The speed is passed by ref, and the level on the next line is derived from the
                // value after this call, so any change the call makes to the speed carries into
                // the task.
                task.FinishFrame = task.CalcRealTargetBySpeedMaxSeconds(ref realSpeed, Player.MaxDefRelationTime);
                task.SpeedLevel = player.GetSpeedLevelByRealSpeed(realSpeed);

                player.SetCurrentTask(task, true);

                return BehaviourTreeStatus.Success;
            }
            else if (TacSteal.IsSteal(EStealSource.FoulTac, PlayerHandler, player))
            {
                gameInfo.AddExtraBoxScore(EExtraBoxScore.DefenceType, player, BoxScoreType.Param4, 1);

                var @event = new GameEvent(GameEventType.Steal);
                @event.Param1 = 5;
                @event.Param4 = PlayerHandler;
                @event.Param5 = player;

                gameInfo.AddGameEvent(@event);
            }
            else if (TacFoul.IsFoul(EFoulType.FoulTac, PlayerHandler, player))
            {
                gameInfo.AddExtraBoxScore(EExtraBoxScore.FoulType, player, BoxScoreType.Param1, 1);
                // The game is paused before the foul event is queued.
                gameInfo.Pause();

                var @event = new GameEvent(GameEventType.Foul);
                @event.Param1 = 1;
                @event.Param2 = 2L;
                @event.Param4 = PlayerHandler;
                @event.Param5 = player;

                gameInfo.AddGameEvent(@event);
            }

            // Success is returned even when neither the steal nor the foul happened.
            return BehaviourTreeStatus.Success;
        }
    }
}
