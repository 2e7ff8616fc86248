/*
 * Starts a dunk by the ball owner. A half-second forced standby and an accelerated run to the dunk
 * spot are set, and a dunk shot event is scheduled for the frame the run would end.
 */
namespace BattleLogic
{
    /// <summary>
    /// 扣篮：冲到篮下扣篮点，到达时出手
    /// </summary>
    public class TacSlamDunk : TacBase
    {
        public TacSlamDunk(GameInfo gameInfo, string source) : base(gameInfo, source)
        {
        }

        public void StartSlamDunk(Player player)
        {
            if (!player.IsSamePlayer(gameInfo.Ball.Owner))
            {
                return;
            }
            GameTask task = GetMoveTask(player, player.OwnerTeam.AttackField.GetSlumDunkShotPos(), TaskType.PlayerMoveTo, SpeedManager.Instance.GetSpeedAccelerate(player, gameInfo.RandomSpeed()));
            // The standby clears existing tasks before the run is pushed as the head task.
            new TacStandby(gameInfo, name).DoForceStandby(player, Common.Fix64.One / 2);
            player.SetHeadTask(task);
            GameEvent evt = new GameEvent(GameEventType.ShotNew);
            evt.Param1 = (int)ShotType.Dunk;
            evt.Param4 = player;
            evt.StartFrame = gameInfo.Frame + task.FinishFrame;
            gameInfo.AddGameEvent(evt);
        }
    }
}
