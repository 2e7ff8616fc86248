/*
 * Chooses what the attacking ball handler does in a half-court offense, as a behaviour-tree
 * sequence node with a condition child and an action child. The condition checks in at most once
 * per 2 frames, using LastGameFrame, and asks TacHalfOff whether half-court offense applies. The
 * action may first switch the attacking team's SpecialOff to DelayTime late in the fourth quarter.
 * It then either shoots or picks half-court offense, single attack, a move to the delay court, or
 * a request for the ball. Team.LastEnterHalfTacOffFrame is shared state that spaces out half-court
 * triggers.
 */
using BattleLogic.Manager;
using Common;
using Common.TELDEZA;
using FluentBehaviourTree;

namespace BattleLogic
{
    public class HalfCourtOffTacticNode : SequenceNode
    {
        private TacHalfCourtOff TacHalfOff;
        private TacSingleAttack TacSingleAtk;
        private TacAskBall TacAskBall = null;
        /// <summary>
        /// Frame at which the condition last got past its 2-frame throttle; starts at 0.
        /// </summary>
        private int LastGameFrame = 0;
        private TacDelayTime TacDelayTime;
        private TacDriveToAtkCourt TacDriveToAtkCourt;
        /// <summary>
        /// Remaining-round-time threshold; strictly below it, IsTimeToSingleAtk reports true.
        /// </summary>
        private Fix64 EnterHalfCourtMinTime;
        /// <summary>
        /// Minimum frame gap between half-court triggers, from TimeFrameConverter.GetFrame(5).
        /// </summary>
        private int MinEnterHalfTacOffFrame = 0;

        public HalfCourtOffTacticNode(string name, GameInfo gameInfo) : base(name, gameInfo)
        {
            // Every tactic helper shares this node's gameInfo and uses its name as the source.
            this.TacHalfOff = new TacHalfCourtOff(this.gameInfo, this.name);
            this.TacSingleAtk = new TacSingleAttack(this.gameInfo, this.name);
            this.TacAskBall = new TacAskBall(this.gameInfo, this.name);
            this.TacDelayTime = new TacDelayTime(this.gameInfo, this.name);
            this.TacDriveToAtkCourt = new TacDriveToAtkCourt(this.gameInfo, this.name);
            this.MinEnterHalfTacOffFrame = TimeFrameConverter.GetFrame(5);
            this.EnterHalfCourtMinTime = ParameterManager.Instance.GetValueFix64(ParameterEnum.EnterHalfCourtOffTime2);
        }

        protected override void CreateChildNode()
        {
            // Added before the action, so the condition is evaluated first.
            ConditionNode subNode1 = new ConditionNode("是否进入半场进攻战术选择", IsEnterHalfCourtOff);
            AddChild(subNode1);

            ActionNode subNode2 = new ActionNode("半场进攻战术", DoHalfCourtOff);
            AddChild(subNode2);
        }

        private bool IsEnterHalfCourtOff(TimeData time)
        {
            // While throttled, the condition fails, so the action child does not run on this tick.
            if(!gameInfo.IsFramePassed(this.LastGameFrame, 2))
            {
                return false;
            }

            // The stamp moves only when the throttle passes, so blocked ticks do not push the next
            // check further out.
            this.LastGameFrame = gameInfo.GameFrame;

            return this.TacHalfOff.IsEnterHalfCourtOff();
        }

        private BehaviourTreeStatus DoHalfCourtOff(TimeData time)
        {
            // Runs before the branch choice, so a DelayTime forced here already steers this same
            // call.
            this.DolayTime();

            // A shot ends the tick and skips every other tactic.
            if (DoShot())
            {
                return BehaviourTreeStatus.Success;
            }

            // ThreePoint always runs the half-court offense.
            if (gameInfo.AttackTeam.SpecialOff == ESpecialOff.ThreePoint)
            {
                this.TacHalfOff.Do();
            }
            else if(gameInfo.AttackTeam.SpecialOff == ESpecialOff.DelayTime && !this.IsTimeToSingleAtk())
            {
                // For DelayTime, half-court offense continues while round time is at or above
                // EnterHalfCourtMinTime; below it, control falls to the else branch.
                this.TacHalfOff.Do();
            }
            else
            {
                Player handler = gameInfo.Ball.Owner;

                // Inside the delay court, the trigger frame is stamped before the random roll. A
                // failed roll therefore still starts a new waiting gap, and nothing else happens
                // on that tick.
                if (this.TacDelayTime.IsInDelayCourt(handler))
                {
                    if (this.IsTimeToTriggerHalfOff())
                    {
                        this.SetTimeTriggerHalf();
                        if (this.IsTriggerHalfOff())
                        {
                            this.TacHalfOff.Do();
                        }
                    }
                    else
                    {
                        // When the spacing has not elapsed or round time is short, the handler
                        // plays single attack.
                        this.TacSingleAtk.Do();
                    }
                }
                else
                {
                    if (this.TacDriveToAtkCourt.IsHaveAbilityToDriveToAtkCourt(handler))
                    {
                        int speedLevel = SpeedManager.Instance.GetSpeedNormal(handler, gameInfo.RandomSpeed());
                        GameTask task = handler.LastDoTask;
                        if(task != null)
                        {
                            // The handler's last task is cleared before the new move toward the
                            // delay court is issued.
                            task.Clear();
                        }
                        this.TacDelayTime.MoveToDelayCourt(handler, speedLevel, false, true);
                    }
                    else
                    {
                        // A handler who cannot drive up asks for the ball to go to the team's
                        // MaxHanlder.
                        this.TacAskBall.Do(handler.OwnerTeam.MaxHanlder, EPassBallType.Default);
                    }
                }
            }

            // Every path reports Success, whether or not a tactic was started.
            return BehaviourTreeStatus.Success;
        }

        private bool DoShot()
        {
            Player handler = gameInfo.Ball.Owner;

            // A null owner means no shot.
            if(handler != null && this.TacHalfOff.IsShot(handler))
            {
                handler.ChoiceAtkTask();
                return true;
            }    

            return false;
        }

        private bool IsTriggerHalfOff()
        {
            Team atkTeam = gameInfo.AttackTeam;
            TeamRatingEntity atkRating = gameInfo.TeamRaingMgr.GetCurTeamRating((gameInfo.AttackTeam));
            // The attacking team's current rating score at the DelayTact index drives the trigger
            // chance.
            int score = atkRating.LstScore[(int)EChararTacticType.DelayTact];
            int odds = Common.Manager.SingletonBase<TacTicSelectorManager>.Instance.GetEnterComplexTacPro(score);

            if (gameInfo.IsEventHappen(odds / 100))
            {
                return true;
            }

            return false;
        }

        public void SetTimeTriggerHalf()
        {
            Team team = gameInfo.AttackTeam;
            // The frame is stored on the Team, not on this node, so anything reading
            // LastEnterHalfTacOffFrame sees it.
            team.LastEnterHalfTacOffFrame = gameInfo.Frame;
        }

        private bool IsTimeToSingleAtk()
        {
            // Equality counts as enough time, so it is not single-attack time.
            if(gameInfo.CurRoundRemaingTime < this.EnterHalfCourtMinTime)
            {
                return true;
            }

            return false;
        }

        public bool IsTimeToTriggerHalfOff()
        {
            Team team = gameInfo.AttackTeam;
            // Late in the round, the half-court offense is never retriggered from the delay court.
            if(IsTimeToSingleAtk())
            {
                return false;
            }

            return gameInfo.IsFramePassed(team.LastEnterHalfTacOffFrame, this.MinEnterHalfTacOffFrame);
        }

        private bool IsInHalfOffArea(Player handler)
        {
            CourtZoneManager courtZoneManager = handler.OwnerTeam.AttackField.CourtZoneManager;
            if (courtZoneManager.IsInCourtZoneList(handler.Pos, CourtZoneManager.DelayCourt))
            {
                return true;
            }

            return false;
        }

        private void DolayTime()
        {
            // This only sets DelayTime; nothing here resets it.
            if (gameInfo.AttackTeam.SpecialOff != ESpecialOff.DelayTime && this.ForceToDelay())
            {
                gameInfo.AttackTeam.SpecialOff = ESpecialOff.DelayTime;
            }
        }

        private bool ForceToDelay()
        {
            // Only the fourth quarter or later can force the delay.
            if (gameInfo.Quarter < 4)
            {
                return false;
            }

            // The cast drops the fraction, so 24.9 compares as 24 against forceTime.
            int time = (int)gameInfo.QuarterTime;
            int forceTime = ParameterManager.Instance.GetValue(ParameterEnum.ForceToDelayTime);
            if (time > forceTime)
            {
                return false;
            }
            Team atkTeam = gameInfo.AttackTeam;
            Team defTeam = gameInfo.DefTeam;

            int differ = gameInfo.GetTotalPoint(atkTeam.TeamType) - gameInfo.GetTotalPoint(defTeam.TeamType);

            int forceToDelayLeadPoints = ParameterManager.Instance.GetValue(ParameterEnum.ForceToDelayLeadPoints);

            // The lead must be strictly greater. With ForceToDelayLeadPoints 5, a score of 80-74
            // (differ 6) forces the delay, while 79-74 (differ 5) does not.
            if (differ > forceToDelayLeadPoints)
            {
                return true;
            }

            return false;
        }
    }
}
