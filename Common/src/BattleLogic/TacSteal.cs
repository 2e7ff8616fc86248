/*
 * Rolls steals and on-ball fouls and builds the one-on-one defensive move. TryOnBall checks
 * IsSteal first and uses the foul roll from the passed TacFoul only if no steal happened. It adds
 * a Steal or Foul event and returns true when either occurs.
 */
using Common;
using Entity;

namespace BattleLogic
{
    /// <summary>
    /// 抢断判定与防守移动
    /// </summary>
    public class TacSteal : TacBase
    {
        public TacSteal(GameInfo gameInfo, string source) : base(gameInfo, source)
        {
        }

        /// <summary>
        /// 抢断成功率（万分比）按来源的基数乘以抢断与控球（传球）之比
        /// </summary>
        public bool IsSteal(EStealSource source, Player handler, Player stealer)
        {
            int steal = stealer.GetAttribute(PlayerAttribute.Steal);
            int keep = handler.GetAttribute(source == EStealSource.PassBall ? PlayerAttribute.Passing : PlayerAttribute.Handing);
            // The base depends on the source: FoulTac 1500, Drive 900, PassBall 150, any other 25.
            // The handler's Passing is used against a pass and Handing otherwise.
            int baseValue = source == EStealSource.FoulTac ? 1500 : source == EStealSource.Drive ? 900 : source == EStealSource.PassBall ? 150 : 25;
            // For example, Drive with steal 75 and handling 25 gives 900*2*75/100 = 1350, and
            // equal values give the base. The two attributes must not sum to zero.
            return gameInfo.IsEventHappen((Fix64)(baseValue * 2 * steal / (steal + keep)));
        }

        /// <summary>
        /// 贴身防持球人时的抢断或犯规，发生时加入事件并返回true
        /// </summary>
        public bool TryOnBall(Player handler, Player defender, TacFoul tacFoul)
        {
            // Beyond 150 in actual length, or while play is paused, nothing is rolled.
            if (handler.Pos.DistanceActualLength(defender.Pos) > 150 || gameInfo.IsPause)
            {
                return false;
            }
            if (IsSteal(EStealSource.OneOnOne, handler, defender))
            {
                GameEvent evt = new GameEvent(GameEventType.Steal);
                evt.Param4 = handler;
                evt.Param5 = defender;
                gameInfo.AddGameEvent(evt);
                return true;
            }
            if (tacFoul.IsFoul(EFoulType.Drive, handler, defender))
            {
                // A foul pauses play before its event is queued; a steal does not.
                gameInfo.Pause();
                GameEvent evt = new GameEvent(GameEventType.Foul);
                evt.Param1 = 1;
                evt.Param4 = handler;
                evt.Param5 = defender;
                gameInfo.AddGameEvent(evt);
                return true;
            }
            return false;
        }

        /// <summary>
        /// 跟防：在反应时间内尽量跑到target
        /// </summary>
        public void MoveToDefPos(Player player, Player attacker, Position target)
        {
            GameTask task = new GameTask(name);
            task.TaskType = TaskType.PlayerOneOneOneDef;
            task.StartPos = player.Pos.Clone();
            task.TargetPos = target.Clone();
            task.TargetPlayer = attacker;
            task.SpeedLevel = SpeedManager.Instance.GetSpeedAccelerate(player, gameInfo.RandomSpeed());
            int speed = player.GetSpeedInPixelByLevel(task.SpeedLevel);
            // The duration is never below half of MaxDefRelationTimeFrame.
            task.FinishFrame = System.Math.Max(Player.MaxDefRelationTimeFrame / 2, task.CalcRealTargetBySpeedMaxSeconds(ref speed, Player.MaxDefRelationTime));
            player.SetCurrentTask(task, true);
        }
    }
}
