/*
 * Selector for the throw-in player: try to pass in, else fall back to the wait node. ThrowIn
 * prefers the team's ask-ball player. If there is none, it picks the nearest in-bounds teammate,
 * giving role 1 a 100-unit head start. It fails so the wait node runs when the player is not in an
 * unstarted throw-in task or no receiver exists.
 */
using FluentBehaviourTree;

namespace BattleLogic
{
    /// <summary>
    /// 发球人：传给要球的队友（或控卫、最近的队友），没人可传时等待
    /// </summary>
    public class PlayerAtkBallShotThrowInChoice : PlayerChoiceBaseSelector
    {
        private TacAskBall tacAskBall;

        public PlayerAtkBallShotThrowInChoice(string name, GameInfo gameInfo) : base(name, gameInfo)
        {
            tacAskBall = new TacAskBall(gameInfo, name);
        }

        protected override void CreateChildNode()
        {
            AddChild(new ActionNode("发球", ThrowIn));
            AddChild(new PlayerAtkBallShotThrowInWait("等待", gameInfo));
        }

        private BehaviourTreeStatus ThrowIn(TimeData time)
        {
            // Acts only while the current throw-in task has FinishFrame 0; any other value sends
            // the tick to the wait node.
            if (!player.IsInTask(TaskType.PlayerToThrowIn) || player.GetCurTask().FinishFrame != 0)
            {
                return BehaviourTreeStatus.Failure;
            }
            Team team = player.OwnerTeam;
            // The ask-ball player is used only if it is someone else and is standing in bounds.
            Player receiver = team.AskBallPlayer != null && !team.AskBallPlayer.IsSamePlayer(player) && gameInfo.IsInBounds(team.AskBallPlayer.Pos) ? team.AskBallPlayer : null;
            int minDis = int.MaxValue;
            // The search runs only when no ask-ball receiver was chosen.
            for (int i = 0; receiver == null && i < team.PlayerCount; ++i)
            {
                Player mate = team.Players[i];
                // Role 1 counts as 100 closer. A role-1 mate at 500 scores 400 and beats a mate at
                // 450.
                int dis = mate.Pos.Distance(player.Pos) - (mate.Role == 1 ? 100 : 0);
                if (!mate.IsSamePlayer(player) && gameInfo.IsInBounds(mate.Pos) && dis < minDis)
                {
                    minDis = dis;
                    receiver = mate;
                }
            }
            // No in-bounds teammate was found, so the wait node takes over.
            if (receiver == null || receiver.IsSamePlayer(player))
            {
                return BehaviourTreeStatus.Failure;
            }
            tacAskBall.Pass(player, receiver, EPassBallType.Default);
            return BehaviourTreeStatus.Success;
        }
    }
}
