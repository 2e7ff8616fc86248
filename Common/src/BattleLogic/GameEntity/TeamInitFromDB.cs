/*
 * Builds a team's players from a deserialized DB record. The constructor caps attributes by the
 * record's league level, and TryCreateAPlayer fills players from the record's entries. InitMyOwn,
 * run last by the base Init, turns off injury calculation for AI teams.
 */
using BattleLogic.Manager;
using Common.Manager;

namespace BattleLogic.GameEntity
{
    /// <summary>
    /// 球队对阵 反序列化得到的阵容初始化
    /// </summary>
    public class TeamInitFromDB : TeamInitRosetBase
    {
        private Entity.DBEntity.TeamBasicInfo TeamBasicInfo;
        private int MaxAttribute;

        public TeamInitFromDB(Team team, Entity.DBEntity.TeamBasicInfo teamBasicInfo, GameInfo gameInfo)
        {
            var leagueLevel = teamBasicInfo.LeagueLevel;
            MaxAttribute = SingletonBase<LeagueAttributeManager>.Instance.GetMaxAttrByLeagueLevel(leagueLevel);

            Team = team;
            TeamBasicInfo = teamBasicInfo;
            this.GameInfo = gameInfo;
        }

        protected override void InitMyOwn()
        {
            if (TeamBasicInfo.is_ai == 1)
            {
                Team.IsNeedCalcInjury = false;
            }
        }

        protected override bool TryCreateAPlayer(long id, out Player player)
        {
            player = new Player(GameInfo, Team);
            Entity.DBEntity.DBPlayer playerDB;
            // An id of 0, or one missing from the record, returns false, so the base Init puts a
            // generated fan in that starter slot instead.
            if (id != 0 && TeamBasicInfo.TryGetPlayerById(id, out playerDB))
            {
                player.InitFromDB(MaxAttribute, playerDB);
                AddSingleAtkBuff(player);
                return true;
            }
            return false;
        }
    }
}
