/*
 * Plays simulated games in C# alone, with no engine loop, and checks whole-game results and single
 * rules: possession, violations, fouls, throw-ins, timeouts and late-game tactics. LoadRules must
 * run first; it loads the tables and rule managers once and is shared with the highlight tests, as
 * is DBTeam. Most facts build a game from a seeded roster and Update it until some state is
 * reached. They then inject an event or set a field and watch how the next frames respond. Run
 * never fails on its own, so each caller asserts on the state it reached.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using BattleLogic;
using Common;
using Common.TELDEZA;
using Entity;
using Entity.BattleLogic;
using Entity.DBEntity;
using Xunit;

public class MatchTests
{
    /// <summary>Loads the tables and rule managers as start-up does, once (a second PlayerSkillManager.Init fails).</summary>
    internal static void LoadRules()
    {
        // An initialised HonorSkillDisplayManager is taken to mean the rules are already loaded.
        if (HonorSkillDisplayManager.Instance.GetIsInit())
        {
            return;
        }
        // The loading coroutine is driven to its end right here, without engine frames, and what
        // it yields is ignored.
        IEnumerator init = ZDataManager.Instance.InitCoroutine();
        while (init.MoveNext()) { }
        // The parameter and battle managers are set up after the tables load, and each Init must
        // report success.
        Assert.True(ParameterManager.Instance.Init());
        Assert.True(BattleManagerInitHelper.Init());
    }

    private static GameInfo RosterGame(int seed)
    {
        LoadRules();
        // Home starters get ids 1-5 and away starters 6-10, both teams at morale 50; the seed
        // fixes the rest, as the replay test checks.
        RosterEx home = new RosterEx { CurMorale = 50 }, away = new RosterEx { CurMorale = 50 };
        for (int i = 0; i < 5; i++)
        {
            home.Starters[i] = 1 + i;
            away.Starters[i] = 6 + i;
        }
        return GameInfoInitHelper.InitGameInfoByRandomSeedRosters(seed, home, away);
    }

    internal static TeamBasicInfo DBTeam(long firstId, int attr)
    {
        TeamBasicInfo team = new TeamBasicInfo();
        for (int i = 0; i < 8; i++)
        {
            DBPlayer player = new DBPlayer { _id = firstId + i, name = "P" + (firstId + i) };
            // Index 0 keeps its default. The other attributes fall between attr and attr + 1999:
            // for home (5500), player 0 gets 5537 at index 1 and player 1 gets 5638.
            for (int a = 1; a < player.sz_attribute.Length; a++)
            {
                player.sz_attribute[a] = attr + (a * 37 + i * 101) % 2000;
            }
            team.all_players.Add(player);
            team.roster.AllPlayers.Add(player._id);
            // Players 0-4 start and players 5-7 sit on the bench, three in all.
            if (i < 5) { team.roster.Starters[i] = player._id; } else { team.roster.BenchPlayers[i - 5] = player._id; }
        }
        team.LeagueLevel = 1;
        return team;
    }

    private static void Run(GameInfo game, System.Func<bool> until, int maxFrames = 400000)
    {
        // Stops when the condition holds or after maxFrames updates, without failing.
        for (int i = 0; i < maxFrames && !until(); i++)
        {
            game.Update();
        }
    }

    private static int Count(GameInfo game, params EPlayeByPlayType[] types)
    {
        // Counts the play-by-play lines of any of the given types.
        return game.PlayByPlayLst.Count(c => types.Contains(PlayByPlayManager.GetType(c)));
    }

    /// <summary>A whole game: four quarters, every way of scoring, possession changes, box score = score board, timeouts.</summary>
    private static void AssertWholeGame(GameInfo game)
    {
        // Plays until IsOver, for at most 400000 frames.
        Run(game, game.IsOver);
        Assert.True(game.IsOver());
        // Each quarter played, overtime included, has recorded its closing frame.
        Assert.True(game.Quarter >= 4 && game.QuaterOverFrame.Count == game.Quarter);
        foreach (Team team in game.Teams)
        {
            TeamBoxScore box = game.GetBoxScore().GetTeamAllBoxScore(team.TeamType);
            int total = game.GetTotalPoint(team.TeamType);
            Assert.True(total > 40);
            // The total must match both the sum of the players' PTS and the team PTS in the box
            // score.
            Assert.Equal(total, (int)box.lstPerson.Sum(p => p.Get(BoxScoreType.PTS)));
            Assert.Equal(total, (int)box.TeamBox.Get(BoxScoreType.PTS));
            // Each team must have scored in all four ways.
            foreach (EAddPointType type in new[] { EAddPointType.Middle, EAddPointType.Point3, EAddPointType.Inside, EAddPointType.FreeThrow })
            {
                Assert.True(team.AddPointType[(int)type] > 0, team.TeamType + " " + type);
            }
        }
        List<ShotType> shots = game.PlayByPlayLst.Where(c => PlayByPlayManager.GetType(c) == EPlayeByPlayType.Shot).Select(c => (ShotType)c.Param2).ToList();
        Assert.Contains(ShotType.Layup, shots);
        Assert.Contains(ShotType.Dunk, shots);
        Assert.True(Count(game, EPlayeByPlayType.DefRebound) > 0 && Count(game, EPlayeByPlayType.Steal) > 0 && Count(game, EPlayeByPlayType.TimeOut) > 0);
        // At least one of these violations or out-of-bounds calls must occur.
        Assert.True(Count(game, EPlayeByPlayType.ShotTimeVio, EPlayeByPlayType.Traveling, EPlayeByPlayType.BackCourt, EPlayeByPlayType.EightSecondVioText1, EPlayeByPlayType.OutOfBound) > 0);
        // Each timeout has its matching end line, so none is left open when the game ends.
        Assert.Equal(Count(game, EPlayeByPlayType.TimeOut), Count(game, EPlayeByPlayType.TimeOutOver));
    }

    [Fact]
    public void RosterMatchPlaysAWholeGameTheSameForTheSameSeed()
    {
        GameInfo game = RosterGame(7);
        AssertWholeGame(game);
        GameInfo again = RosterGame(7), other = RosterGame(8);
        Run(again, again.IsOver);
        Run(other, other.IsOver);
        // LiveTextId * 31 + Param1 folds each line into one number, so equal sequences mean the
        // same seed replayed the game line by line.
        Assert.Equal(game.PlayByPlayLst.Select(c => c.LiveTextId * 31 + c.Param1), again.PlayByPlayLst.Select(c => c.LiveTextId * 31 + c.Param1));
        // Scores fold to home * 1000 + away, so 98:91 gives 98091; seed 8 must end with a
        // different score.
        Assert.NotEqual(game.GetTotalPoint(TeamType.Home) * 1000 + game.GetTotalPoint(TeamType.Away), other.GetTotalPoint(TeamType.Home) * 1000 + other.GetTotalPoint(TeamType.Away));
    }

    [Fact]
    public void DBMatchPlaysAWholeGameWithSubstitutions()
    {
        LoadRules();
        GameInfo game = GameInfoInitHelper.InitGameInfoFromDB(11, DBTeam(1000, 5500), DBTeam(2000, 6000), 0, 1);
        // DBTeam puts three players on the bench.
        Assert.Equal(3, game.HomeTeam.BenchPlayers.Count);
        AssertWholeGame(game);
        Assert.True(Count(game, EPlayeByPlayType.Substitution) > 0);
    }

    [Fact]
    public void ShotSuccessRisesWithAttributeAndFallsWithContest()
    {
        GameInfo game = RosterGame(1);
        Player shooter = game.HomeTeam.Players[0], defender = game.AwayTeam.Players[0];
        // Everyone else is parked at (100,100), so only the chosen defender can contest.
        foreach (Player p in game.Teams.SelectMany(t => t.Players)) { p.Pos = new Position(100, 100); }
        shooter.Pos = new Position(850, 302);
        // Shooter and defender stand 250 apart on the same line.
        defender.Pos = new Position(600, 302);
        int open = ShotTableManager.Instance.GetSuccessRate(game, shooter, ShotType.JumpShot2);
        shooter.Attributes[(int)PlayerAttribute.JumpShot2] += 2000;
        // Raising JumpShot2 by 2000 raises the rate by exactly 600.
        Assert.Equal(open + 600, ShotTableManager.Instance.GetSuccessRate(game, shooter, ShotType.JumpShot2));
        // Moving the defender to within 10 lowers the rate below the open figure.
        defender.Pos = new Position(840, 302);
        Assert.True(ShotTableManager.Instance.GetSuccessRate(game, shooter, ShotType.JumpShot2) < open);
        // From the same spot, a layup rates above a three-point jump shot.
        Assert.True(ShotTableManager.Instance.GetSuccessRate(game, shooter, ShotType.Layup) > ShotTableManager.Instance.GetSuccessRate(game, shooter, ShotType.JumpShot3));
    }

    [Fact]
    public void EightSecondsInTheBackcourtIsAViolation()
    {
        GameInfo game = RosterGame(2);
        // Waits until a player holds the ball in play.
        Run(game, () => game.Ball.Owner != null && game.Ball.IsInTask(TaskType.BallOnThePlayer));
        Team atk = game.AttackTeam;
        // The backcourt count is set to a full eight seconds' worth of frames, so the violation is
        // due at once.
        atk.EightSecondFrame = TimeFrameConverter.GetFrame(8.0);
        // The basket the defending team attacks is the attack team's own, so the ball carrier now
        // stands in his backcourt.
        game.Ball.Owner.Pos = game.DefTeam.AttackField.GetBasketPos();
        game.Ball.Pos = game.Ball.Owner.Pos.Clone();
        Run(game, () => Count(game, EPlayeByPlayType.EightSecondVioText1) > 0, 20);
        // Exactly one violation is called, and within five frames the ball goes to the other team.
        Assert.Equal(1, Count(game, EPlayeByPlayType.EightSecondVioText1));
        Run(game, () => game.AttackTeam != atk, 5);
        Assert.Equal(game.GetAnotherTeam(atk), game.AttackTeam);
    }

    [Fact]
    public void FoulsGiveFreeThrowsInTheBonusAndAThrowInBefore()
    {
        GameInfo game = RosterGame(3);
        Run(game, () => game.Ball.Owner != null && game.Ball.IsInTask(TaskType.BallOnThePlayer));
        Player fouled = game.Ball.Owner, fouler = fouled.GetMyPosDefPlayer(0);
        GameEvent foul = new GameEvent(GameEventType.Foul) { Param1 = 1, Param4 = fouled, Param5 = fouler };
        game.AddGameEvent(foul);
        game.Update();
        // With no bonus yet, the foul stops play and hides the ball for a throw-in, and the fouled
        // team keeps possession.
        Assert.True(game.Ball.IsInTask(TaskType.BallHiding) && game.Ball.GetCurTask().Param1 == (int)GameEventType.FoulThrowIn);
        Run(game, () => game.Ball.Owner != null && !game.IsPause, 600);
        Assert.Equal(fouled.OwnerTeam, game.AttackTeam);
        // Four team fouls are added straight to the count, which puts the fouler's team in the
        // bonus.
        for (int i = 0; i < 4; i++) { fouler.OwnerTeam.AddFoul(game.Quarter, 1, game.QuarterTime); }
        Assert.True(fouler.OwnerTeam.IsNeedBonusFreeThrow(game.Quarter));
        fouled = game.Ball.Owner;
        game.AddGameEvent(new GameEvent(GameEventType.Foul) { Param1 = 1, Param4 = fouled, Param5 = fouler });
        Run(game, () => game.Ball.IsInTask(TaskType.BallFreeThrow), 60);
        Assert.Equal(fouled, game.Ball.GetCurTask().TargetPlayer);
        // Param1 of the free-throw task is the number of shots, 2.
        Assert.Equal(2, game.Ball.GetCurTask().Param1);
        Run(game, () => Count(game, EPlayeByPlayType.FreeThrowIn, EPlayeByPlayType.FreeThrowNotIn) == 2, 300);
        // Both shots count as attempts, made or missed.
        Assert.Equal(2, int.Parse(game.GetPersonalBoxScore(fouled.OwnerTeam.TeamType, fouled.Id, BoxScoreType.FTA)));
        // The four added fouls were team fouls only: the fouler has 2 personal fouls, one for each
        // foul event.
        Assert.Equal(6, fouler.Fouls + 4);
    }

    [Fact]
    public void OutOfBoundsAndMadeBasketsRestartWithAThrowIn()
    {
        GameInfo game = RosterGame(4);
        Run(game, () => game.Ball.Owner != null && game.Ball.IsInTask(TaskType.BallOnThePlayer));
        Team atk = game.AttackTeam;
        // The ball goes out at the side line beside its current spot.
        game.AddGameEvent(new GameEvent(GameEventType.OutOfBoundToThrowIn) { Param1 = 1, Pos = atk.AttackField.GetSideThrowInPos(game.Ball.Pos) });
        game.Update();
        // Play pauses, the ball is loose and one out-of-bounds line is written.
        Assert.True(game.IsPause && game.Ball.Owner == null && Count(game, EPlayeByPlayType.OutOfBound) == 1);
        Player thrower = game.Ball.GetCurTask().TargetPlayer;
        // The thrower belongs to the attack team and does not have Role 1.
        Assert.True(thrower.OwnerTeam == atk && thrower.Role != 1);
        Run(game, () => game.Ball.Owner != null && !game.IsPause, 600);
        // After the throw-in, the attack keeps the ball inside the court with a teammate of the
        // thrower.
        Assert.True(game.AttackTeam == atk && game.IsInBounds(game.Ball.Owner.Pos) && !thrower.IsSamePlayer(game.Ball.Owner));
        // Queued events are cleared so that only the made-basket event is handled.
        game.ClearEvent();
        // After a made basket, the other team throws in from the bottom line nearest the thrower.
        game.AddGameEvent(new GameEvent(GameEventType.BallShotToThrowIn) { Param1 = 1, Param2 = 3 });
        game.Update();
        Assert.Equal(game.GetAnotherTeam(atk), game.AttackTeam);
        Assert.True(game.Ball.GetCurTask().TargetPos == atk.AttackField.GetBottomLineThrowInPos(game.Ball.GetCurTask().TargetPlayer.Pos));
        Run(game, () => game.Ball.Owner != null && !game.IsPause, 600);
        Assert.Equal(game.GetAnotherTeam(atk), game.Ball.Owner.OwnerTeam);
    }

    [Fact]
    public void ARunAgainstATeamCallsATimeOutFollowedByAThrowIn()
    {
        GameInfo game = RosterGame(5);
        Run(game, () => game.Ball.Owner != null && game.Ball.IsInTask(TaskType.BallOnThePlayer));
        Team trailing = game.AttackTeam;
        int count = trailing.TeamTimeOut.TotalCount;
        // The attack team is the trailing side, and the other team's points build a run against
        // it.
        game.TimeOutManager.AddPoint(game.GetAnotherTeam(trailing).TeamType, 8);
        // A run of 8 is not enough; the ninth point makes it 9, a timeout is called and the
        // trailing team has one fewer left.
        Assert.False(game.TimeOutManager.DoByPoints(trailing));
        game.TimeOutManager.AddPoint(game.GetAnotherTeam(trailing).TeamType, 1);
        Assert.True(game.TimeOutManager.DoByPoints(trailing));
        Assert.True(game.TimeOutManager.IsTimeOut && game.IsPause && count - 1 == trailing.TeamTimeOut.TotalCount);
        int quarterFrame = game.QuarterFrame;
        Run(game, () => !game.TimeOutManager.IsTimeOut, 200);
        // The quarter clock does not move during the timeout.
        Assert.Equal(quarterFrame, game.QuarterFrame);
        Assert.Equal(1, Count(game, EPlayeByPlayType.TimeOutOver));
        // The throw-in after the timeout is taken by the attack team's fifth player, standing at
        // the ball.
        Assert.True(game.AttackTeam.Players[4].Pos == game.Ball.Pos);
        Run(game, () => game.Ball.Owner != null && !game.IsPause, 600);
        // The team that called the timeout keeps the ball.
        Assert.Equal(trailing, game.AttackTeam);
    }

    [Fact]
    public void ClutchTimeSwitchesToThreePointsStallingAndFouling()
    {
        GameInfo game = RosterGame(6);
        Run(game, () =>
        {
            // No team uses a special tactic while more than 120 seconds of the quarter remain.
            Assert.False(game.QuarterTime > 120 && game.Teams.Any(t => t.SpecialOff != ESpecialOff.None || t.SpecialDef != ESpecialDef.None));
            // Stops in the fourth quarter with under 20 seconds left and the ball held.
            return game.Quarter == 4 && game.QuarterTime < 20 && game.Ball.Owner != null;
        });
        Team atk = game.AttackTeam, def = game.DefTeam;
        // The defence is put 3 ahead: at attack 80, defence 75 it gets 80 - 75 + 3 = 8, making
        // 80:83.
        game.AddTeamPoint(def.TeamType, game.GetTotalPoint(atk.TeamType) - game.GetTotalPoint(def.TeamType) + 3);
        // StartNewRound chooses the tactics again from the new score.
        game.StartNewRound();
        Assert.Equal(ESpecialOff.ThreePoint, atk.SpecialOff);
        Assert.Equal(ESpecialDef.None, def.SpecialDef);
        // Now the attack leads by 2 (85:83), so it stalls and the defence fouls.
        game.AddTeamPoint(atk.TeamType, 5);
        game.StartNewRound();
        Assert.Equal(ESpecialOff.DelayTime, atk.SpecialOff);
        Assert.Equal(ESpecialDef.Foul, def.SpecialDef);
        // A 28-point lead for the defence turns both tactics off.
        game.AddTeamPoint(def.TeamType, 30);
        game.StartNewRound();
        Assert.True(atk.SpecialOff == ESpecialOff.None && def.SpecialDef == ESpecialDef.None);
    }
}
