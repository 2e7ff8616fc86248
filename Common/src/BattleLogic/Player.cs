/*
 * Simulates one court player. Attributes are stored scaled by 100 and read back as integers or
 * Fix64 values, with ability attributes adjusted by the MoraleManager team rate. Speed levels
 * convert to and from centimetres and pixels. Per-frame and per-second updates track time spent in
 * the attacking team's three-second area and stamina drain and recovery. GetBestShot ranks shot
 * types by distance and ShotTableManager rates, and ChoiceAtkTask uses the chosen type to pick a
 * drive or a shot through TacToShot. Until InitFromTELDEZA or InitFromDB runs, every attribute
 * read floors to 1.
 */
using System;
using Common;
using Common.TELDEZA;
using Entity;
using Entity.DBEntity;

namespace BattleLogic
{
    /// <summary>
    /// 场上球员。属性按Entity.PlayerAttribute下标存放（×100），GetAttribute取整数值（1-100），
    /// 能力属性（Overall之前）按球队士气与化学反应（MoraleManager.GetTeamRate）增减
    /// </summary>
    public class Player : CourtObject
    {
        /// <summary>
        /// 防守对位的反应时间（待机、跟防一次的时长）
        /// </summary>
        public static Fix64 MaxDefRelationTime = Fix64.One / 2;
        /// <summary>
        /// Computed once at type initialization, after MaxDefRelationTime above is set, so a later
        /// assignment to MaxDefRelationTime does not change this frame count.
        /// </summary>
        public static int MaxDefRelationTimeFrame = TimeFrameConverter.GetFrameFixToInt(MaxDefRelationTime);
        /// <summary>
        /// 连续在三秒区多少帧要出来
        /// </summary>
        private static readonly int Out3SFrame = TimeFrameConverter.GetFrame(2.5);

        public long Id;
        public string Name = string.Empty;
        public int Number;
        /// <summary>
        /// 位置1-5（控卫到中锋）
        /// </summary>
        public int Role = 1;
        public Team OwnerTeam;
        /// <summary>
        /// Indexed by PlayerAttribute, with End as the size. Slot 0 is skipped by both loaders and
        /// both getters. Values are 100 times the integer attribute, e.g. 7500 for 75.
        /// </summary>
        public int[] Attributes = new int[(int)PlayerAttribute.End];
        /// <summary>
        /// UpdateStamina keeps this at least One while on court and at most MaxStamina while
        /// resting.
        /// </summary>
        public Fix64 CurStamina = Fix64.Hundred;
        public Fix64 MaxStamina = Fix64.Hundred;
        public int DefShotCD;
        public int DefShotPercentFrame;
        public bool InsideAtkDebuff;
        public bool CrossOverDebuff;
        public Fix64 InsideSingleAtkBuf;
        public Fix64 OutSideSingleAtkBuf;
        /// <summary>
        /// Set by ForceCalcScoringExpect from GetBestShot. It is 0 when no candidate shot has a
        /// positive expectation.
        /// </summary>
        public int ScoringExpect;
        public int Fouls;
        /// <summary>
        /// 本节上场帧数
        /// </summary>
        public int ThisQuarterPlayeFrame;
        public PaoweiParam PaoweiParam = new PaoweiParam();
        private Player myPosAttacker;
        /// <summary>
        /// Counts consecutive frames inside the attacking team's three-second area. Any frame
        /// outside resets it to 0, and so does Clear3SecondData.
        /// </summary>
        private int in3SecondFrame;
        private InjuryEntity injury;

        /// <summary>
        /// Only links the game and the team. Attributes stay zero until an Init method runs.
        /// </summary>
        public Player(GameInfo gameInfo, Team team)
        {
            Game = gameInfo;
            OwnerTeam = team;
        }

        /// <summary>
        /// Returns Id, not the Role position.
        /// </summary>
        public long RoleID
        {
            get { return Id; }
        }

        public bool IsCanCrossOver
        {
            get { return !CrossOverDebuff; }
        }

        public bool IsSamePlayer(Player other)
        {
            // Compares by Id only, so two instances built from the same record count as the same
            // player. Null gives false.
            return other != null && other.Id == Id;
        }

        public int GetAttribute(PlayerAttribute attr)
        {
            return GetAttrByIndex((int)attr);
        }

        public Fix64 GetAttributeFix(PlayerAttribute attr)
        {
            return GetAttrByIndexInFix64((int)attr);
        }

        public int GetAttrByIndex(int index)
        {
            // Index 0 and anything at or past End return the minimum 1 instead of throwing.
            if (index <= 0 || index >= Attributes.Length)
            {
                return 1;
            }
            // Ability attributes (below Overall) are scaled by the team rate: 7500 × 10000 /
            // 1000000 = 75, and 7500 × 9000 / 1000000 = 67 after truncation. Other attributes just
            // drop the ×100 factor. The result never goes below 1.
            return Math.Max(1, index < (int)PlayerAttribute.Overall ? Attributes[index] * Common.Manager.SingletonBase<MoraleManager>.Instance.GetTeamRate(OwnerTeam) / 1000000 : Attributes[index] / 100);
        }

        public Fix64 GetAttrByIndexInFix64(int index)
        {
            // Uses the same scaling as GetAttrByIndex but keeps two decimals. The int is floored
            // at 100 and then divided as Fix64, so 7550 at rate 10000 gives 75.5. Out-of-range
            // indexes give One.
            return index > 0 && index < Attributes.Length ? (Fix64)Math.Max(100, index < (int)PlayerAttribute.Overall ? Attributes[index] * Common.Manager.SingletonBase<MoraleManager>.Instance.GetTeamRate(OwnerTeam) / 10000 : Attributes[index]) / 100 : Fix64.One;
        }

        public void InitFromTELDEZA(TELDEZA_Row_Data row)
        {
            Id = row.getCol((int)playerFields.Id).getValueInt();
            Name = row.getCol((int)playerFields.Name).getValueString();
            Number = row.getCol((int)playerFields.Number).getValueInt();
            // Attribute i is read from the column i - 1 places after playerFields.Speed, so the
            // table's attribute columns must follow PlayerAttribute order from index 1 with no
            // gaps.
            for (int i = 1; i < Attributes.Length; ++i)
            {
                Attributes[i] = row.getCol((int)playerFields.Speed + i - 1).getValueInt();
            }
        }

        /// <summary>
        /// 从数据库球员初始化，能力属性（Overall之前）不超过联赛上限maxAttribute（整数值），其余（如荣誉技能槽）照搬
        /// </summary>
        public void InitFromDB(int maxAttribute, DBPlayer player)
        {
            Id = player._id;
            Name = player.name ?? string.Empty;
            Number = player.number;
            for (int i = 1; i < Attributes.Length; ++i)
            {
                // Caps scaled values, so maxAttribute 80 limits an ability to 8000. sz_attribute
                // needs at least Attributes.Length entries.
                Attributes[i] = i < (int)PlayerAttribute.Overall ? Math.Min(player.sz_attribute[i], maxAttribute * 100) : player.sz_attribute[i];
            }
        }

        /// <summary>
        /// 速度等级（0-10）对应的速度，厘米/秒
        /// </summary>
        public int GetSpeedByLevel(int level)
        {
            // With Speed 80, level 0 gives 180 × 110 / 100 = 198 and level 10 gives 730 × 110 /
            // 100 = 803. Every 2 points of Speed add 1% to the 70% base.
            return (180 + 55 * level) * (70 + GetAttribute(PlayerAttribute.Speed) / 2) / 100;
        }

        public int GetSpeedInPixelByLevel(int level)
        {
            return Position.GetPix(GetSpeedByLevel(level));
        }

        /// <summary>
        /// 像素/秒的速度对应的等级
        /// </summary>
        public int GetSpeedLevelByRealSpeed(int speed)
        {
            // Inverts GetSpeedByLevel after converting pixels back with Position.ToActualLength.
            // Integer division rounds down: 803 at Speed 80 gives (730 - 180) / 55 = 10, and any
            // speed short of the next step stays on the lower level.
            int level = (Position.ToActualLength(speed) * 100 / (70 + GetAttribute(PlayerAttribute.Speed) / 2) - 180) / 55;
            // Speeds below level 0 or above level 10 are clamped into 0-10.
            return Math.Max(0, Math.Min(10, level));
        }

        public Player GetMyPosAttacker()
        {
            return myPosAttacker;
        }

        public void SetMyPosAttacker(Player attacker, bool isChange)
        {
            myPosAttacker = attacker;
        }

        /// <summary>
        /// 防守我的第index个球员
        /// </summary>
        public Player GetMyPosDefPlayer(int index)
        {
            // The lookup is done by OwnerTeam. The result can be null, which ChoiceAtkTask checks.
            return OwnerTeam.GetMyPosDefPlayer(this, index);
        }

        public InjuryEntity GetInjury()
        {
            return injury;
        }

        public void SetInjury(InjuryEntity entity)
        {
            injury = entity;
        }

        /// <summary>
        /// 进攻三秒：在进攻方三秒区连续待够2.5秒
        /// </summary>
        public bool IsNeedOut3S()
        {
            // Stays true until the player leaves the area or Clear3SecondData resets the counter.
            return in3SecondFrame >= Out3SFrame;
        }

        public void Clear3SecondData()
        {
            in3SecondFrame = 0;
        }

        /// <summary>
        /// 每帧（比赛时间走时）的三秒与体力计算
        /// </summary>
        public void UpdateOnCourt(GameInfo gameInfo)
        {
            // Both sides use the attacking team's AttackField: an attacker takes its own and a
            // defender takes the opponent's. Defenders in that area therefore accumulate frames
            // too.
            Field field = OwnerTeam == gameInfo.AttackTeam ? OwnerTeam.AttackField : gameInfo.GetAnotherTeam(OwnerTeam).AttackField;
            in3SecondFrame = field.IsIn3Second(Pos) ? in3SecondFrame + 1 : 0;
        }

        /// <summary>
        /// 每秒的体力变化：场上消耗，场下恢复
        /// </summary>
        public void UpdateStamina(bool onCourt)
        {
            if (onCourt)
            {
                // Each call costs 100 / (900 + 15 × Stamina). With Stamina 60 that is 100 / 1800 ≈
                // 0.056, so falling from 100 to the floor of One takes about 1780 calls.
                CurStamina -= (Fix64)100 / (900 + 15 * GetAttribute(PlayerAttribute.Stamina));
                if (CurStamina < Fix64.One)
                {
                    CurStamina = Fix64.One;
                }
            }
            else
            {
                // Resting recovers 1/6 per call regardless of attributes, so going from 40 to 100
                // takes 360 calls.
                CurStamina += (Fix64)100 / 600;
                if (CurStamina > MaxStamina)
                {
                    CurStamina = MaxStamina;
                }
            }
        }

        /// <summary>
        /// 重新计算得分期望（得分×100，含对手干扰）
        /// </summary>
        public void ForceCalcScoringExpect(GameInfo gameInfo, bool isForce)
        {
            ShotType type;
            // Only the expectation is kept here, and the shot type is discarded.
            ScoringExpect = GetBestShot(gameInfo, out type);
        }

        /// <summary>
        /// 当前位置最好的出手方式与其得分期望
        /// </summary>
        public int GetBestShot(GameInfo gameInfo, out ShotType type)
        {
            ShotTableManager table = ShotTableManager.Instance;
            // The distance in centimetres to the basket of OwnerTeam.AttackField at the current
            // frame picks the candidate shots.
            int dis = gameInfo.DisManager.GetDistanceInCMToFieldBasket(gameInfo.Frame, OwnerTeam.AttackField, this);
            int best = 0;
            type = ShotType.JumpShot2;
            // Within 150 cm, Dunk 60 or more offers Layup or Dunk. Otherwise the bands are up to
            // 300 cm for Layup or InsideShot, up to 450 cm for InsideShot or JumpShot2, and beyond
            // that a single jump shot. That shot is a three only where AttackField.Is3P accepts
            // the spot and the pixel distance.
            ShotType[] candidates = dis <= 150 && GetAttribute(PlayerAttribute.Dunk) >= 60 ? new[] { ShotType.Layup, ShotType.Dunk }
                : dis <= 300 ? new[] { ShotType.Layup, ShotType.InsideShot }
                : dis <= 450 ? new[] { ShotType.InsideShot, ShotType.JumpShot2 }
                : OwnerTeam.AttackField.Is3P(Pos, Position.GetPix(dis)) ? new[] { ShotType.JumpShot3 } : new[] { ShotType.JumpShot2 };
            foreach (ShotType candidate in candidates)
            {
                // Integer expectation is rate × points / 100, e.g. a rate of 4500 on a 2-point
                // shot gives 90.
                int expect = table.GetSuccessRate(gameInfo, this, candidate) * ShotTableManager.GetPoint(candidate) / 100;
                // The strict comparison keeps the earlier candidate on ties. If nothing beats 0,
                // type stays JumpShot2 even when it was not a candidate.
                if (expect > best)
                {
                    best = expect;
                    type = candidate;
                }
            }
            return best;
        }

        /// <summary>
        /// 持球人选择进攻方式：突破，或以期望最高的方式出手
        /// </summary>
        public void ChoiceAtkTask()
        {
            ShotType type;
            // Only the type is used here, to pick which jump-shot attribute Driving must beat.
            GetBestShot(Game, out type);
            int dis = Game.DisManager.GetDistanceInCMToFieldBasket(Game.Frame, OwnerTeam.AttackField, this);
            Player defender = GetMyPosDefPlayer(0);
            // A drive needs more than 450 cm to the basket, no CrossOverDebuff, a primary
            // defender, and Driving above JumpShot3 when the best shot is a three (JumpShot2
            // otherwise). Last, Game.IsEventHappen must pass with Driving / 2, e.g. 40 for Driving
            // 80. Because && stops early, IsEventHappen runs only when the other conditions hold.
            if (dis > 450 && IsCanCrossOver && defender != null && GetAttribute(PlayerAttribute.Driving) > GetAttribute(type == ShotType.JumpShot3 ? PlayerAttribute.JumpShot3 : PlayerAttribute.JumpShot2)
                && Game.IsEventHappen(GetAttribute(PlayerAttribute.Driving) / 2))
            {
                new TacToShot(Game, "突破").DriveToTheBasket(this);
                return;
            }
            // When any drive condition fails, the player shoots with the type chosen by
            // GetBestShot.
            new TacToShot(Game, "出手").DoToShot(type, this);
        }

        protected override void OnTaskFinish(GameInfo gameInfo, GameTask task)
        {
            // Only a throw-in walk that ends while the ball is in BallHiding moves the ball here.
            // Other finished tasks do nothing beyond the layup case below.
            if (task.TaskType == TaskType.PlayerMoveToThrowIn && gameInfo.Ball.IsInTask(TaskType.BallHiding))
            {
                //走到发球点，开始发球
                gameInfo.Ball.Pos = Pos.Clone();
                // The event type comes from Param1 of the ball's current task, cast to
                // GameEventType.
                gameInfo.AddGameEvent(new GameEvent((GameEventType)gameInfo.Ball.GetCurTask().Param1));
            }
            else if (task.TaskType == TaskType.PlayerLayup && IsSamePlayer(gameInfo.Ball.Owner))
            {
                // The layup event is raised only if this player still owns the ball, compared by
                // Id. Param4 carries the shooter.
                GameEvent evt = new GameEvent(GameEventType.Layup);
                evt.Param4 = this;
                gameInfo.AddGameEvent(evt);
            }
        }
    }
}
