/*
 * At a dead ball, replaces each player who has fouled out, is injured or has under 55% stamina
 * with the best eligible bench player, and logs each change.
 */
using Common;

namespace BattleLogic
{
    /// <summary>
    /// 换人：犯满离场、受伤或体力低于55%的球员换下，换上体力80%以上的替补（同位置优先）
    /// </summary>
    public class TacSubstitute : TacBase
    {
        public const int FoulOut = 6;

        public TacSubstitute(GameInfo gameInfo, string source) : base(gameInfo, source)
        {
        }

        /// <summary>
        /// 死球时调用；team为null时两队都看
        /// </summary>
        public void Do(Team team)
        {
            foreach (Team t in gameInfo.Teams)
            {
                if (team == null || team == t)
                {
                    DoTeam(t);
                }
            }
        }

        private static int StaminaPer(Player player)
        {
            // Integer percent, so 540 of 1000 gives 54, which is below the 55 threshold.
            return (int)(player.CurStamina * 100 / player.MaxStamina);
        }

        private void DoTeam(Team team)
        {
            for (int i = 0; i < team.PlayerCount; ++i)
            {
                Player player = team.Players[i];
                bool must = player.Fouls >= FoulOut || player.GetInjury() != null;
                if (!must && StaminaPer(player) >= 55)
                {
                    continue;
                }
                Player best = null;
                foreach (Player bench in team.BenchPlayers)
                {
                    // Fouled-out or injured bench players never enter; the 80% stamina floor is
                    // waived when the change is forced.
                    if (bench.Fouls >= FoulOut || bench.GetInjury() != null || StaminaPer(bench) < 80 && !must)
                    {
                        continue;
                    }
                    // A bench player with the same Role as the outgoing player wins first. Between
                    // equal matches the higher CurStamina wins, and ties keep the earlier one.
                    if (best == null || ((bench.Role == player.Role) != (best.Role == player.Role) ? bench.Role == player.Role : bench.CurStamina > best.CurStamina))
                    {
                        best = bench;
                    }
                }
                // With no eligible bench player, the tired or forced player stays on.
                if (best != null)
                {
                    team.Substitute(player, best);
                    gameInfo.AddGameInfo(EPlayeByPlayType.Substitution, player.Id, best.Id);
                }
            }
        }
    }
}
