/*
 * Drives the battle simulation from Lua through the running app. Start runs the engine until
 * start-up sends its close message, then builds a global Lua game from two generated rosters. The
 * facts then either play the first quarter from Lua and compare scores, box scores, a play-by-play
 * line and the honour displays, or check how Lua sees a wrong argument and Fix64 results. Each
 * fact owns a GameLoop, whose Dispose resets the engine for the next one.
 */
using BattleLogic;
using LuaInterface;
using TalveNia.Framework;
using Xunit;

public class BattleLuaTests
{
    private static LuaState Start(GameLoop game)
    {
        // Frames run until LANUCH_CLOSE arrives; the Lua state and battle types are used only
        // after that.
        game.Run(1);
        bool closed = false;
        AppFacade.Msg.RegisterByID((int)MessageConstId.LANUCH_CLOSE, m => closed = true);
        game.RunUntil(() => closed);
        // Team rebuilds MatchTests.DBTeam in Lua: eight players numbered from firstId, five
        // starters and three on the bench, and player 1000 gets a fixed Spare7 value. The game is
        // kept in the Lua global game.
        AppFacade.Lua.State.DoString(@"
            function Team(firstId, attr)
                local team = Entity.DBEntity.TeamBasicInfo.New()
                team.name = 'T' .. firstId
                for i = 0, 7 do
                    local p = Entity.DBEntity.DBPlayer.New()
                    p._id = firstId + i
                    p.name = 'P' .. (firstId + i)
                    for a = 1, 100 do p.sz_attribute[a] = attr + (a * 37 + i * 101) % 2000 end
                    if p._id == 1000 then p.sz_attribute[Entity.PlayerAttribute.Spare7:ToInt()] = 40100 end
                    team.all_players:Add(p)
                    team.roster.AllPlayers:Add(p._id)
                    if i < 5 then team.roster.Starters[i] = p._id else team.roster.BenchPlayers[i - 5] = p._id end
                end
                team.LeagueLevel = 1
                return team
            end
            game = BattleLogic.GameInfoInitHelper.InitGameInfoFromDB(11, Team(1000, 5500), Team(2000, 6000), 0, 1)");
        return AppFacade.Lua.State;
    }

    [Fact]
    public void LuaPlaysAQuarterAndReadsItsResults()
    {
        using (GameLoop game = new GameLoop())
        {
            LuaState lua = Start(game);
            // The loop stops once Quarter leaves 1, so the first quarter is complete and the
            // display handler is removed before any result is read.
            string result = (string)lua.DoStringResult(@"
                local Home, Away = BattleLogic.TeamType.Home, BattleLogic.TeamType.Away
                local honours, shown = BattleLogic.HonorSkillDisplayManager.Instance, {}
                local function show(display) shown[#shown + 1] = display.PlayerId end
                honours.HonorSkillDisplayEvent = honours.HonorSkillDisplayEvent + show
                while game.Quarter == 1 do game:Update() end
                honours.HonorSkillDisplayEvent = honours.HonorSkillDisplayEvent - show
                local board, quarters, players = game:GetScoreBoard(), 0, 0
                for q = 1, game.Quarter do quarters = quarters + board:GetPoint(Home, q) end
                for i = 0, 7 do players = players + tonumber(game:GetPersonalBoxScore(Home, 1000 + i, BattleLogic.BoxScoreType.PTS)) end
                local content = BattleLogic.PlayByPlayContent.New()
                content.LiveTextId = " + PlayByPlayManager.LiveTextBase + @" + BattleLogic.EPlayeByPlayType.Steal:ToInt()
                content.QuarterTime = 75
                content.Param1, content.Param2 = 1002, 2003
                local text = PlayByPlayParser.New(game, content)
                return table.concat({ game:GetTotalPoint(Home), quarters, players, game:GetTotalPoint(Away), text:GetContent(),
                    tostring(text.TargetTeam), text.MessageType, TELDEZAUtility.GetParamterInt(1),
                    game:GetPersonalBoxScore(Home, 1000, BattleLogic.BoxScoreType.FGM), #shown, table.concat(shown, ',') }, '|')");
            string[] parts = result.Split('|');
            // Home's total must equal both the sum of its per-quarter points and the sum of PTS
            // over players 1000-1007.
            Assert.Equal(parts[0], parts[1]);
            Assert.Equal(parts[0], parts[2]);
            Assert.True(int.Parse(parts[0]) > 0 && int.Parse(parts[3]) > 0);
            // QuarterTime 75 is shown as 01:15; the line names P1002 and P2003 and ends with the
            // current home:away score.
            Assert.Equal("01:15 P1002抢断了P2003 " + parts[0] + ":" + parts[3], parts[4]);
            // Player 1002 is on the home roster, so the steal's target team is Home;
            // GetParamterInt(1) is expected to read 6.
            Assert.Equal("Home|" + (int)EPlayeByPlayType.Steal + "|6", parts[5] + "|" + parts[6] + "|" + parts[7]);
            // Player 1000's made field goals equal the number of honour displays, which must not
            // be zero, and every display belongs to him.
            Assert.True(parts[8] == parts[9] && parts[9] != "0");
            Assert.All(parts[10].Split(','), id => Assert.Equal("1000", id));
        }
    }

    [Fact]
    public void LuaPlaysAQuarterBetweenTwoRosters()
    {
        using (GameLoop game = new GameLoop())
        {
            // Starters 1-5 and 6-10 with morale 50 match MatchTests.RosterGame at seed 7, built
            // here from Lua.
            string[] points = ((string)Start(game).DoStringResult(@"
                local home, away = Entity.BattleLogic.RosterEx.New(), Entity.BattleLogic.RosterEx.New()
                home.CurMorale, away.CurMorale = 50, 50
                for i = 0, 4 do home.Starters[i], away.Starters[i] = 1 + i, 6 + i end
                local match = BattleLogic.GameInfoInitHelper.InitGameInfoByRandomSeedRosters(7, home, away)
                while match.Quarter == 1 do match:Update() end
                return match:GetTotalPoint(BattleLogic.TeamType.Home) .. '|' .. match:GetTotalPoint(BattleLogic.TeamType.Away)")).Split('|');
            Assert.True(int.Parse(points[0]) > 0 && int.Parse(points[1]) > 0);
        }
    }

    [Fact]
    public void AWrongArgumentToABattleMethodIsALuaErrorAndFix64AndTimeDataAreNumbers()
    {
        using (GameLoop game = new GameLoop())
        {
            LuaState lua = Start(game);
            // Passing the string 'home' where a TeamType is wanted fails under pcall.
            // GetAngle(GetRadian(90)) comes back as the plain number 90. With no Update run yet,
            // there are no events and no home points.
            Assert.Equal("false|90|false|0", lua.DoStringResult(@"
                local F = BattleLogic.Formula
                return table.concat({ tostring(pcall(game.GetTotalPoint, game, 'home')), F.GetAngle(F.GetRadian(90)),
                    tostring(game:IsGameEventsNotNull(1 / 30)), game:GetTotalPoint(BattleLogic.TeamType.Home) }, '|')"));
        }
    }
}
