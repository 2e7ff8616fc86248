/*
 * Chooses which attacking player starts a single attack, and whether it is an inside or outside
 * attack, then hands out the matching tasks to the attacking team. Do drives each call:
 * CalcAttackPlayerAndType picks the attacker by weighted random draw only while the team has none,
 * and GetDelayStart measures how long to hold before starting. If that delay is short enough,
 * every attacker gets the attack task, with an optional teammate screen for outside attacks.
 * Otherwise the other players run TacPaoWei and TacLuowei movement around the ball owner. The
 * chosen attacker lives on the team, and the inside/outside choice lives in AttackType.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Common;
using Entity;
using Common.TELDEZA;

//射击 走篮 中投
namespace BattleLogic
{
    public class TacSingleAttack : TacBase
    {
        /// <summary>
        /// Written only when CalcAttackPlayerAndType picks a new attacker and read by
        /// SetAttackTask, so later calls reuse the earlier choice while the team keeps its
        /// attacker.
        /// </summary>
        private int AttackType;// 1 : 内线 2：外线

        private Common.TELDEZA.TELDEZATable TacticOffTable;//战术表
        private TacStandby TacStandby;
        private TacPaoWei TacPaowei;
        private TacLuowei TacLuowei;

        /// <summary>
        /// Seconds from the parameter table, converted to frames in the constructor; Do compares
        /// the start delay against it.
        /// </summary>
        private int StartSingleAttackMaxStandByFrame;//单打开始最大待机时间

        private Common.TELDEZA.TELDEZATable PickRollTable;

        //--------------------------
        public TacSingleAttack(GameInfo gameInfo, string source) :
            base(gameInfo, source)
        {
            TacticOffTable = ZDataManager.Instance.GetTacticOffecnsiveTable();
            TacStandby = new TacStandby(this.gameInfo, this.name);

            StartSingleAttackMaxStandByFrame = TimeFrameConverter.GetFrame
                ((double)Common.TELDEZA.ParameterManager.Instance.GetValue(Common.TELDEZA.ParameterEnum.StartSingleAttackMaxStandBySeconds));
            TacPaowei = new TacPaoWei(this.gameInfo, this.name);
            TacLuowei = new TacLuowei(this.gameInfo, this.name);


            PickRollTable = ZDataManager.Instance.GetPickRollTable();
        }

        public void Do()
        {
            //计算单打发起得球员

            CalcAttackPlayerAndType();

            
            Player attack = gameInfo.AttackTeam.SingleAttacker;
            if (attack == null)
            {
                return;
            }
            // Frames left before the single attack must start; zero means start at once.
            int delayStart = GetDelayStart(gameInfo.AttackTeam);

            // A delay below the standby limit dispatches the attack; a longer wait keeps the other
            // players in tactical movement.
            if (delayStart < StartSingleAttackMaxStandByFrame)
            {
                //派发任务
                SetAttackTask(delayStart);
            }
            else //其他四位球员战术跑位。
            {
                Player pass = gameInfo.Ball.Owner;
                if (pass != null)
                {
                    DoPosition(pass.OwnerTeam, pass);
                    DoLuowei(pass.OwnerTeam, pass);
                }
            }
        }

        //派发任务
        private void SetAttackTask(int delayStart)
        {

            Player attack = gameInfo.AttackTeam.SingleAttacker;
            if (this.AttackType == 1)//内线
            {
                // Inside attacks carry a target spot where the attacker asks for the ball; outside
                // attacks pass no spot.
                Position pos = CalcInsideAskBallPos(attack);
                SetSingleAttackTask(TaskType.PlayerInsideSingleAttack, delayStart, pos);
            }
            else if (this.AttackType == 2)//外线
            {
                //单打掩护
                SetSingleAttackCover(attack);

                SetSingleAttackTask(TaskType.PlayerOutsideSingleAttack, delayStart);
            }
        }

        //单打掩护
        private void SetSingleAttackCover(Player singleAtker)
        {
            // notSingleAtker and screens are filled together, so an index into screens also picks
            // the matching teammate.
            List<Player> notSingleAtker = new List<Player>();
            List<int> screens = new List<int>();
            int allScreen = 0;
            foreach (Player player in singleAtker.OwnerTeam.Players)
            {
                if (!player.IsSamePlayer(singleAtker))
                {
                    notSingleAtker.Add(player);
                    int screen = player.GetAttribute(PlayerAttribute.Screen);
                    allScreen += screen;
                    screens.Add(screen);
                }
            }
            //判断球员是否掩护
            if (IsToCover(notSingleAtker))
            {
                //哪个球员掩护
                int pos = ProbabilityCalc.GetPosition(screens, gameInfo.RandomNext(0, allScreen));

                //设置某个球员开始掩护
                singleAtker.OwnerTeam.SetSigleAtkerCover(notSingleAtker[pos]);
            }
        }
        //判断球员是否掩护
        private bool IsToCover(List<Player> notSingleAtker)
        {
            // Chance that at least one teammate screens, 1 - Π(1 - p). Example: p = 0.2 and 0.5
            // gives 1 - 0.8 × 0.5 = 0.6, scaled to 6000 for IsEventHappen.
            Fix64 pro = Fix64.One;
            foreach (Player player in notSingleAtker)
            {
                Fix64 currentPro = this.GetPlayerCoverPro(player);

                pro *= (Fix64.One - currentPro);
            }
            pro = (Fix64.One - pro) * 10000;

            return this.gameInfo.IsEventHappen(pro);
        }

        //获取球员掩护概率
        private Fix64 GetPlayerCoverPro(Player player)
        {
            // The team's offensive tactic row gives, in column 9, the id of the row to read in
            // PickRollTable.
            TELDEZA_Row_Data da = TacticOffTable.getDataByID(player.OwnerTeam.TacOff);
            //策略2p
            int strate = da.getCol(9).getValueInt();

            TELDEZA_Row_Data stratePro = PickRollTable.getDataByID(strate);

            Fix64 screen = player.GetAttributeFix(PlayerAttribute.Screen);
            // Both columns are chosen by role: role 1 reads d from column 7 and e from column 2,
            // and each higher role shifts both by one.
            int d = stratePro.getCol((7 + player.Role - 1)).getValueInt();
            Fix64 e = (Fix64)stratePro.getCol(player.Role + 1).getValueInt();

            //掩护/D+E/100
            Fix64 pro = screen / d + e / 100;

            return pro;
        }

        //单打任务
        private void SetSingleAttackTask(TaskType taskType, int delayStart, Position recordTarget = null)
        {
            Team attTeam = gameInfo.AttackTeam;
            // Every player on the attacking team, the attacker included, gets a separate task
            // object of the same type, but all share the same RecordPos.
            for (int i = 0; i < attTeam.PlayerCount; i++)
            {
                Player p = attTeam.Players[i];
                GameTask task = this.GetSingleAtkTask(taskType);
                task.RecordPos = recordTarget;

                // With a delay the player first stands in place for that many frames and the
                // attack task waits in NextTask; with no delay it replaces the current task at
                // once.
                if (delayStart > 0)
                {
                    //站位
                    TacStandby.DoMoveInSituByFrame(p, delayStart);
                    p.NextTask.Add(task);
                }
                else
                {
                    p.SetCurrentTask(task, true);
                }
            }
            
        }

        //单打技能
        private GameTask GetSingleAtkTask(TaskType taskType)
        {
            GameTask task = new GameTask(this.name, ETaskSource.Unkown)
            {
                TaskType = taskType,
                FinishFrame = 0
            };
            return task;
        }

        //计算单打发起得球员
        private void CalcAttackPlayerAndType()
        {
            //是否已计算过单打球员。
            Team atkTeam = gameInfo.AttackTeam;
            // The attacker is chosen once and kept on the team; later calls skip the draw while
            // SingleAttacker is set.
            if (atkTeam.SingleAttacker == null)
            {
                atkTeam.ClearSingleAttacker();//防呆设计

                int maxDriving = 0;
                int maxInsideShot = 0;

                List<Player> candidate = GetPlayers(ref maxDriving, ref maxInsideShot);
                int maxDriveInsideShot = maxDriving > maxInsideShot ? maxDriving : maxInsideShot;

                //把player放到数组里
                List<Fix64> inSideShotArray = new List<Fix64>();
                // The totals start at 1, not 0, so the divisions below never divide by zero even
                // when every value is zero.
                int allInsideShot = 1;
                List<Fix64> outSideShotArray = new List<Fix64>();
                int allOutSideShot = 1;

                for (int i = 0; i < candidate.Count; i++)
                {
                    Player p = candidate[i];

                    Fix64 inSideValue = GetInsideValue(p, maxDriveInsideShot);
                    inSideShotArray.Add(inSideValue);
                    // Values are truncated to int when added to the total, so fractional parts are
                    // dropped from the denominator only.
                    allInsideShot += (int)inSideValue;

                    Fix64 outSideValue = GetOutsideValue(p, maxDriveInsideShot);
                    outSideShotArray.Add(outSideValue);
                    allOutSideShot += (int)outSideValue;
                }
                //随机数
                Fix64 randomNum = (Fix64)gameInfo.RandomNext();
                Fix64 sum = Fix64.Zero;
                TELDEZATable table = ZDataManager.Instance.GetTacticOffecnsiveTable();
                TELDEZA_Row_Data da = table.getDataByID(gameInfo.AttackTeam.TacOff);
                Fix64 insideCalcPram = (Fix64)da.getCol(2).getValueInt();
                //外线的算法
                Fix64 outSideCalcPram = (Fix64)da.getCol(3).getValueInt();


                // For each candidate the inside share is added first, then the outside share, into
                // one running sum; the first share that makes the sum reach the random number
                // fixes both the player and AttackType. If none reaches it, no attacker is set and
                // Do returns early.
                for (int i = 0; i < candidate.Count; i++)
                {
                    // Share = value / total × team weight × 10000. Example: values 30 and 10 give
                    // a total of 41, so with weight 1 the first player's inside share is about
                    // 7317.
                    Fix64 inColpro = inSideShotArray[i] / allInsideShot * atkTeam.InsideSingleAtkWeight * 10000;
                    sum += inColpro;
                    if (sum>= randomNum)
                    {
                        gameInfo.AttackTeam.SetSingleAttacker(candidate[i]);

                        this.AttackType = 1;
                        break;
                    } 

                    Fix64 outColpro = outSideShotArray[i] / allOutSideShot * atkTeam.OutsideSingleAtkWeight * 10000;
                    sum += outColpro;
                    
                    //对比
                    if (sum>= randomNum)
                    {
                        gameInfo.AttackTeam.SetSingleAttacker(candidate[i]);

                        this.AttackType = 2;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Returns a player's inside value as a percent of all candidates' inside plus outside
        /// values. Example: inside 30 and 10, outside 20 and 40 gives 30 / 100 × 100 = 30. Returns
        /// zero when the inside total is zero or the player is not a candidate.
        /// </summary>
        public Fix64 GetInsideAtkPro(Player player)
        {
            int maxDriving = 0;
            int maxInsideShot = 0;

            List<Player> candidate = GetPlayers(ref maxDriving, ref maxInsideShot);
            int maxDriveInsideShot = maxDriving > maxInsideShot ? maxDriving : maxInsideShot;

            // These totals start at 0, unlike CalcAttackPlayerAndType, so the zero check below
            // matters.
            int allInsideShot = 0;

            int allOutSideShot = 0;
            Fix64 selfPro = Fix64.Zero;

            for (int i = 0; i < candidate.Count; i++)
            {
                Player p = candidate[i];

                Fix64 inSideValue = GetInsideValue(p, maxDriveInsideShot);
                allInsideShot += (int)inSideValue;

                Fix64 outSideValue = GetOutsideValue(p, maxDriveInsideShot);
                allOutSideShot += (int)outSideValue;

                if (player.Id == p.Id)
                {
                    selfPro = inSideValue;
                }
            }

            if (allInsideShot == 0)
            {
                return Fix64.Zero;
            }

            Fix64 pro = selfPro / (allInsideShot + allOutSideShot) * 100;


            return pro;
        }

        //获得队员
        private List<Player> GetPlayers(ref int maxDriving, ref int maxInsideShot)
        {
            List<Player> candidate = new List<Player>();
            for (int i = 0; i < gameInfo.AttackTeam.PlayerCount; i++)
            {
                Player p = this.gameInfo.AttackTeam.Players[i];
                if (p.IsCanCrossOver == true && p.InsideAtkDebuff == false)
                {
                    candidate.Add(p);

                    if (p.GetAttribute(PlayerAttribute.Driving) > maxDriving)
                    {
                        maxDriving = p.GetAttribute(PlayerAttribute.Driving);
                    }

                    if (p.GetAttribute(PlayerAttribute.InsideShot) > maxInsideShot)
                    {
                        maxInsideShot = p.GetAttribute(PlayerAttribute.InsideShot);
                    }
                }
            }

            return candidate;
        }

        //内线的算法
        private Fix64 GetInsideValue(Player player, int maxInsideShot)
        {
            // Callers pass the larger of the two maxima. Example: InsideShot 72, max 90,
            // InsideShotMin 50 gives (0.8 - 0.5) × 100 = 30.
            Fix64 inSidePlayerValue = 
                (player.GetAttributeFix(PlayerAttribute.InsideShot) / maxInsideShot - ParameterManager.Instance.GetValueFix64(ParameterEnum.InsideShotMin) / 100) * Fix64.Hundred;
            if (inSidePlayerValue<Fix64.Zero)
            {
                inSidePlayerValue = Fix64.Zero;
            }

            //内线单打技能
            inSidePlayerValue += player.InsideSingleAtkBuf;

            return inSidePlayerValue;
        }
        //外线算法
        private Fix64 GetOutsideValue(Player player, int maxDriving)
        {
            // Same form as the inside value, using Driving and OutsideDrivingMin. Example: Driving
            // 60, max 80, minimum 40 gives 35.
            Fix64 outSidePlayerValue =
                (player.GetAttributeFix(PlayerAttribute.Driving) / maxDriving - ParameterManager.Instance.GetValueFix64(ParameterEnum.OutsideDrivingMin) / 100) * Fix64.Hundred;
            if (outSidePlayerValue < Fix64.Zero)
            {
                outSidePlayerValue = Fix64.Zero;
            }
            //外线单打技能
            outSidePlayerValue += player.OutSideSingleAtkBuf;
            return outSidePlayerValue;
        }

        //锁死延时开始的时间
        private int  GetDelayStart(Team atkTeam)
        {
            Common.TELDEZA.TELDEZA_Row_Data da = this.TacticOffTable.getDataByID(atkTeam.TacOff);
            int singleAtkTimeLimit = TimeFrameConverter.GetFrame((double)da.getCol(14).getValueInt());

            // Remaining round time minus the tactic's time limit from column 14. Example: 20 s
            // left and a 14 s limit leaves 6 s of frames to wait. When less time is left than the
            // limit, the result is clamped to 0.
            int delayStart = TimeFrameConverter.GetFrameFixToInt(gameInfo.CurRoundRemaingTime) - singleAtkTimeLimit;

            if (delayStart < 0)
            {
                delayStart = 0;
            }
            return delayStart;
        }

        //计算内线要球位置
        private Position CalcInsideAskBallPos(Player player)
        {
            // Uses court-zone book 29 and a random value to pick a nearby zone position for this
            // player.
            Position pos = gameInfo.AttackTeam.AttackField.CourtZoneManager.GetNearestCourtZonePosByBookId
                (29, player, gameInfo.RandomNext());

            return pos;
        }


        //其他4位球员跑位。
        private void DoPosition(Team team, Player exceptPlayer)
        {
            // Every player except the ball owner who is not already running the cover-paowei task
            // and whom TacPaowei reports as needing one gets a fresh paowei task.
            foreach (Player player in team.Players)
            {
                if (player.IsSamePlayer(exceptPlayer))
                {
                    continue;
                }

                //任务完成了重新拿
                if (!player.IsInTask(TaskType.PlayerCoverPaowei) && this.TacPaowei.IsNeedPaoWei(player))
                {
                    this.TacPaowei.Do(player, 0);
                }
            }
        }

        /// <summary>
        /// Runs after DoPosition in Do, so players now in a cover-paowei or positioning task are
        /// left alone. Each other player has its LastDoTask cleared before TacLuowei assigns new
        /// movement.
        /// </summary>
        private void DoLuowei(Team team, Player exceptPlayer)
        {
            foreach (Player player in team.Players)
            {
                if (player.IsSamePlayer(exceptPlayer))
                {
                    continue;
                }

                if (player.IsInTask(TaskType.PlayerCoverPaowei)|| player.IsInTask(TaskType.PlayerPositioning))
                {
                    continue;
                } 

                if (player.LastDoTask != null)
                {
                    player.LastDoTask.Clear();
                }
                
                this.TacLuowei.Do(player, null);
            }
        }
            
    }

    /// <summary>
    /// Pairs a player with an integer substitution type; it holds no logic of its own.
    /// </summary>
    public class SubstitutePlayer
    {
        public Player Player;
        public int Type;//替补类型

        public SubstitutePlayer(Player player, int type)
        {
            this.Player = player;
            Type = type;
        }

    }
}
