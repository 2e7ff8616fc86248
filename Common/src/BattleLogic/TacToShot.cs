/*
 * Drives a shot from preparation to outcome by handing GameTask objects to players and GameEvent
 * objects to gameInfo. DoToShot puts the shooter into a wait-to-shoot task and sends defenders to
 * contest it. Shot then either posts a layup or dunk event at once, or resolves a block through
 * BlockManager and posts a general shot event. DriveToTheBasket sends the ball handler on an
 * accelerated run toward the attack basket.
 */
using Common;
using Common.Manager;
using Common.TELDEZA;

namespace BattleLogic
{
    /// <summary>
    /// 准备出手与出手：对位防守人扑投，附近的人协防；上篮、扣篮与其他投篮分别进入各自事件
    /// </summary>
    public class TacToShot : TacBase
    {
        public TacToShot(GameInfo gameInfo, string source) : base(gameInfo, source)
        {
        }

        /// <summary>
        /// 进入待投篮状态（Param1为出手方式），防守人开始扑投
        /// </summary>
        public void DoToShot(ShotType type, Player player)
        {
            GameTask task = new GameTask(name);
            task.TaskType = TaskType.PlayerToShot;
            task.Param1 = (int)type;
            player.SetCurrentTask(task, true);
            Team def = gameInfo.GetAnotherTeam(player.OwnerTeam);
            Player marker = player.GetMyPosDefPlayer(0);
            for (int i = 0; i < def.PlayerCount; ++i)
            {
                Player defender = def.Players[i];
                // Defenders already in a forced task keep it and do not react to this shot.
                if (defender.IsInForceTask())
                {
                    continue;
                }
                GameTask defTask = new GameTask(name);
                defTask.TargetPlayer = player;
                // Only the defender returned for index 0 jumps to contest. Any other defender
                // within 400 position units moves to a point between shooter and basket, and those
                // farther away keep their current task.
                if (defender.IsSamePlayer(marker))
                {
                    defTask.TaskType = TaskType.PlayerJumpToDisturbShot;
                    defTask.Param1 = SingletonBase<BlockManager>.Instance.GetDefenceType(type);
                    defTask.Param2 = 1;
                    defender.SetCurrentTask(defTask, true);
                }
                else if (defender.Pos.DistanceActualLength(player.Pos) < 400)
                {
                    Position basket = player.OwnerTeam.AttackBasket;
                    defTask.TaskType = TaskType.PlayerToDisturbShot;
                    // The point is one third of the way from shooter to basket, using integer
                    // division: a shooter at (300, 90) and a basket at (0, 0) give (200, 60).
                    defTask.RecordPos = new Position((player.Pos.X * 2 + basket.X) / 3, (player.Pos.Y * 2 + basket.Y) / 3);
                    defender.SetCurrentTask(defTask, true);
                }
            }
        }

        /// <summary>
        /// 出手：上篮、扣篮进入各自事件，其余投篮判定封盖后进入投篮事件。isDrawFoul为造犯规出手
        /// </summary>
        public void Shot(ShotType type, Player player, bool isDrawFoul, Player target)
        {
            // If the ball has changed hands since the shot was prepared, the shot is dropped and
            // the player only loses the task.
            if (!player.IsSamePlayer(gameInfo.Ball.Owner))
            {
                player.ClearTask();
                return;
            }
            gameInfo.StartHighLight(type == ShotType.Layup ? EHighLightType.Layup : type == ShotType.Dunk ? EHighLightType.Dunk : EHighLightType.Shot, player, (int)type);
            // Layups and dunks skip the block roll, and their events carry neither the draw-foul
            // flag nor the target.
            if (type == ShotType.Layup || type == ShotType.Dunk)
            {
                player.ClearTask();
                GameEvent evt = new GameEvent(type == ShotType.Layup ? GameEventType.Layup : GameEventType.SlumDunk);
                evt.Param4 = player;
                gameInfo.AddGameEvent(evt);
                return;
            }
            GameEvent shot = new GameEvent(GameEventType.ShotNew);
            shot.Param1 = (int)type;
            shot.Param3 = isDrawFoul ? 1 : 0;
            shot.Param4 = player;
            // A block is rolled only when a target is given. On a block the event carries Param2 =
            // 1 and the blocker in Param5, and a block highlight starts.
            if (target != null && SingletonBase<BlockManager>.Instance.IsBlock(gameInfo, player, target, type))
            {
                shot.Param2 = 1;
                shot.Param5 = target;
                gameInfo.StartHighLight(EHighLightType.Block, target, (int)type);
            }
            new TacStandby(gameInfo, name).DoForceStandby(player, Fix64.One / 2);
            gameInfo.AddGameEvent(shot);
        }

        /// <summary>
        /// 持球突破：加速冲到篮下上篮距离外1米处，到达时触发突破事件
        /// </summary>
        public void DriveToTheBasket(Player player)
        {
            Position basket = player.OwnerTeam.AttackBasket;
            // The radius is the layup distance parameter plus 100, converted by Position.GetPix.
            // Formula.ClosestIntersection receives the basket, that radius, and the basket and
            // player positions to pick the stop point.
            int dis = ParameterManager.Instance.GetValue(ParameterEnum.LayupDistance) + 100;
            Position target = Formula.ClosestIntersection(basket, Position.GetPix(dis), basket, player.Pos);
            player.SetCurrentTask(GetMoveTask(player, target, TaskType.PlayerDriveToTheBasket, SpeedManager.Instance.GetSpeedAccelerate(player, gameInfo.RandomSpeed())), true);
        }
    }
}
