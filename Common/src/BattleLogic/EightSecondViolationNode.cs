/*
 * Detects an eight-second backcourt violation through three children that the sequence runs in
 * order: a throttled gate, a counter check and the penalty action. The counter lives on the
 * attacking team. The gate resets it while the ball is in that team's effective area, and the
 * check advances it while the ball is in the defending team's attack-field area. The action
 * charges a turnover, logs play-by-play text and queues a throw-in.
 */
using FluentBehaviourTree;

using Common;

namespace BattleLogic
{
    /// <summary>
    /// 8秒违例节点,当8秒到和球权不在进攻方时,会触发8秒违例
    /// </summary>
    public class EightSecondViolationNode : FluentBehaviourTree.SequenceNode
    {
        int LastCalcFrame;//最后计算的帧数
        int CalcInterval;//计算间隔
        int EightSecondVioFrame;//8秒违例需要的帧数
        public EightSecondViolationNode(string name,GameInfo gameInfo) : base (name,gameInfo)
        {
            LastCalcFrame = 0;
            // Both limits are turned from seconds into whole frames once, so every later test
            // compares plain frame counts.
            CalcInterval = TimeFrameConverter.GetFrameFixToInt(Fix64.One / 10);
            EightSecondVioFrame = TimeFrameConverter.GetFrameFixToInt((Fix64)8);
        }

        protected override void CreateChildNode()
        {
            //是否需要8秒计算
            ConditionNode isNeedCalcNode = new ConditionNode("是否需要进行计算", IsNeedCalc);
            AddChild(isNeedCalcNode);

            //8秒是否违例
            ConditionNode isEightSecondVioNode = new ConditionNode("是否8秒违例", IsEightSecondViolation);
            AddChild(isEightSecondVioNode);

            //8秒违例逻辑
            ActionNode eighrViolationNode = new ActionNode("8秒违例的行为", EightSecondViolation);
            AddChild(eighrViolationNode);
        }

        private bool IsNeedCalc(TimeData time)
        {
            if (gameInfo.IsPause)
                return false;
            if (!gameInfo.IsFramePassed(LastCalcFrame, CalcInterval))
                return false;
            // The frame is stamped before the early exits below, so every pass that gets past the
            // interval check restarts the interval, even one that returns false.
            LastCalcFrame = gameInfo.GameFrame;

            Team attackTeam = gameInfo.AttackTeam;
            Team defTeam = gameInfo.DefTeam;

            //没有进攻方转换就不用判断
            if (attackTeam == null)
                return false;

            //在有效场区,则g8秒帧数置0
            if (attackTeam.AttackField.IsOnMyEffectiveArea(gameInfo.Ball.Pos))
            {
                // Returning false here ends the sequence, so the counter only grows on passes
                // where the ball is outside this area.
                attackTeam.ClearEightSecondFrame();
                return false;
            }

            return true;
        }

        private bool IsEightSecondViolation(TimeData time)
        {
            Team attackTeam = gameInfo.AttackTeam;
            Team defTeam = gameInfo.DefTeam;

            if (attackTeam == null || defTeam == null)
                return false;

            //在无效场区,且帧数记录大于等于8秒,则产生8秒违例
            if (defTeam.AttackField.IsOnMyEffectiveArea(gameInfo.Ball.Pos))
            {
                // The limit is tested before adding, so the violation fires one pass after the
                // counter reaches it: with a limit of 6 and a step of 3, passes add 3 and 6 and
                // the third pass fires.
                if (attackTeam.EightSecondFrame >= EightSecondVioFrame)
                {
                    return true;
                }
                else
                {
                    // Each pass adds the interval plus one frame, not the frames that actually
                    // elapsed.
                    attackTeam.EightSecondFrame += CalcInterval + 1;
                }
            }

            return false;
        }

        private BehaviourTreeStatus EightSecondViolation(TimeData time)
        {
            Team attackTeam = gameInfo.AttackTeam;
            Team defTeam = gameInfo.DefTeam;

            // A turnover is recorded only when someone holds the ball; a loose ball still gets the
            // rest of the penalty.
            Player player = gameInfo.Ball.Owner;
            if (player != null)
            {
                gameInfo.AddPersoanlBoxScore(player, BoxScoreType.TOV, 1, true);
            }

            //清掉事件
            gameInfo.ClearEvent();

            //根据规则本次进攻结束,中场发球
            PlayByPlayContent playByPlayContent;
            playByPlayContent = PlayByPlayManager.Instance.GetContent(gameInfo, EPlayeByPlayType.EightSecondVioText1, (int)attackTeam.TeamType, 0, 0, 0, true);
            gameInfo.AddGameInfo(playByPlayContent);

            playByPlayContent = PlayByPlayManager.Instance.GetContent(gameInfo, EPlayeByPlayType.EightSecondVioText2, (int)defTeam.TeamType, 0, 0, 0, true);
            gameInfo.AddGameInfo(playByPlayContent);

            gameInfo.StartNewRound(StartNewRoundType.Default);

            Field field = attackTeam.AttackField;
            //获得一个边线球场景
            Position pos = field.GetSideThrowInPos(gameInfo.Ball.Pos);

            gameInfo.ClearBallOwner();
            //在事件队列中压入一个发球事件,这样球员的后续动作会以发球开始
            GameEvent ballEvent = new GameEvent(GameEventType.BallShotToThrowIn);
            //发球位置
            ballEvent.Pos = pos;
            //当前发球帧数
            ballEvent.Param2 = 5;
            gameInfo.AddGameEvent(ballEvent);

            return BehaviourTreeStatus.Success;
        }
    }
}
