/*
 * Builds rebound-phase tasks for players and picks box-out spots relative to an attacking player
 * and the attacking basket. GetReboundTask copies timing from the ball's current task and asks the
 * attack field for a rebound spot. It then fits the player's speed so the move ends by the ball's
 * arrival, and falls back to standby when there is no spot. GetBoxOutPostion places a defender's
 * spot from the attacker-basket geometry, and GetAmendmentPosition recomputes that spot when it
 * lies farther than MinDis from the basket.
 */
using Common;
using Common.Manager;
using BattleLogic;
using Common.TELDEZA;

namespace BattleLogic
{
    /// <summary>
    /// 抢篮板球
    /// </summary>
    public class TacRebound : TacBase
    {
        //内外椭球修正半径
        private int AmendmentRadius = 0;

        //盒子外点到进攻队员的最小距离
        private int MinDis = 0;

        public TacRebound(GameInfo gameInfo, string source)
            : base(gameInfo, source)
        {
            // Both values are converted to pixels once here; AmendmentRadius is added to the
            // radius in GetAmendmentPosition, and MinDis is its basket-distance threshold.
            AmendmentRadius = Position.GetPix((int)ParameterManager.Instance.GetValue(ParameterEnum.DefMinDis));
            MinDis = Position.GetPix((int)ParameterManager.Instance.GetValue(ParameterEnum.BoxOutPosMinDis));
        }

        /// <summary>
        /// 获取下一个任务
        /// </summary>
        /// <param name="player"></param>
        /// <returns></returns>
        public GameTask GetReboundTask(Player player)
        {
            GameTask defTask = new GameTask(name, ETaskSource.Unkown);
            defTask.TaskType = TaskType.PlayerRebound;
            defTask.StartPos = player.Pos;
            // Timing comes from the ball's current task, so this expects the ball to already be
            // running a task whose FinishFrame marks its arrival.
            defTask.DelayStart = gameInfo.Ball.GetCurTask().DelayStart;
            defTask.FinishFrame = gameInfo.Ball.GetCurTask().FinishFrame; //篮板球到达的时间
            // The ball's arrival in seconds becomes the time limit for the player's move.
            Fix64 finalTime = TimeFrameConverter.ConvertFrameToSecondInF64(defTask.FinishFrame);
            Field attFld = gameInfo.AttackTeam.AttackField;
            Position repPos = attFld.GetReboundPos(player.Pos);
            if(repPos != Position.Empty)
            {
                defTask.TargetPos = repPos;
                // The initial 10 is overwritten in both branches below.
                int speedNum = 10;
                int disInPix = gameInfo.DisManager.GetDistanceInPixelToFieldBasket(gameInfo.Frame, attFld, player);
                // Players judged to be beyond the three-point line use the accelerated speed; all
                // others use normal speed.
                if (attFld.Is3P(player.Pos, disInPix))
                {
                    speedNum = SpeedManager.Instance.GetSpeedAccelerate(player, gameInfo.RandomSpeed());
                }
                else
                {
                    speedNum = SpeedManager.Instance.GetSpeedNormal(player, gameInfo.RandomSpeed());
                }
                int realSpeed = player.GetSpeedInPixelByLevel(speedNum);
                // realSpeed is passed by ref and may be changed, so the speed level must be
                // derived after this call, not before.
                defTask.FinishFrame = defTask.CalcRealTargetBySpeedMaxSeconds(ref realSpeed, finalTime);
                defTask.SpeedLevel = player.GetSpeedLevelByRealSpeed(realSpeed);
            }
            else
            {
                // With no rebound spot the player stands by, and TargetPos is left unset.
                defTask.TaskType = TaskType.PlayerStandby;
            }
            return defTask;
        }

        /// <summary>
        /// 获取防守队员的盒内盒外点位置
        /// </summary>
        /// <param name="atkField"></param>
        /// <param name="defPlayer"></param>
        /// <param name="atkPlayer"></param>
        /// <returns></returns>
        public Position GetBoxOutPostion(Field atkField, Player defPlayer, Player atkPlayer)
        {
            Position defTargetPos = Position.Empty;
            Vector2D att_bas = new Vector2D(atkField.GetBasketPos(), atkPlayer.Pos);
            int disPointToLine = att_bas.DistancePointToVector2D(defPlayer.Pos);
            // Zero means the defender lies on the attacker-basket line.
            if (disPointToLine == 0)
            {
                //判断防守者是否离篮筐比进攻队员更近，如果更近就不用跑位了
                int disDef = gameInfo.DisManager.GetDistanceInPixelToFieldBasket(gameInfo.Frame, atkField, defPlayer);
                int disAtk = gameInfo.DisManager.GetDistanceInPixelToFieldBasket(gameInfo.Frame, atkField, atkPlayer);
                if (disDef < disAtk)
                {
                    // If the defender is not closer, the result stays Position.Empty.
                    defTargetPos= defPlayer.Pos.Clone();
                }
            }
            else
            {
                int disAtkDef = gameInfo.DisManager.GetDistanceInPixelToOtherTeamPlayer(gameInfo.Frame, atkPlayer, defPlayer);
                // The ratio is clamped to [-1, 1] so ASin stays in its domain.
                Fix64 cosLBH = new Fix64(disPointToLine) / disAtkDef;
                if (cosLBH > Fix64.One)
                    cosLBH = Fix64.One;
                else if (cosLBH < Fix64.NegOne)
                    cosLBH = Fix64.NegOne;
                Fix64 asin = Fix64.ASin(cosLBH);
                // cos(asin(p/d))*d equals sqrt(d²-p²), the distance along the line; e.g. p=30,
                // d=50 gives 0.6, cos 0.8, disNew 40.
                Fix64 disNew = Fix64.Cos(asin) * disAtkDef;
                disPointToLine = (int)disNew;
                // This uses AttackTeam.AttackBasket rather than atkField's basket, with
                // disPointToLine now holding the along-line distance.
                defTargetPos = Formula.ClosestIntersection(atkPlayer.Pos, disPointToLine, 
                    gameInfo.AttackTeam.AttackBasket, atkPlayer.Pos, false);
                defTargetPos = GetAmendmentPosition(atkPlayer, gameInfo.AttackTeam.AttackBasket, defTargetPos, disPointToLine);
            }
            return defTargetPos;
        }

        /// <summary>
        /// 计算修正后的点位置，当盒内盒外点位置距离篮筐大于最小距离时，修正盒内盒外点到合适的点
        /// </summary>
        /// <param name="atkPlayer">中锋队员</param>
        /// <param name="basket">篮筐</param>
        /// <param name="oldPos">原始的盒内盒外点位置</param>
        /// <param name="radius">椭球内外转换的半径</param>
        /// <returns>修正后的点位置</returns>
        private Position GetAmendmentPosition(Player atkPlayer, Position basket, Position oldPos, int radius)
        {
            Position newPos = oldPos;
            int distance = oldPos.Distance(basket);
            // Only spots farther than MinDis from the basket are recomputed, using the radius
            // widened by AmendmentRadius; nearer spots are returned unchanged.
            if (distance > MinDis)
            {
                newPos = Formula.ClosestIntersection(atkPlayer.Pos, radius + AmendmentRadius, 
                    gameInfo.AttackTeam.AttackBasket, atkPlayer.Pos, false);
            }
            return newPos;
        }
    }
}
