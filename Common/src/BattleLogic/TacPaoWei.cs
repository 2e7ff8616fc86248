/*
 * Queues a chain of positioning runs through a list of points from a play book, optionally
 * starting from an extra point, and stores the route on the player.
 */
using System.Collections.Generic;

namespace BattleLogic
{
    /// <summary>
    /// 跑位：按战术跑位点依次跑动（PlayerPositioning），路线记在球员的PaoweiParam
    /// </summary>
    public class TacPaoWei : TacBase
    {
        public TacPaoWei(GameInfo gameInfo, string source) : base(gameInfo, source)
        {
        }

        public void Do(Player player, int target)
        {
            DoByListPosition(player, player.OwnerTeam.AttackField.GetListPositionByPlayBookId(target, gameInfo.RandomNext()), false);
        }

        public void Do(Player player, int target, Position start)
        {
            // The given start is run to first, before the play book points.
            List<Position> list = new List<Position> { start };
            list.AddRange(player.OwnerTeam.AttackField.GetListPositionByPlayBookId(target, gameInfo.RandomNext()));
            DoByListPosition(player, list, false);
        }

        /// <summary>
        /// 依次跑过各点（排在已有任务之后；isClear为true时先清掉）
        /// </summary>
        public void DoByListPosition(Player player, List<Position> positions, bool isClear)
        {
            if (isClear)
            {
                player.ClearTask();
            }
            player.PaoweiParam.Targets = new List<Position>(positions);
            // A scratch player with the same attributes stands at each leg's start, so each task's
            // duration covers only the distance from the previous point.
            Player from = new Player(gameInfo, player.OwnerTeam);
            from.Attributes = player.Attributes;
            from.Pos = player.Pos;
            foreach (Position pos in positions)
            {
                // A speed level is drawn anew for every leg.
                int speedLevel = SpeedManager.Instance.GetSpeedNormal(player, gameInfo.RandomSpeed());
                GameTask task = GetMoveTask(from, pos, TaskType.PlayerPositioning, speedLevel);
                task.StartPos = Position.Empty;
                // Tasks are appended after any existing ones, so with isClear false the route runs
                // once the current queue is done. An empty list stores an empty route and adds no
                // task.
                player.SetTailTask(task);
                from.Pos = pos;
            }
        }

        /// <summary>
        /// 没在跑位就需要跑位
        /// </summary>
        public bool IsNeedPaoWei(Player player)
        {
            // True only when positioning is neither the current task nor queued.
            return !player.IsInTask(TaskType.PlayerPositioning) && !player.IsNextTaskContain(TaskType.PlayerPositioning);
        }
    }
}
