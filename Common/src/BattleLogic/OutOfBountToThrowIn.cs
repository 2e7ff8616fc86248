/*
 * Handles an out-of-bounds violation by preparing a throw-in. It logs an OutOfBound play-by-play
 * entry when Param1 is 1, runs a substitution and clears three-second data. It then sets the ball
 * task to OutOfBoundThrowIn aimed at the event position, pauses the game and gives both teams
 * PlayerAfterBallShot tasks. The attacker nearest the event position, excluding Role 1, becomes
 * the thrower.
 */
using FluentBehaviourTree;
using Common.TELDEZA;
using UnityEngine;


namespace BattleLogic {
    /// <summary>
    /// 出界违例（发掷界球）
    /// </summary>
    public class OutOfBountToThrowIn : ToThrowInBaseEvent {

        TacSubstitute tacSubs;

        public OutOfBountToThrowIn(string name, GameInfo gameInfo)
            : base(name, gameInfo) {
            tacSubs = new TacSubstitute(this.gameInfo, this.name);
        }

        protected override void SetGameEventType() {
            eventType = GameEventType.OutOfBoundToThrowIn;
        }

        protected override BehaviourTreeStatus ProcessEvent(TimeData time) {
            
            gameInfo.ClearEvent();
            if (gameInfo.CurEvent.Param1 == 1) {
                PlayByPlayContent content = PlayByPlayManager.Instance.GetContent(
                        gameInfo, EPlayeByPlayType.OutOfBound, 0);
                gameInfo.AddGameInfo(content);
            }

            //界外球出界换人
            tacSubs.Do(null);
            gameInfo.Clear3SecondData();
            SetBallTask(GameEventType.OutOfBoundThrowIn);
            gameInfo.Ball.GetCurTask().TargetPos = gameInfo.CurEvent.Pos;
            gameInfo.Pause();
            //防守方为攻击任务（准备）
            SetDefTeamTask(TaskType.PlayerAfterBallShot);

            //进攻方攻击
            Player closestPlayer = null;
            int minDis = int.MaxValue;
            for (int i = 0; i < gameInfo.AttackTeam.PlayerCount; ++i) {
                Player player = gameInfo.AttackTeam.Players[i];
                GameTask task = new GameTask(this.name, ETaskSource.Unkown);
                task.TaskType = TaskType.PlayerAfterBallShot;
                task.DelayStart = 0;
                task.FinishFrame = 0;
                player.SetCurrentTask(task, true);

                // The distance to the out-of-bounds spot decides the thrower. Because the
                // comparison is strict, the earlier player keeps the role on a tie.
                if (player.Role != 1) {
                    int curDis = gameInfo.CurEvent.Pos.Distance(player.Pos);
                    if (curDis < minDis) {
                        minDis = curDis;
                        closestPlayer = player;
                    }
                }
            }

            SetThrowInPlayerTask(closestPlayer, TaskType.PlayerAfterBallShotToThrowIn);
            // Param2 equal to 2 marks a traveling violation, which is passed on as Param1 = 2 on
            // the thrower's new task.
            if (gameInfo.CurEvent.Param2 == 2)
            {
                //走步违例
                closestPlayer.GetCurTask().Param1 = 2;
            }
            return BehaviourTreeStatus.Success;
        }

    }
}
