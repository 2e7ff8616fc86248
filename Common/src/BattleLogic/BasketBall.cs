/*
 * Ball state: who holds it and which team has possession.
 */
namespace BattleLogic
{
    /// <summary>
    /// 篮球：持球人与球权所属队伍
    /// </summary>
    public class BasketBall : CourtObject
    {
        public Player Owner;
        public Team OwnTeam;
    }
}
