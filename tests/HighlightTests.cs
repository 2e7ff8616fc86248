/*
 * Plays one full game between generated rosters with highlights on, then checks its highlight
 * scenes, scoring runs, injuries and honour-skill displays against the play-by-play and the box
 * score. Play runs the game frame by frame, records both scores after every frame and collects
 * each honour display the manager raises. Lazy keeps that one game for all three facts, and a
 * second, shorter game with highlights off is played for comparison.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BattleLogic;
using BattleLogic.Manager;
using Entity;
using Entity.DBEntity;
using Xunit;

public class HighlightTests
{
    /// <summary>
    /// Holds one game's results; Score maps each frame to the home and away totals after it, and
    /// frame 0 holds 0:0.
    /// </summary>
    private sealed class Played
    {
        public GameInfo Game;
        public List<HonorSkillDisplay> Shown = new List<HonorSkillDisplay>();
        public Dictionary<int, int[]> Score = new Dictionary<int, int[]>();
    }

    /// <summary>Home (player 1000 with honour skill 401: special 1001, shown on his made shots) calculates injuries; away is an AI team.</summary>
    private static Played Play(bool highLight, int frames = int.MaxValue)
    {
        MatchTests.LoadRules();
        TeamBasicInfo home = MatchTests.DBTeam(1000, 5500), away = MatchTests.DBTeam(2000, 6000);
        away.is_ai = 1;
        // Player 1000 is the first entry of home's all_players.
        home.all_players[0].sz_attribute[(int)PlayerAttribute.Spare7] = 40100;
        Played p = new Played();
        // The delegate is kept so that the same instance can be removed after the game, and later
        // plays do not add to this list.
        HonorSkillDisplayManager.HonorSkillDisplayHanlder handler = p.Shown.Add;
        HonorSkillDisplayManager.Instance.HonorSkillDisplayEvent += handler;
        // Every call uses seed 6, so games with highlights on and off can be compared frame by
        // frame.
        p.Game = GameInfoInitHelper.InitGameInfoFromDB(6, home, away, 0, 1, 1, highLight);
        p.Score[0] = new[] { 0, 0 };
        // frames caps the play: the loop stops when Frame reaches it, so the last recorded score
        // belongs to that frame.
        while (!p.Game.IsOver() && p.Game.Frame < frames)
        {
            p.Game.Update();
            p.Score[p.Game.Frame] = new[] { p.Game.GetTotalPoint(TeamType.Home), p.Game.GetTotalPoint(TeamType.Away) };
        }
        HonorSkillDisplayManager.Instance.HonorSkillDisplayEvent -= handler;
        return p;
    }

    /// <summary>
    /// Built on first use and then shared, so the full game is played once for the class.
    /// </summary>
    private static readonly Lazy<Played> Match = new Lazy<Played>(() => Play(true));

    private static IEnumerable<PlayByPlayContent> Lines(GameInfo game, params EPlayeByPlayType[] types)
    {
        // Keeps the play-by-play lines whose type, as PlayByPlayManager reads it, is one of those
        // given.
        return game.PlayByPlayLst.Where(c => types.Contains(PlayByPlayManager.GetType(c)));
    }

    [Fact]
    public void HighlightsFollowThePlayByPlayAndAreOffWhenDisabled()
    {
        GameInfo game = Match.Value.Game;
        foreach (Team team in game.Teams)
        {
            HashSet<long> ids = new HashSet<long>(game.GetBoxScore().GetTeamAllBoxScore(team.TeamType).lstPerson.Select(p => p.RoleID));
            List<HighLightScene> scenes = game.GetHighLightScenes(team.TeamType);
            // Every scene is closed, ends no earlier than it starts and is worth points.
            Assert.All(scenes, s => Assert.True(s.StartFrame <= s.EndFrame && !s.IsOpen && s.Score > 0));
            // Each made shot, with or without an assist, and each unassisted dunk by this team's
            // players matches one non-block scene for that player; blocks match block scenes in
            // the same way.
            Assert.Equal(Lines(game, EPlayeByPlayType.ShotInByAst, EPlayeByPlayType.ShotInNotAst, EPlayeByPlayType.DunkInNotAst).Select(c => c.Param1).Where(ids.Contains).OrderBy(x => x),
                scenes.Where(s => s.Type != EHighLightType.Block).Select(s => s.PlayerId).OrderBy(x => x));
            Assert.Equal(Lines(game, EPlayeByPlayType.Block).Select(c => c.Param1).Where(ids.Contains).OrderBy(x => x),
                scenes.Where(s => s.Type == EHighLightType.Block).Select(s => s.PlayerId).OrderBy(x => x));
            TeamBoxScore box = game.GetBoxScore().GetTeamAllBoxScore(team.TeamType);
            // Free throws get no scene: the non-block scenes add up to PTS minus FTM, so 90 points
            // with 14 made free throws give 76.
            Assert.Equal(box.TeamBox.Get(BoxScoreType.PTS) - box.TeamBox.Get(BoxScoreType.FTM), scenes.Where(s => s.Type != EHighLightType.Block).Sum(s => s.Score));
        }
        List<HighLightRun> runs = game.GetAllHighLightRuns();
        Assert.NotEmpty(runs);
        int last = 0;
        foreach (HighLightRun run in runs)
        {
            // Home and away are index 0 and 1 of the recorded scores.
            int t = (int)run.Team - 1;
            // StartFrame - 1 can be 0, which the seeded frame-0 entry covers.
            int[] before = Match.Value.Score[run.StartFrame - 1], after = Match.Value.Score[run.EndFrame];
            // Runs come in frame order without overlap; each is worth at least 8 points and
            // contains at least one basket that is not a free throw.
            Assert.True(run.StartFrame > last && run.Points >= 8 && run.NotFreeThrowNum > 0);
            Assert.Equal(run.Points, after[t] - before[t]);
            // The opponent scores nothing during a run.
            Assert.Equal(before[1 - t], after[1 - t]);
            last = run.EndFrame;
        }
        // The same game with highlights off, stopped at the end of the first run, records no
        // scenes or runs and has the same score at that frame, so highlights do not change play.
        GameInfo off = Play(false, runs[0].EndFrame).Game;
        Assert.Empty(off.GetHighLightScenes(TeamType.Home).Concat(off.GetHighLightScenes(TeamType.Away)));
        Assert.Empty(off.GetAllHighLightRuns());
        Assert.False(off.GetCurrentHighLightRun().IsStart);
        Assert.Equal(Match.Value.Score[off.Frame], new[] { off.GetTotalPoint(TeamType.Home), off.GetTotalPoint(TeamType.Away) });
    }

    [Fact]
    public void AnInjuredPlayerLeavesTheCourtAndAnAITeamHasNoInjuries()
    {
        GameInfo game = Match.Value.Game;
        // Param1 of an injury line is the injured player's id.
        List<long> injured = Lines(game, EPlayeByPlayType.Injury).Select(c => c.Param1).ToList();
        Assert.NotEmpty(injured);
        Assert.Equal(injured.OrderBy(x => x), game.HomeTeam.InjuryList.Keys.OrderBy(x => x));
        // Each injury lasts 1 to 14 days; the away team, marked as AI, records none.
        Assert.All(game.HomeTeam.InjuryList.Values, i => Assert.InRange(i.InjuryDays, 1, 14));
        Assert.Empty(game.AwayTeam.InjuryList);
        // None of the first PlayerCount players, those on court, is injured; the first injured
        // player appears in a substitution line.
        Assert.DoesNotContain(game.HomeTeam.Players.Take(game.HomeTeam.PlayerCount), p => injured.Contains(p.Id));
        Assert.Contains(Lines(game, EPlayeByPlayType.Substitution), c => c.Param1 == injured[0]);
    }

    [Fact]
    public void AnHonourSkillIsShownWhenItsPlayerScores()
    {
        Played p = Match.Value;
        Assert.NotEmpty(p.Shown);
        // Only player 1000's displays appear, each with the single special 1001, one per made
        // field goal.
        Assert.All(p.Shown, d => Assert.True(d.PlayerId == 1000 && d.HonorSkillType.SequenceEqual(new[] { 1001 })));
        Assert.Equal(p.Game.GetBoxScore().GetTeamAllBoxScore(TeamType.Home).GetPerson(1000).Get(BoxScoreType.FGM), p.Shown.Count);
        // The manager also keeps the displays it has raised.
        Assert.Contains(p.Shown[0], HonorSkillDisplayManager.Instance.GetHonorSkillDisplayList());
    }
}
