/*
 * Decides what each player does while the team is in the outside one-on-one task. The three
 * actions are tried in order. The team's single attacker acts with the ball or asks for it. The
 * attacker's chosen screener moves in to screen. Every other player runs to a spread spot or
 * stands by. An action that does not apply returns Failure so the next one is tried. The three
 * tactic helpers are built once per selector and reused.
 */
using Common;
using FluentBehaviourTree;

namespace BattleLogic
{
    /// <summary>
    /// 外线单打：单打者持球则突破或出手，没球则要球；掩护人上前掩护，其余人拉开跑位
    /// </summary>
    public class PlayerOutsideSingleAttackChoice : PlayerChoiceBaseSelector
    {
        private TacAskBall tacAskBall;
        private TacPaoWei tacPaoWei;
        private TacStandby tacStandby;

        public PlayerOutsideSingleAttackChoice(string name, GameInfo gameInfo) : base(name, gameInfo)
        {
            tacAskBall = new TacAskBall(gameInfo, name);
            tacPaoWei = new TacPaoWei(gameInfo, name);
            tacStandby = new TacStandby(gameInfo, name);
        }

        protected override void CreateChildNode()
        {
            AddChild(new ActionNode("单打", Attack));
            AddChild(new ActionNode("掩护", Cover));
            AddChild(new ActionNode("拉开", SpaceOut));
        }

        private BehaviourTreeStatus Attack(TimeData time)
        {
            // Only the team's single attacker takes this branch; anyone else falls through to
            // Cover.
            if (!player.IsSamePlayer(player.OwnerTeam.SingleAttacker))
            {
                return BehaviourTreeStatus.Failure;
            }
            if (player.IsSamePlayer(gameInfo.Ball.Owner))
            {
                // With the ball, the choice of attack is left to the player's ChoiceAtkTask.
                player.ChoiceAtkTask();
                return BehaviourTreeStatus.Success;
            }
            tacAskBall.Do(player, EPassBallType.Default);
            // If the ball is still not his after asking, he waits one second in place and then
            // re-enters the outside one-on-one task.
            if (!player.IsSamePlayer(gameInfo.Ball.Owner))
            {
                GameTask wait = tacStandby.GetMoveInSituByFrameTask(player, TimeFrameConverter.GetFrame(1.0));
                wait.NextTask = TaskType.PlayerOutsideSingleAttack;
                player.SetCurrentTask(wait, true);
            }
            return BehaviourTreeStatus.Success;
        }

        private BehaviourTreeStatus Cover(TimeData time)
        {
            Player attacker = player.OwnerTeam.SingleAttacker;
            if (attacker == null || !player.IsSamePlayer(player.OwnerTeam.GetSingleAtkerCover()))
            {
                return BehaviourTreeStatus.Failure;
            }
            Player defender = attacker.GetMyPosDefPlayer(0);
            GameTask task = new GameTask(name);
            task.TaskType = TaskType.PlayerCoverPaowei;
            // The screen point is the midpoint between the attacker and his defender. For example,
            // an attacker at (100, 200) and a defender at (140, 220) give (120, 210). With no
            // defender, a copy of the attacker's position is used.
            task.RecordPos = defender != null ? new Position((defender.Pos.X + attacker.Pos.X) / 2, (defender.Pos.Y + attacker.Pos.Y) / 2) : attacker.Pos.Clone();
            task.TargetPlayer = attacker;
            task.IsAutoFinish = false;
            player.SetCurrentTask(task, true);
            return BehaviourTreeStatus.Success;
        }

        private BehaviourTreeStatus SpaceOut(TimeData time)
        {
            if (tacPaoWei.IsNeedPaoWei(player))
            {
                player.ClearTask();
                // The role picks the second argument. Roles up to 3 give 9 plus parity, so role 1
                // gives 10, role 2 gives 9 and role 3 gives 10. Higher roles give 4 plus parity,
                // so role 4 gives 4 and role 5 gives 5.
                tacPaoWei.Do(player, player.Role <= 3 ? 9 + player.Role % 2 : 4 + player.Role % 2);
            }
            else
            {
                // SpaceOut always returns Success, so it is the last resort of this selector.
                tacStandby.Do(player, TimeFrameConverter.GetFrame(1.0));
            }
            return BehaviourTreeStatus.Success;
        }
    }
}
