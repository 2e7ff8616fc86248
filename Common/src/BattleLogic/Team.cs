/*
 * Holds one side's state during a game: up to five players on court, the bench, defensive
 * matchups, per-quarter team fouls, timed debuffs and tactical settings. AddPlayer and Substitute
 * keep Players, PlayerCount, BenchPlayers and roles consistent, and they refresh the best handler
 * and scorer. Matchups are stored on each defender through SetMyPosAttacker and read back by
 * scanning the opposing team. That team is linked through SetAnotherTeam, and until it is set the
 * matchup lookups find nothing. Update steps each on-court player once per call, and most
 * per-player loops stop at PlayerCount rather than the array length.
 */
using System;
using System.Collections.Generic;
using BattleLogic.GameEntity;
using BattleLogic.Manager;
using Common;
using Entity;
using Entity.BattleLogic;
using Entity.DBEntity;
using Utility;

namespace BattleLogic
{
    /// <summary>
    /// 球队：场上五人、替补、战术、犯规与暂停
    /// </summary>
    public class Team
    {
        /// <summary>
        /// Number of filled slots at the front of Players; slots from this index on may be null.
        /// </summary>
        public int PlayerCount;
        public int LastEnterHalfTacOffFrame;
        /// <summary>
        /// Fixed at five slots. Once they are full, AddPlayer sends even starters to the bench.
        /// </summary>
        public Player[] Players = new Player[5];
        public QuickSortList<Player> BenchPlayers = new QuickSortList<Player>();
        public HashSet<long> BackUpPlayers = new HashSet<long>();
        public TeamTimeOut TeamTimeOut = new TeamTimeOut();
        public List<Player> FansPlayers = new List<Player>();
        public int ChemicalReaction;
        public int CurMorale;
        /// <summary>
        /// Seven entries, filled by InitChemicalReaction.
        /// </summary>
        public int[] ChemicalReactionToTeamRating = new int[7];
        public Dictionary<long, PlayerInjury> InjuryList = new Dictionary<long, PlayerInjury>();
        public int[] AddPointType = new int[(int)EAddPointType.End];
        /// <summary>
        /// 第i个位置防守对方第DefenceRole[i]个球员
        /// </summary>
        public int[] DefenceRole = { 0, 1, 2, 3, 4 };
        public int TeamArenaLevel;
        public int Icon;
        public Player AskBallPlayer;
        public int AskBallType;
        public List<TeamRatingEntity> TeamRatingLst = new List<TeamRatingEntity>();
        public int EightSecondFrame;
        public bool IsNeedCalcInjury = true;
        public int TacDef = 1;
        public int TacOff = 1;
        public ESpecialDef SpecialDef;
        public ESpecialOff SpecialOff;
        /// <summary>
        /// Weights for inside versus outside single attacks, half each by default.
        /// </summary>
        public Fix64 InsideSingleAtkWeight = Fix64.One / 2;
        public Fix64 OutsideSingleAtkWeight = Fix64.One / 2;
        public int FreeNum;
        public string Name = string.Empty;
        public string NameAbb = string.Empty;
        public Field AttackField;
        public Player MaxScoringPlayer;
        public Player MaxHanlder;
        /// <summary>
        /// 最后一次传球的人（助攻用）
        /// </summary>
        public Player LastPasser;
        private TeamType teamType;
        private TeamPassBallInfo passBallInfo = new TeamPassBallInfo();
        private Team anotherTeam;
        private Roster roster;
        private Player singleAttacker;
        private Player singleAtkerCover;
        private List<Player> insideAtkDebuffPlayers = new List<Player>();
        /// <summary>
        /// Maps each debuffed player to the GameFrame when the debuff was last applied.
        /// </summary>
        private Dictionary<Player, int> crossOverDebuffPlayers = new Dictionary<Player, int>();
        /// <summary>
        /// Team fouls keyed by quarter number, created on first access.
        /// </summary>
        private Dictionary<int, TeamFoul> fouls = new Dictionary<int, TeamFoul>();

        public Team(TeamType teamType)
        {
            this.teamType = teamType;
        }

        public TeamPassBallInfo PassBallInfo { get { return passBallInfo; } }
        public TeamType TeamType { get { return teamType; } }
        /// <summary>
        /// Requires AttackField to be set, and reads the basket position from it on every access.
        /// </summary>
        public Position AttackBasket { get { return AttackField.GetBasketPos(); } }
        public Player SingleAttacker { get { return singleAttacker; } }

        public void ClearAskBallInfo()
        {
            AskBallPlayer = null;
            AskBallType = 0;
        }

        public void ClearEightSecondFrame()
        {
            EightSecondFrame = 0;
        }

        public void SetAnotherTeam(Team team)
        {
            anotherTeam = team;
        }

        public Roster GetRoster()
        {
            return roster;
        }

        public void ResetSepcialTac()
        {
            SpecialOff = ESpecialOff.None;
            SpecialDef = ESpecialDef.None;
        }

        public Player GetSingleAtkerCover()
        {
            return singleAtkerCover;
        }

        public void SetSigleAtkerCover(Player player)
        {
            singleAtkerCover = player;
        }

        public void ClearSingleAttacker()
        {
            singleAttacker = null;
            // Clearing the attacker also drops the cover player.
            singleAtkerCover = null;
        }

        public void SetSingleAttacker(Player player)
        {
            singleAttacker = player;
        }

        public void InitChemicalReaction(List<int> values)
        {
            // Copies up to the shorter of seven and the list length. Extra values are ignored, and
            // missing ones keep their earlier contents.
            for (int i = 0; i < ChemicalReactionToTeamRating.Length && i < values.Count; ++i)
            {
                ChemicalReactionToTeamRating[i] = values[i];
            }
        }

        /// <summary>
        /// 从阵容（球员表）初始化
        /// </summary>
        public void InitPlayers(Roster roster, GameInfo gameInfo)
        {
            this.roster = roster;
            new TeamInitFromTELDEZA(this, gameInfo).Init();
        }

        /// <summary>
        /// 从服务器下发的球队数据初始化
        /// </summary>
        public void InitPlayerFromDB(GameInfo gameInfo, TeamBasicInfo teamBasicInfo)
        {
            roster = teamBasicInfo.roster;
            // A missing name is stored as an empty string.
            Name = teamBasicInfo.name ?? string.Empty;
            Icon = teamBasicInfo.logo;
            ChemicalReaction = teamBasicInfo.ChemicalReaction;
            CurMorale = teamBasicInfo.CurMorale;
            teamBasicInfo.SavePlayerListToDic();
            new TeamInitFromDB(this, teamBasicInfo, gameInfo).Init();
        }

        public void AddInsideAtkPlayerDebuff(Player player)
        {
            player.InsideAtkDebuff = true;
            // The list records which players to reset later. Adding a player twice lists them
            // twice, and the clear still resets them.
            insideAtkDebuffPlayers.Add(player);
        }

        public void ClearInsideAtkDebuffPlayer()
        {
            insideAtkDebuffPlayers.ForEach(p => p.InsideAtkDebuff = false);
            insideAtkDebuffPlayers.Clear();
        }

        public void AddPlayerToCrossOverDebuff(Player player)
        {
            player.CrossOverDebuff = true;
            // Reapplying overwrites the start frame, which restarts the expiry count.
            crossOverDebuffPlayers[player] = player.Game.GameFrame;
        }

        /// <summary>
        /// 解除超过frames帧的突破减益
        /// </summary>
        public void ClearCrossOverDebuffPlayer(int frames)
        {
            // Keys are copied first because removing from a Dictionary while enumerating it
            // throws. Example: with frames 90 and the debuff applied at frame 100, the first call
            // at GameFrame 190 or later clears it.
            foreach (Player player in new List<Player>(crossOverDebuffPlayers.Keys))
            {
                if (player.Game.GameFrame - crossOverDebuffPlayers[player] >= frames)
                {
                    RemovePlayerFromCrossOverDebuff(player);
                }
            }
        }

        public void RemovePlayerFromCrossOverDebuff(Player player)
        {
            player.CrossOverDebuff = false;
            crossOverDebuffPlayers.Remove(player);
        }

        public int AverageSpeed()
        {
            int sum = 0;
            for (int i = 0; i < PlayerCount; ++i)
            {
                sum += Players[i].GetAttribute(PlayerAttribute.Speed);
            }
            // Integer average, truncated: speeds 70 and 71 give 70. An empty court gives 0.
            return PlayerCount == 0 ? 0 : sum / PlayerCount;
        }

        public void AddPlayer(Player player)
        {
            AddPlayer(player, true);
        }

        /// <summary>
        /// 上场（isStarter）或进替补席
        /// </summary>
        public void AddPlayer(Player player, bool isStarter)
        {
            if (isStarter && PlayerCount < Players.Length)
            {
                Players[PlayerCount++] = player;
                // && binds tighter than ||. The role is reset when it lies outside 1 to 5, or when
                // another on-court player already holds it. The new role is the 1-based slot, so a
                // third starter duplicating role 1 becomes role 3.
                if (player.Role < 1 || player.Role > 5 || PlayerCount > 1 && Array.Exists(Players, p => p != null && p != player && p.Role == player.Role))
                {
                    player.Role = PlayerCount;
                }
                SetMaxAbilityPlayer(player);
            }
            else
            {
                BenchPlayers.Add(player);
            }
        }

        /// <summary>
        /// 更新持球能力与得分能力最强的球员
        /// </summary>
        public void SetMaxAbilityPlayer(Player player)
        {
            // Recomputes from every on-court player, so the argument does not affect the result.
            // On ties the earliest slot wins because the comparisons are strict.
            MaxHanlder = null;
            MaxScoringPlayer = null;
            for (int i = 0; i < PlayerCount; ++i)
            {
                Player p = Players[i];
                if (MaxHanlder == null || p.GetAttribute(PlayerAttribute.Handing) > MaxHanlder.GetAttribute(PlayerAttribute.Handing))
                {
                    MaxHanlder = p;
                }
                if (MaxScoringPlayer == null || p.GetAttribute(PlayerAttribute.Offense) > MaxScoringPlayer.GetAttribute(PlayerAttribute.Offense))
                {
                    MaxScoringPlayer = p;
                }
            }
        }

        public Player GetMyPosDefPlayer(Player attacker)
        {
            return GetMyPosDefPlayer(attacker, 0);
        }

        /// <summary>
        /// 对方防守attacker的第index个球员
        /// </summary>
        public Player GetMyPosDefPlayer(Player attacker, int index)
        {
            List<Player> list = GetAllMyPosDefPlayer(attacker);
            // Null when fewer than index + 1 defenders are assigned to the attacker.
            return index < list.Count ? list[index] : null;
        }

        public List<Player> GetAllMyPosDefPlayer(Player attacker)
        {
            List<Player> list = new List<Player>();
            // Without a linked opponent the list is empty; otherwise defenders appear in the
            // opponent's slot order.
            for (int i = 0; anotherTeam != null && i < anotherTeam.PlayerCount; ++i)
            {
                if (attacker.IsSamePlayer(anotherTeam.Players[i].GetMyPosAttacker()))
                {
                    list.Add(anotherTeam.Players[i]);
                }
            }
            return list;
        }

        public Player GetMyPosAtkPlayer(Player defender)
        {
            return defender.GetMyPosAttacker();
        }

        public void SetMyPosAtkPlayer(Player defender, Player attacker)
        {
            defender.SetMyPosAttacker(attacker, true);
        }

        /// <summary>
        /// 按DefenceRole恢复防守对位
        /// </summary>
        public void ResetPosDef()
        {
            InitDefenceRole(anotherTeam);
        }

        public void InitDefenceRole(Team myOppTeam)
        {
            for (int i = 0; i < PlayerCount; ++i)
            {
                // Example: if the opponent has four players and DefenceRole[2] is 4, slot 2 guards
                // opponent slot 2.
                int index = DefenceRole[i] < myOppTeam.PlayerCount ? DefenceRole[i] : i;
                Players[i].SetMyPosAttacker(myOppTeam.Players[index], false);
            }
        }

        private TeamFoul GetFoul(int quarter)
        {
            TeamFoul foul;
            // Querying a quarter with no fouls creates and stores an empty record, so reads also
            // add entries.
            if (!fouls.TryGetValue(quarter, out foul))
            {
                foul = new TeamFoul(quarter);
                fouls[quarter] = foul;
            }
            return foul;
        }

        /// <summary>
        /// 记录犯规，seconds为本节剩余秒数
        /// </summary>
        public void AddFoul(int quarter, int count, Fix64 seconds)
        {
            GetFoul(quarter).AddCount(count, seconds);
        }

        public bool IsNeedBonusFreeThrow(int quarter)
        {
            return GetFoul(quarter).IsBonusFreeThrow();
        }

        public int GetTeamFoul(int quarter)
        {
            return GetFoul(quarter).GetTotalCount();
        }

        public void SetPassBallInfo(int gameFrame, Player player)
        {
            passBallInfo.SetInfo(gameFrame, player);
        }

        /// <summary>
        /// 推进场上球员的任务一帧
        /// </summary>
        public void Update(GameInfo gameInfo)
        {
            for (int i = 0; i < PlayerCount; ++i)
            {
                Players[i].Update(gameInfo);
            }
        }

        public Player GetPlayerById(long id)
        {
            for (int i = 0; i < PlayerCount; ++i)
            {
                if (Players[i].Id == id)
                {
                    return Players[i];
                }
            }
            // On-court players are searched first, then the bench. Fans are not searched, and
            // HasPlayer relies on a null result when nothing matches.
            return BenchPlayers.Find(p => p.Id == id);
        }

        public void ClearAllPlayerThisQuarterPlayeFrame()
        {
            for (int i = 0; i < PlayerCount; ++i)
            {
                Players[i].ThisQuarterPlayeFrame = 0;
            }
            BenchPlayers.ForEach(p => p.ThisQuarterPlayeFrame = 0);
        }

        public Player CreateAFans(GameInfo gameInfo)
        {
            return CreateAFans(gameInfo, true);
        }

        /// <summary>
        /// 阵容不全时补上的球迷，各项属性40
        /// </summary>
        public Player CreateAFans(GameInfo gameInfo, bool isMale)
        {
            Player fan = new Player(gameInfo, this);
            // Ids are 100000, plus 1000 per team type value, plus the fan index; the second Away
            // fan is 102001. Fans go only into FansPlayers, not onto the court or bench.
            fan.Id = 100000 + (int)teamType * 1000 + FansPlayers.Count;
            fan.Name = "Fan";
            // Index 0 of Attributes is left unchanged.
            for (int i = 1; i < fan.Attributes.Length; ++i)
            {
                fan.Attributes[i] = 4000;
            }
            FansPlayers.Add(fan);
            return fan;
        }

        public void ClearAllPlayerTask()
        {
            ClearAllPlayerTask(TaskType.Unkown);
        }

        /// <summary>
        /// 清掉场上球员的任务；type不是Unkown时只清该任务
        /// </summary>
        public void ClearAllPlayerTask(TaskType type)
        {
            for (int i = 0; i < PlayerCount; ++i)
            {
                // Unkown works as a wildcard that clears every on-court player's task.
                if (type == TaskType.Unkown || Players[i].IsInTask(type))
                {
                    Players[i].ClearTask();
                }
            }
        }

        public void AddAStarterByInit(Player player)
        {
            // Setting the next slot number as Role first keeps AddPlayer's role check from
            // renumbering. If the court is full, the player still goes to the bench carrying this
            // role.
            player.Role = PlayerCount + 1;
            AddPlayer(player, true);
        }

        public void AddABenchPlayerByInit(Player player)
        {
            AddPlayer(player, false);
        }

        public bool HasPlayer(long id)
        {
            return GetPlayerById(id) != null;
        }

        /// <summary>
        /// 能否快速推进投三分：有三分能力60以上的球员在场
        /// </summary>
        public bool CanDoFastThreePoint(Player player)
        {
            // Only the given player's JumpShot3 is checked against 60; the team's other players
            // are not consulted.
            return player.GetAttribute(PlayerAttribute.JumpShot3) >= 60;
        }

        /// <summary>
        /// 换人：下场者进替补席，上场者接替其位置与站位
        /// </summary>
        public void Substitute(Player outPlayer, Player inPlayer)
        {
            // outPlayer must be in Players, because the slot index is used directly. The incoming
            // player takes that slot, the role and the position, and both players lose their
            // tasks. The incoming player inherits the outgoing one's assignment, and every
            // opponent guarding the outgoing player switches to the incoming one.
            int index = Array.IndexOf(Players, outPlayer);
            BenchPlayers.Remove(inPlayer);
            BenchPlayers.Add(outPlayer);
            Players[index] = inPlayer;
            inPlayer.Role = outPlayer.Role;
            inPlayer.Pos = outPlayer.Pos.Clone();
            inPlayer.ClearTask();
            outPlayer.ClearTask();
            inPlayer.SetMyPosAttacker(outPlayer.GetMyPosAttacker(), false);
            for (int i = 0; anotherTeam != null && i < anotherTeam.PlayerCount; ++i)
            {
                if (outPlayer.IsSamePlayer(anotherTeam.Players[i].GetMyPosAttacker()))
                {
                    anotherTeam.Players[i].SetMyPosAttacker(inPlayer, false);
                }
            }
            SetMaxAbilityPlayer(inPlayer);
        }
    }
}
