/*
 * Builds a VideoGameInfo for one match in two ways, from two RosterEx objects or from database
 * TeamBasicInfo records. Both paths create home and away Team objects with the home side attacking
 * the game's RightField and the away side its LeftField, fill their players, link each team to its
 * opponent, attach both to the game and only then call Init.
 */
using Entity.BattleLogic;
using Entity.DBEntity;

namespace BattleLogic.Video
{
    /// <summary>
    /// 数据初始化辅助类：
    /// 根据随机种子、对阵数据进行数据初始化
    /// </summary>
    public class VideoGameInfoInitHelper
    {
        public static VideoGameInfo InitGameInfoByRandomSeedRosters(int randomSeed, RosterEx homeRoster, RosterEx awayRoster)
        {
            VideoGameInfo game = new VideoGameInfo(randomSeed);
            //构造主队
            Team homeTeam = new Team(TeamType.Home);
            homeTeam.AttackField = game.RightField;            
            //构造客队
            Team awayTeam = new Team(TeamType.Away);
            awayTeam.AttackField = game.LeftField;
            //构造队员
            homeTeam.ChemicalReaction = homeRoster.ChemicalReaction;
            homeTeam.CurMorale = homeRoster.CurMorale;
            awayTeam.ChemicalReaction = awayRoster.ChemicalReaction;
            awayTeam.CurMorale = awayRoster.CurMorale;
            homeTeam.InitPlayers(homeRoster,game);
            awayTeam.InitPlayers(awayRoster, game);
            homeTeam.SetAnotherTeam(awayTeam);
            awayTeam.SetAnotherTeam(homeTeam);
            game.HomeTeam = homeTeam;
            game.AwayTeam = awayTeam;
            // Highlights are always enabled on the roster path.
            game.Init(true);            
            return game;
        }
        public static VideoGameInfo InitGameInfoFromDB(int randomSeed,TeamBasicInfo homeTeam, TeamBasicInfo awayTeam, int ematchType,int round, int homeTeamArenaLevel=1, bool highLightEnable=true)
        {
            // League levels are saved before ModifyLeagueLevel and restored after Init, so the
            // adjusted levels apply only while the game is built and the caller's objects leave
            // with their original values.
            int old_home_league_level = homeTeam.LeagueLevel;
            int old_away_league_level = awayTeam.LeagueLevel;
            GameInfoInitHelper.ModifyLeagueLevel(ematchType,homeTeam,awayTeam);
            VideoGameInfo game = new VideoGameInfo(randomSeed);
            // Home advantage depends only on the match type and round.
            game.IsHomeAdvatage = GameInfoInitHelper.GetIsHomeAdvatage(ematchType,round);            
            Team homeTeamEntity = new Team(TeamType.Home);

            homeTeamEntity.AttackField = game.RightField;
            // Only the home team receives an arena level.
            homeTeamEntity.TeamArenaLevel = homeTeamArenaLevel;

            Team awayTeamEntity = new Team(TeamType.Away);
            awayTeamEntity.AttackField = game.LeftField;

            homeTeamEntity.InitPlayerFromDB(game,homeTeam);
            awayTeamEntity.InitPlayerFromDB(game,awayTeam);
            homeTeamEntity.SetAnotherTeam(awayTeamEntity);
            awayTeamEntity.SetAnotherTeam(homeTeamEntity);

            game.HomeTeam = homeTeamEntity;
            game.AwayTeam = awayTeamEntity;
            game.Init(highLightEnable);

            homeTeam.LeagueLevel = old_home_league_level;
            awayTeam.LeagueLevel = old_away_league_level;
            return game;
        }


    }
}
