/*
 * Builds the GameInfo for one match from two team sources, either in-memory rosters or database
 * team info. Both paths follow the same order: create GameInfo from the seed, have home attack the
 * right field and away the left, load players, link each team to the other, attach both to
 * GameInfo, then call Init. The database path also decides home advantage from the match type and
 * round. For some match types it also works out an adjusted league level that only lasts while the
 * game is built.
 */
namespace BattleLogic
{
    using Common.Manager;
    using Entity.BattleLogic;
    using Entity.DBEntity;
    using Common.TELDEZA;
    using Common;

    public class GameInfoInitHelper
    {
        /// <summary>
        /// Chemistry and morale come straight from each roster before players are loaded, and Init
        /// always gets true here.
        /// </summary>
        public static GameInfo InitGameInfoByRandomSeedRosters(int randomSeed, RosterEx homeRoster, RosterEx awayRoster)
        { 
            GameInfo gameInfo = new GameInfo(randomSeed);

            Team homeTeam = new Team(TeamType.Home);
            homeTeam.AttackField = gameInfo.RightField;
            Team awayTeam = new Team(TeamType.Away);
            awayTeam.AttackField = gameInfo.LeftField;

            //添加化学反应
            homeTeam.ChemicalReaction = homeRoster.ChemicalReaction;
            //加载战斗士气
            homeTeam.CurMorale = homeRoster.CurMorale;
            awayTeam.ChemicalReaction = awayRoster.ChemicalReaction;
            awayTeam.CurMorale = awayRoster.CurMorale;


            //加载球员
            homeTeam.InitPlayers(homeRoster, gameInfo);
            awayTeam.InitPlayers(awayRoster, gameInfo);

            // Each team holds a reference to its opponent, so both links must exist before
            // GameInfo.Init runs.
            homeTeam.SetAnotherTeam(awayTeam);
            awayTeam.SetAnotherTeam(homeTeam);

            gameInfo.HomeTeam = homeTeam;
            gameInfo.AwayTeam = awayTeam;

            gameInfo.Init(true);

            return gameInfo;
        }

        public static GameInfo InitGameInfoFromDB(int randomSeed, TeamBasicInfo homeTeam, TeamBasicInfo awayTeam, int ematchType, int round, int homeTeamArenaLevel = 1, bool highLightEnable = true)
        {
            // ModifyLeagueLevel writes into the passed TeamBasicInfo objects, so the original
            // levels are saved here and written back after Init, leaving callers' objects as they
            // were.
            int homeTeamLeagueLevel = homeTeam.LeagueLevel;
            int awayTeamLeagueLevel = awayTeam.LeagueLevel;
            ModifyLeagueLevel(ematchType, homeTeam, awayTeam);

            GameInfo gameInfo = new GameInfo(randomSeed);
            gameInfo.IsHomeAdvatage = GetIsHomeAdvatage(ematchType, round);
            Team homeTeamInfo = new Team(TeamType.Home);
            homeTeamInfo.AttackField = gameInfo.RightField;
            homeTeamInfo.TeamArenaLevel = homeTeamArenaLevel;
            Team awayTeamInfo = new Team(TeamType.Away);
            awayTeamInfo.AttackField = gameInfo.LeftField;

            // Player loading runs after ModifyLeagueLevel, so it sees the adjusted league levels.
            homeTeamInfo.InitPlayerFromDB(gameInfo, homeTeam);
            awayTeamInfo.InitPlayerFromDB(gameInfo, awayTeam);

            homeTeamInfo.SetAnotherTeam(awayTeamInfo);
            awayTeamInfo.SetAnotherTeam(homeTeamInfo);

            gameInfo.HomeTeam = homeTeamInfo;
            gameInfo.AwayTeam = awayTeamInfo;

            gameInfo.Init(highLightEnable);

            homeTeam.LeagueLevel = homeTeamLeagueLevel;
            awayTeam.LeagueLevel = awayTeamLeagueLevel;
            return gameInfo;
        }

        /// <summary>
        /// Only for world cup and the two ladder types, both teams take the lower league level,
        /// e.g. home 5 and away 3 both become 3. Equal levels stay unchanged, and other types are
        /// not touched.
        /// </summary>
        public static void ModifyLeagueLevel(int ematchType, TeamBasicInfo homeTeam, TeamBasicInfo awayTeam)
        {
            if (ematchType == (int)PB.PBBigMatchType.EPMT_WORLD_CP_MATCH
                || ematchType == (int)PB.PBBigMatchType.EPMT_WC_LADDER_MATCH
                || ematchType == (int)PB.PBBigMatchType.EPMT_WC_LADDER_RACE)
            {
                if (homeTeam.LeagueLevel > awayTeam.LeagueLevel)
                {
                    homeTeam.LeagueLevel = awayTeam.LeagueLevel;
                }
                else
                {
                    awayTeam.LeagueLevel = homeTeam.LeagueLevel;
                }
            }
        }
        /// <summary>
        /// Cup matches lose home advantage once the round reaches the configured parameter, ladder
        /// matches never have it, and every other type keeps it.
        /// </summary>
        public static bool GetIsHomeAdvatage(int ematchType, int round)
        {
            if (ematchType == (int)PB.PBBigMatchType.EPMT_WORLD_CP_MATCH
                && round >= ParameterManager.Instance.GetValue(ParameterEnum.CupMatchCancelHomeAdvantageRound))
            {
                return false;
            }

            if (ematchType == (int)PB.PBBigMatchType.EPMT_WC_LADDER_MATCH
                || ematchType == (int)PB.PBBigMatchType.EPMT_WC_LADDER_RACE)
            {
                return false;
            }

            return true;
        }

        public static GameInfo InitGameInfoByRandomSeed(int randomSeed)
        {
            return null;
        }
    }
}
