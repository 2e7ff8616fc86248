/*
 * Decides whether the attacking team may start a half-court set play and, when it does, turns a
 * configured play into queued per-player tasks. Do runs three steps in order: ChoosePlayNo draws a
 * play number by weight, GetPlayerRole maps the play's role ids to attacking players, and
 * SetTaskList walks the play's steps and appends tasks to those players. Steps share a dictionary
 * from step Id to that step's end position, so later steps can start from, follow or wait on
 * earlier ones. A failing step stops the rest of the play, while tasks already queued stay in
 * place.
 */
using UnityEngine;
using System.Collections.Generic;
using Common;
using Common.TELDEZA;
using Utility;
using Common.Manager;
using BattleLogic;

namespace BattleLogic
{
    /// <summary>
    /// 攻方战术-半场进攻 
    /// </summary>
    public class TacHalfCourtOff : TacBase
    {
        #region 数据成员

        /// <summary>
        /// 战术开始到执行的最小时间
        /// </summary>
        private Fix64 EnterHalfCourtMinTime;

        /// <summary>
        /// Helper tactics built once in the constructor with this tactic's name as their source;
        /// DoOneStep uses them to build run, fast-break and standby tasks.
        /// </summary>
        TacPaoWei TacPaowei;//跑位战术
        TacFastBreak TacFaskBreak;//快速反击
        TacToShot tacToShot;
        TacStandby TacStandBy;

        #endregion

        public TacHalfCourtOff(GameInfo gameInfo, string source)
            : base(gameInfo, source)
        {
            // Read once here, so a later change to the parameter only affects instances built
            // afterwards.
            EnterHalfCourtMinTime = ParameterManager.Instance.GetValueFix64(ParameterEnum.EnterHalfCourtMinTime);

            TacPaowei = new TacPaoWei(this.gameInfo, name);
            TacFaskBreak = new TacFastBreak(this.gameInfo, name);
            tacToShot = new TacToShot(this.gameInfo, name);
            TacStandBy = new TacStandby(this.gameInfo, name);
        }

        /// <summary>
        /// 进入阵地进攻条件.
        /// </summary>
        /// <returns></returns>
        public bool IsEnterHalfCourtOff()
        {
            // Entry fails during a pause, when less than EnterHalfCourtMinTime of the round
            // remains, or when the ball has no owner or the owner stands outside the owning team's
            // attack effective area.
            if (gameInfo.IsPause)
            {
                return false;
            }
            if (gameInfo.CurRoundRemaingTime < EnterHalfCourtMinTime)
            {
                return false;
            }
            Player ballOwner = gameInfo.Ball.Owner;
            if (ballOwner != null && ballOwner.OwnerTeam.AttackField.IsOnMyEffectiveArea(ballOwner.Pos))
            {
                Field effectArea = ballOwner.OwnerTeam.AttackField;
                bool result = true;
                // Every player of the ball owner's team must also stand in that area, and each
                // one's current task must either have no positive FinishFrame or be a standby
                // task; a single player still running a timed non-standby task blocks entry.
                for (int i = 0; i < ballOwner.OwnerTeam.PlayerCount; i++)
                {
                    Player player = ballOwner.OwnerTeam.Players[i];
                    if (!effectArea.IsOnMyEffectiveArea(player.Pos)
                        || (player.GetCurTask().FinishFrame > 0 && !player.IsInTask(TaskType.PlayerStandby)))
                    {
                        result = false;
                        break;
                    }
                }
                return result;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 执行
        /// </summary>
        public void Do()
        {
            // Order matters: roles depend on the play chosen, and tasks depend on the role map.
            int playNo = ChoosePlayNo();
            Dictionary<int, Player> playerRoles = GetPlayerRole(playNo);
            SetTaskList(playNo, playerRoles);
        }

        public bool IsShot(Player player)
        {
            // Shoots only when the freshly recalculated scoring expectation is strictly above the
            // handler expectation; equal values return false.
            int handler = gameInfo.GetPlayerExpectHanlder(player);
            player.ForceCalcScoringExpect(gameInfo, true);

            if (player.ScoringExpect > handler)
            {
                return true;
            }

            return false;
        }

        private int ChoosePlayNo()
        {
            //抽取战术
            TacticPosAtkEntity tacticPosAtkEntity = SingletonBase<TacTicSelectorManager>.Instance.GetTacticPosAtkEntity(gameInfo.AttackTeam.TacOff);
            // A random number bounded by the play set's total weight is turned by
            // ProbabilityCalc.GetPosition into an index into Weights, and the Attack entry at that
            // same index is the play number, so Weights and Attack must line up.
            int random = gameInfo.RandomNext(1, tacticPosAtkEntity.TotalWeight);
            int index = ProbabilityCalc.GetPosition(tacticPosAtkEntity.Weights, random);
            int playNo = tacticPosAtkEntity.Attack[index];
            return playNo;
        }

        private Dictionary<int, Player> GetPlayerRole(int playNo)
        {
            //选人
            PosAtkRoleEntity posAtkRoleEntity = SingletonBase<TacTicSelectorManager>.Instance.GetPosAtkRoleEntity(playNo);
            Dictionary<int, Player> playerRoles = new Dictionary<int, Player>();
            QuickSortList<Player> choosePlayers = new QuickSortList<Player>();
            // Candidates start as the whole attacking team; each filled role removes its player,
            // so roles listed earlier pick first and later roles choose from what remains.
            foreach (Player player in gameInfo.AttackTeam.Players)
            {
                choosePlayers.Add(player);
            }
            for (int i = 0; i < posAtkRoleEntity.Roles.Count; i++)
            {
                PositionalAttackOneStep oneRole = posAtkRoleEntity.Roles[i];
                Player player;
                if (TryGetPlayerBySkill(oneRole, choosePlayers, out player))
                {
                    // When the condition roll fails, the role stays unfilled and the player
                    // remains a candidate; steps for an unfilled role are skipped in SetTaskList.
                    if (IsConditionMatch(oneRole, player))
                    {
                        // Role ids within one play must be distinct, since Dictionary.Add throws
                        // on a repeated key.
                        playerRoles.Add(oneRole.Role, player);
                        choosePlayers.Remove(player);
                    }
                }
            }
            return playerRoles;
        }

        private bool IsConditionMatch(PositionalAttackOneStep oneRole, Player player)
        {
            // Condition 0 means no check at all.
            if (oneRole.Condition == 0)
            {
                return true;
            }
            // Otherwise the attribute at index Condition divided by Base is the value rolled; for
            // example attribute 60 with Base 100 gives 0.6.
            Fix64 dice = player.GetAttrByIndexInFix64(oneRole.Condition) / oneRole.Base;
            return gameInfo.IsEventHappenZeroToOne(dice);
        }

        private bool TryGetPlayerBySkill(PositionalAttackOneStep oneRole, QuickSortList<Player> toChoosePlayers, out Player selectedPlayer)
        {
            int skill = oneRole.Skill;

            // Skill 0 takes the ball owner directly, whether or not that player is still among the
            // candidates.
            if (skill == 0)//持球
            {
                selectedPlayer = gameInfo.Ball.Owner;
            }
            else if (skill >= 1001 && skill <= 1005)//指定角色
            {
                // Skills 1001 to 1005 name a court role by their last digit, e.g. 1003 gives role
                // 3.
                int roleIndex = skill % 1000;
                bool isRoleExisted = false;
                Player roleSelected = null;
                // There is no break, so if several candidates share the role the last one in list
                // order wins.
                foreach (Player player in toChoosePlayers)
                {
                    if (player.Role == roleIndex)
                    {
                        roleSelected = player;
                        isRoleExisted = true;
                    }
                }

                if (!isRoleExisted)//指定角色没有上场，则由第一位候选球员顶替
                {
                    // Index 0 depends on the candidate order, which an earlier skill-based sort in
                    // this same selection may have changed.
                    roleSelected = toChoosePlayers[0];
                }
                selectedPlayer = roleSelected;
            }
            else//技能
            {
                // Any other skill is an attribute index; candidates are sorted in place by that
                // attribute, highest first, and the top one taken. The comparer returns 1 for
                // equal attributes, so the order of tied players rests on the sort itself.
                toChoosePlayers.QSort((p1, p2) =>
                {
                    int attr1 = p1.GetAttrByIndex(skill);
                    int attr2 = p2.GetAttrByIndex(skill);
                    if (attr1 == attr2)
                    {
                        return 1;
                    }
                    return attr2.CompareTo(attr1);
                });
                Player player = toChoosePlayers[0];
                selectedPlayer = player;
            }

            // Every branch selects someone, so this always returns true; the caller's condition
            // check is what can reject a role.
            return true;
        }

        private void SetTaskList(int playNo, Dictionary<int, Player> players)
        {
            PosAtkStepList posAtkStepList = SingletonBase<TacTicSelectorManager>.Instance.GetPosAtkStepList(playNo);

            // Only players given a role lose their queued tasks; other attackers keep theirs.
            foreach (Player item in players.Values)
            {
                item.ClearTask();
            }

            // Maps step Id to the position where that step ends; only steps processed earlier in
            // list order are present.
            Dictionary<int, Position> dicTemp = new Dictionary<int, Position>();
            for (int i = 0; i < posAtkStepList.LstPosAtk.Count; i++)
            {
                PosAtkStep posAtkStep = posAtkStepList.LstPosAtk[i];

                Player player;
                if (!TryGetPlayerByRole(posAtkStep.Role, players, out player))
                {
                    // A step for an unfilled role records no position, so any later step that
                    // needs its end point fails.
                    continue;
                }

                Player formerPlayer;
                // PrePlay must be a key of DicPosAtk or the indexer throws. The wait task is
                // appended before this step's own task, so the player first holds until the
                // earlier step's player is done.
                if (posAtkStep.PrePlay > 0 && TryGetPlayerByRole(posAtkStepList.DicPosAtk[posAtkStep.PrePlay].Role, players, out formerPlayer))
                {
                    DoPrePlayTask(player, posAtkStepList.DicPosAtk[posAtkStep.PrePlay], formerPlayer, dicTemp, posAtkStep);
                }

                Position target = null;
                if (DoOneStep(player, posAtkStep, players, dicTemp, ref target))
                {
                    // Step Ids must be unique. PullOutThree and unknown behaviours also succeed
                    // and record null here.
                    dicTemp.Add(posAtkStep.Id, target);
                }
                else
                {
                    // Remaining steps are dropped, but tasks already appended, including any wait
                    // task for this step, stay queued.
                    break;
                }
            }
        }

        private bool TryGetPlayerByRole(int role, Dictionary<int, Player> players, out Player player)
        {
            return players.TryGetValue(role, out player);
        }

        private bool DoOneStep(Player player, PosAtkStep pas, Dictionary<int, Player> players, Dictionary<int, Position> dicTemp, ref Position target)
        {
            switch (pas.BehaveType)
            {
                case (int)EActionType.Idle://站立不动
                    {
                        // The end point is where the player stands now; the standby task is built
                        // with 1 as its frame argument.
                        target = player.Pos.Clone();
                        var task = TacStandBy.GetMoveInSituByFrameTask(player, 1);
                        player.SetTailTask(task);

                        return true;
                    }
                case (int)EActionType.Move://跑位战术
                    {
                        var listPosition = new List<Position>();
                        // With no FormerPlay the run starts from the player, or, when StartPos is
                        // set, from that earlier step's recorded end point.
                        if (pas.FormerPlay == 0)
                        {
                            if (pas.StartPos == 0)
                            {
                                TacPaowei.Do(player, pas.Target);
                            }
                            else
                            {
                                // StartPos must name a step whose end point is already recorded.
                                // An unrecorded StartPos fails the step.
                                Position playerTarget;
                                if (!dicTemp.TryGetValue(pas.StartPos, out playerTarget))
                                {
                                    return false;
                                }
                                TacPaowei.Do(player, pas.Target, playerTarget);
                            }
                        }
                        else
                        {
                            // With a FormerPlay, the point list is that step's end point, then
                            // StartPos's end point when set, then the playbook points for Target;
                            // any missing recorded point fails the step.
                            if (!dicTemp.ContainsKey(pas.FormerPlay))
                            {
                                return false;
                            }

                            listPosition.Add(dicTemp[pas.FormerPlay]);//第一个点是参照点
                            if (pas.StartPos > 0)
                            {
                                if (!dicTemp.ContainsKey(pas.StartPos))
                                {
                                    return false;
                                }
                                listPosition.Add(dicTemp[pas.StartPos]);
                            }

                            listPosition.AddRange(player.OwnerTeam.AttackField.GetListPositionByPlayBookId(pas.Target, gameInfo.RandomNext()));
                            TacPaowei.DoByListPosition(player, listPosition, false);
                        }

                        // The end point is read back from the path TacPaowei stored on the player;
                        // an empty path fails the step.
                        if (player.PaoweiParam.GetCount() > 0)
                        {
                            target = player.PaoweiParam.GetFinalTarget().Clone();
                        }
                        else
                        {
                            return false;
                        }
                        break;
                    }
                case (int)EActionType.Block://掩护
                    {
                        #region 如果范围，掩护目标不在场上，提前退出
                        Player player2;
                        // The screened teammate is looked up by role, so ScreenTarget must name a
                        // filled role of this play.
                        if (!TryGetPlayerByRole(pas.ScreenTarget, players, out player2))
                        {
                            return false;
                        }
                        #endregion

                        // Only the first playbook point for Target is used as the screening spot.
                        Position paoWeiTarget = gameInfo.AttackTeam.AttackField.GetListPositionByPlayBookId(pas.Target, gameInfo.RandomNext())[0];
                        // Adds 1 to the screener's Param13 entry under ShotType in the extra box
                        // score as soon as the screen is planned.
                        gameInfo.AddExtraBoxScore(EExtraBoxScore.ShotType, player, BoxScoreType.Param13, 1);
                        GameTask task = new GameTask(name, ETaskSource.Unkown);
                        task.TaskType = TaskType.PlayerCoverPaowei;
                        task.RecordPos = paoWeiTarget;
                        task.TargetPlayer = player2;
                        task.IsAutoFinish = false;
                        player.SetTailTask(task);
                        target = paoWeiTarget.Clone();
                        break;
                    }
                case (int)EActionType.WalkTo://走位
                    {
                        Position currentPosition = null;
                        if (pas.FormerPlay == 0)
                        {
                            currentPosition = player.Pos.Clone();
                        }
                        else
                        {
                            // A FormerPlay with no recorded end point fails the step.
                            if (!dicTemp.TryGetValue(pas.FormerPlay, out currentPosition))
                            {
                                return false;
                            }
                        }

                        var targetPlayerPosition = gameInfo.AttackTeam.AttackField.GetListPositionByPlayBookId(pas.Target, gameInfo.RandomNext())[0];

                        GameTask task = new GameTask(name, ETaskSource.Unkown);
                        task.TaskType = TaskType.PlayerMoveTo;
                        task.StartPos = player.Pos;
                        task.TargetPos = targetPlayerPosition;
                        // Speed level comes from SpeedManager with a random speed input, and the
                        // finish frame is derived by CalcTimeBySpeed from that level's speed
                        // value.
                        int speedLevel = SingletonBase<SpeedManager>.Instance.GetSpeedNormal(player, gameInfo.RandomSpeed());
                        int speedVal = player.GetSpeedByLevel(speedLevel);
                        task.SpeedLevel = speedLevel;
                        task.FinishFrame = task.CalcTimeBySpeed(speedVal);

                        player.SetTailTask(task);
                        target = targetPlayerPosition.Clone();

                        break;
                    }
                // Nothing is queued; the step succeeds with no end point.
                case (int)EActionType.PullOutThree://拉出三分
                    break;
                case (int)EActionType.QuickBreak:
                    {
                        Position currentPosition = null;
                        // The fast break starts from the player's current spot, or from
                        // FormerPlay's recorded end point, and runs to the first playbook point
                        // for Target.
                        if (pas.FormerPlay == 0)
                        {
                            currentPosition = player.Pos.Clone();
                        }
                        else
                        {
                            if (!dicTemp.TryGetValue(pas.FormerPlay, out currentPosition))
                            {
                                return false;
                            }
                        }

                        Position targetPlayerPosition = gameInfo.AttackTeam.AttackField.GetListPositionByPlayBookId(pas.Target, gameInfo.RandomNext())[0];

                        GameTask task = TacFaskBreak.GetFastBreakGameTask(player, currentPosition, targetPlayerPosition);
                        player.SetTailTask(task);

                        target = targetPlayerPosition.Clone();
                        break;
                    }
                default:
                    break;
            }

            return true;
        }

        private void DoPrePlayTask(Player player, PosAtkStep preTask, Player prePlayer, Dictionary<int, Position> dicTemp, PosAtkStep taskMine)
        {
            Position dependPosition;
            // The wait is added only when the earlier step has already recorded its end point, so
            // a PrePlay listed after this step adds nothing.
            if (dicTemp.TryGetValue(preTask.Id, out dependPosition))
            {
                GameTask task = new GameTask(name, ETaskSource.Unkown);
                task.TaskType = TaskType.PlayerWaitPreTaskFinish;
                // FinishFrame comes from this step's MaxFrame, not from the earlier step.
                task.FinishFrame = taskMine.MaxFrame;
                task.RecordPos = dependPosition;
                task.TargetPlayer = prePlayer;
                player.SetTailTask(task);
            }
        }
    }
}
