/*
 * Moves players who have stayed too long in the lane to the nearest point outside it. Their
 * three-second data is cleared first, and the move replaces their current tasks.
 */
namespace BattleLogic
{
    /// <summary>
    /// 三秒区：在三秒区待太久的球员走出来
    /// </summary>
    public class TacMoveOut3SArea : TacBase
    {
        public TacMoveOut3SArea(GameInfo gameInfo, string source) : base(gameInfo, source)
        {
        }

        /// <summary>
        /// 防守三秒：防守人在三秒区待太久，且他盯的人不在三秒区
        /// </summary>
        public bool IsNeedOutDef3S(Player defender)
        {
            Player attacker = defender.GetMyPosAttacker();
            // The defender's lane is in the field the other team attacks; a missing matched
            // attacker counts as being outside the lane.
            Field field = gameInfo.GetAnotherTeam(defender.OwnerTeam).AttackField;
            return defender.IsNeedOut3S() && (attacker == null || !field.IsIn3Second(attacker.Pos));
        }

        public void DefPlayerDo(Player defender, Player attacker)
        {
            Field field = gameInfo.GetAnotherTeam(defender.OwnerTeam).AttackField;
            Move(defender, field.GetOutOf3SAreatNearestPos(defender.Pos));
        }

        public void Do(Player player)
        {
            Move(player, player.OwnerTeam.AttackField.GetOutOf3SAreatNearestPos(player.Pos));
        }

        private void Move(Player player, Position target)
        {
            player.Clear3SecondData();
            // The move uses an accelerated speed level.
            int speedLevel = SpeedManager.Instance.GetSpeedAccelerate(player, gameInfo.RandomSpeed());
            player.SetCurrentTask(GetMoveTask(player, target, TaskType.PlayerMoveTo, speedLevel), true);
        }
    }
}
