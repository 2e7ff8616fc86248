/*
 * Builds players from the "player" table, fetched once in the constructor. TryCreateAPlayer reads
 * the row whose id is the roster id cast to int and always reports success, so starters never fall
 * back to fans.
 */
using Common.TELDEZA;

namespace BattleLogic.GameEntity
{
    /// <summary>
    /// 球队对阵 读表得到的阵容初始化
    /// </summary>
    public class TeamInitFromTELDEZA : TeamInitRosetBase
    {
        private TELDEZATable PlayerTable;

        public TeamInitFromTELDEZA(Team team, GameInfo gameInfo)
        {
            PlayerTable = ZDataManager.Instance.getTable("player");
            Team = team;
            this.GameInfo = gameInfo;
        }

        protected override bool TryCreateAPlayer(long id, out Player player)
        {
            player = new Player(GameInfo, Team);
            player.InitFromTELDEZA(PlayerTable.getDataByID((int)id));
            AddSingleAtkBuff(player);
            return true;
        }
    }
}
