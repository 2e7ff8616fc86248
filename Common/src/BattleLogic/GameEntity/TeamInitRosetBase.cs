/*
 * Shared roster setup for a team. Init reads the team's roster and applies its tactics and default
 * play times. It then creates starters, bench and remaining players through the subclass's
 * TryCreateAPlayer, normalizes the inside and outside single-attack weights from the offensive
 * tactic table, and finally calls the InitMyOwn hook. The subclass constructor must set Team and
 * GameInfo before Init runs. Subclasses call AddSingleAtkBuff on each player they create.
 */
using Common;

namespace BattleLogic.GameEntity
{
    /// <summary>
    /// 球队对阵 反序列化得到的阵容初始化
    /// </summary>
    public abstract class TeamInitRosetBase
    {
        protected Team Team;
        protected GameInfo GameInfo;

        /// <summary>
        /// 初始化
        /// </summary>
        public void Init()
        {
            var roster = Team.GetRoster();
            //tacOff、tacDef不为0时才使用阵容中的战术
            if (roster.TacOff != 0)
            {
                Team.TacOff = roster.TacOff;
            }
            if (roster.TacDef != 0)
            {
                Team.TacDef = roster.TacDef;
            }

            //如果服务器没下发上场时间，取默认值
            var defaultPlayTime = Common.TELDEZA.ParameterManager.Instance.GetValue(Common.TELDEZA.ParameterEnum.DefaultPlayTime);
            for (int i = 0; i < 5; i++)
            {
                // Only the five starting slots are checked, and a zero entry is written back into
                // the roster as the default.
                if (roster.StaminaPer[i] == 0)
                {
                    roster.StaminaPer[i] = defaultPlayTime;
                }
            }

            //初始化先发五个人
            for (int i = 0; i < 5; i++)
            {
                long id = roster.Starters[i];
                Player player;
                //先发阵容合法 添加先发球员
                if (TryCreateAPlayer(id, out player))
                {
                    Team.AddAStarterByInit(player);
                }
                else
                {
                    player = Team.CreateAFans(GameInfo, true);
                    Team.AddAStarterByInit(player);
                    roster.Starters[i] = player.Id;
                }
            }
            //初始化五个替补
            for (int i = 0; i < 5; i++)
            {
                long id = roster.BenchPlayers[i];
                Player player;
                // Zero ids and players already on the team are skipped. Role is the 1-based bench
                // slot, so slot 0 gets Role 1.
                if (roster.BenchPlayers[i] != 0 && !Team.HasPlayer(roster.BenchPlayers[i]))
                {
                    if (TryCreateAPlayer(id, out player))
                    {
                        player.Role = i + 1;
                        Team.AddABenchPlayerByInit(player);
                    }
                }
            }

            //初始化其他球员
            for (int i = 0; i < roster.AllPlayers.Count; i++)
            {
                if (roster.AllPlayers[i] != 0)
                {
                    long playerID = roster.AllPlayers[i];
                    Player player;
                    // HasPlayer keeps starters and bench players from being added twice; the rest
                    // join the bench and are recorded in BackUpPlayers.
                    if (!Team.HasPlayer(playerID) && TryCreateAPlayer(playerID, out player))
                    {
                        Team.AddABenchPlayerByInit(player);
                        Team.BackUpPlayers.Add(playerID);
                    }
                }
            }

            //初始化队伍内外线权重
            var table = Common.TELDEZA.ZDataManager.Instance.GetTacticOffecnsiveTable();
            var row = table.getDataByID(Team.TacOff);
            // Columns 2 and 3 give inside and outside rates that are scaled to sum to 1; for
            // example, 60 and 40 give weights 0.6 and 0.4.
            Fix64 insideRate = (Fix64)row.getCol(2).getValueInt();
            Fix64 outsideRate = (Fix64)row.getCol(3).getValueInt();
            var total = insideRate + outsideRate;
            Team.InsideSingleAtkWeight = insideRate / total;
            Team.OutsideSingleAtkWeight = outsideRate / total;

            // Runs last, after all players and weights are set.
            InitMyOwn();
        }

        /// <summary>
        /// 根据阵容中的防守位置初始化队伍的防守对位
        /// </summary>
        public void InitDefenceRole(Entity.BattleLogic.Roster roster)
        {
            //队伍位置对应阵容位置，防守对位 插入表和阵容表
            for (int i = 0; i < 5; i++)
            {
                // DefencePos[j] holds the team position for roster slot j, and the first slot
                // matching position i is stored. For example, DefencePos {1,0,2,3,4} gives
                // DefenceRole[0]=1 and DefenceRole[1]=0. A position that no slot names leaves
                // DefenceRole[i] unchanged.
                for (int j = 0; j < 5; j++)
                {
                    if (roster.DefencePos[j] == i)
                    {
                        Team.DefenceRole[i] = j;
                        break;
                    }
                }
            }
        }

        protected void AddSingleAtkBuff(Player player)
        {
            var roster = Team.GetRoster();
            // The first attacker slot takes precedence through else-if. Perimeter and paint buffs
            // are checked independently, so one player can receive both.
            if (roster.PerimeterAttacker[0] == player.Id)
            {
                player.OutSideSingleAtkBuf = Common.TELDEZA.ParameterManager.Instance.GetValueFix64(Common.TELDEZA.ParameterEnum.OutsideAtk1stBuf);
            }
            else if (roster.PerimeterAttacker[1] == player.Id)
            {
                player.OutSideSingleAtkBuf = Common.TELDEZA.ParameterManager.Instance.GetValueFix64(Common.TELDEZA.ParameterEnum.OutsideAtk2ndBuf);
            }
            if (roster.PaintAttacker[0] == player.Id)
            {
                player.InsideSingleAtkBuf = Common.TELDEZA.ParameterManager.Instance.GetValueFix64(Common.TELDEZA.ParameterEnum.InsideAtk1stBuf);
            }
            else if (roster.PaintAttacker[1] == player.Id)
            {
                player.InsideSingleAtkBuf = Common.TELDEZA.ParameterManager.Instance.GetValueFix64(Common.TELDEZA.ParameterEnum.InsideAtk2ndBuf);
            }
        }

        protected virtual void InitMyOwn()
        {
        }

        /// <summary>
        /// 尝试获得一个真球员
        /// </summary>
        /// <returns>是否创建成功</returns>
        protected abstract bool TryCreateAPlayer(long id, out Player player);
    }
}
