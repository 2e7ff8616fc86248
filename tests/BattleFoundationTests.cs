using System.Collections;
using System.Collections.Generic;
using System.Linq;
using BattleLogic;
using BattleLogic.Manager;
using Common;
using Common.TELDEZA;
using Entity.BattleLogic;
using Entity.DBEntity;
using Xunit;

public class BattleFoundationTests
{
    [Fact]
    public void Fix64ComparesConvertsKeepsFractionsAndTruncatesTowardZero()
    {
        Fix64 half = (Fix64)0.5;
        Assert.True(half * 4 == 2 && 3 * half > 1 && half <= Fix64.One / 2 && Fix64.NegOne < 0);
        Assert.Equal(0.25, (double)(half / 2));
        Assert.Equal(7, (int)(-(Fix64)3 + 10));
        Assert.Equal(40, (int)(Fix64.Cos(Fix64.ASin(new Fix64(3) / 5)) * 50));
        Assert.Equal(-7, (int)((Fix64)(-15) / 2));
        Assert.True((Fix64)500000 / 1000000 * 80 * Fix64.Hundred == 4000);
    }

    /// <summary>Loads the tables as start-up does, then the parameters.</summary>
    private static void LoadTables()
    {
        IEnumerator init = ZDataManager.Instance.InitCoroutine();
        while (init.MoveNext()) { }
        Assert.True(ParameterManager.Instance.Init());
    }

    [Fact]
    public void PositionMeasuresInPixelsAndCentimetresAndTurnsByAngle()
    {
        Position origin = new Position(100, 100);
        Assert.Equal(5, origin.Distance(new Position(103, 104)));
        Assert.Equal(15, origin.DistanceActualLength(new Position(103, 104)));
        Assert.Equal(100, Position.GetPix(299));
        Assert.Equal(300, Position.ToActualLength(100));
        Assert.True(origin.GetPosByAngleRadius(90, 300) == new Position(100, 200));
        Assert.True(origin.GetPosByAngleRadius(180, 30) == new Position(90, 100));
        Position copy = origin.Clone();
        Assert.True(copy == origin && !ReferenceEquals(copy, origin) && copy != Position.Empty && null != Position.Empty);
    }

    [Fact]
    public void FormulaFindsIntersectionsOfLinesAndCircles()
    {
        Position centre = new Position(0, 0);
        Assert.True(Formula.ClosestIntersection(centre, 10, new Position(20, 0), centre) == new Position(10, 0));
        Assert.True(Formula.ClosestIntersection(centre, 10, new Position(0, 0), new Position(6, 8)) == new Position(6, 8));
        Assert.True(Formula.ClosestIntersection(centre, 10, new Position(20, 0), new Position(30, 0), true) == Position.Empty);
        Assert.True(Formula.ClosestIntersection(centre, 10, new Position(0, 20), new Position(10, 20)) == Position.Empty);
        Position p1, p2;
        Assert.Equal(2, Formula.FindCircleCircleIntersections(centre, 5, new Position(8, 0), 5, out p1, out p2));
        Assert.True(p1 == new Position(4, 3) && p2 == new Position(4, -3));
        Assert.Equal(1, Formula.FindCircleCircleIntersections(centre, 5, new Position(10, 0), 5, out p1, out p2));
        Assert.True(p1 == new Position(5, 0));
        Assert.Equal(0, Formula.FindCircleCircleIntersections(centre, 5, new Position(20, 0), 5, out p1, out p2));
        Assert.True(Formula.GetCircleByTwoPointsAndRadius(centre, new Position(6, 0), (Fix64)5) == new Position(3, 4));
        Assert.True(Formula.GetCircleByTwoPointsAndRadius(centre, new Position(6, 0), (Fix64)5, false) == new Position(3, -4));
        Assert.Equal(2, new Vector2D(centre, new Position(10, 0)).DistancePointToVector2D(new Position(-5, -2)));
    }

    [Fact]
    public void FormulaToleranceComesFromThePermissibleErrorParameter()
    {
        LoadTables();
        int error = ParameterManager.Instance.GetValue(ParameterEnum.PermissibleError);
        Assert.True(Formula.IsDisInPermissibleError(500, 500 - error));
        Assert.False(Formula.IsDisInPermissibleError(500, 501 + error));
        Assert.True(Formula.IsDis1BigerThanDis2(501 + error, 500));
        Assert.False(Formula.IsDis1BigerThanDis2(500 + error, 500));
        Assert.True(Formula.IsCloseOverlap(new Position(0, 0), new Position(1, 0)));
        Assert.False(Formula.IsCloseOverlap(new Position(0, 0), new Position(2, 1)));
    }

    [Fact]
    public void TimeFrameConverterCountsThirtyFramesASecond()
    {
        Assert.Equal(3, TimeFrameConverter.GetFrameFixToInt(Fix64.One / 10));
        Assert.Equal(150, TimeFrameConverter.GetFrame(5));
        Assert.Equal(21600, (int)TimeFrameConverter.GetFrame((Fix64)720));
        Assert.Equal((Fix64)3 / 2, TimeFrameConverter.ConvertFrameToSecondInF64(45));
        Assert.Equal(45, TimeFrameConverter.ConvertMilliSecondsToFrame(1500));
    }

    [Fact]
    public void PlayerStatusManagerScalesShapeAttributesByStatus()
    {
        LoadTables();
        PlayerStatusManager manager = new PlayerStatusManager();
        Assert.True(manager.Init());
        Assert.Equal(6800, manager.GetRealPlayerAttr(0, (int)Entity.PlayerAttribute.Speed, 8000));
        Assert.Equal(8800, manager.GetRealPlayerAttr(9, (int)Entity.PlayerAttribute.Speed, 8000));
        Assert.Equal(80, manager.GetRealPlayerAttr(3, (int)Entity.PlayerAttribute.InsideScoring, 8000));
        Assert.Equal(1, manager.GetRealPlayerAttr(3, (int)Entity.PlayerAttribute.InsideScoring, 50));
    }

    [Fact]
    public void ProbabilityCalcPicksByWeightAndNeverAZeroWeight()
    {
        List<int> weights = new List<int> { 2, 0, 3 };
        Assert.Equal(new[] { 0, 0, 2, 2, 2, 2 }, new[] { 0, 1, 2, 3, 4, 5 }.Select(r => ProbabilityCalc.GetPosition(weights, r)));
    }

    [Fact]
    public void TeamFoulGivesBonusForLateFoulsOnlyInTheLastQuarterAndOvertime()
    {
        TeamFoul fourth = new TeamFoul(4), third = new TeamFoul(3), overtime = new TeamFoul(5);
        foreach (TeamFoul foul in new[] { fourth, third })
        {
            foul.AddCount(2, (Fix64)300);
            foul.AddCount(1, (Fix64)60);
            Assert.False(foul.IsBonusFreeThrow());
            foul.AddCount(1, (Fix64)5);
        }
        Assert.True(fourth.IsBonusFreeThrow());
        Assert.False(third.IsBonusFreeThrow());
        overtime.AddCount(1, (Fix64)120);
        overtime.AddCount(1, (Fix64)10);
        Assert.Equal(2, overtime.GetTotalCount());
        Assert.True(overtime.IsBonusFreeThrow());
    }

    [Fact]
    public void HighLightScenesSortByScoreAndKeepTheFirstStart()
    {
        HighLightScene low = new HighLightScene { Score = 1 }, high = new HighLightScene { Score = 9 };
        high.Start((EHighLightType)1, 30, 7);
        high.Start((EHighLightType)2, 60, 8);
        List<HighLightScene> scenes = new List<HighLightScene> { low, high.Clone() };
        scenes.Sort(HighLightScene.Compare);
        Assert.Equal(new[] { 9, 1 }, scenes.Select(s => s.Score));
        Assert.Equal(30, scenes[0].StartFrame);
        Assert.Equal(7, scenes[0].PlayerId);
        Assert.False(scenes[0].IsOpen);
    }

    [Fact]
    public void RosterCloneSharesNothingAndClearEmptiesIt()
    {
        Roster roster = new Roster { TacOff = 3 };
        roster.AllPlayers.Add(11);
        roster.PaintProtector[0] = 11;
        roster.PerimeterDefender[1] = 12;
        Roster copy = roster.Clone();
        copy.AllPlayers.Add(13);
        copy.Starters[0] = 13;
        copy.PaintProtector[0] = 0;
        Assert.Equal(new long[] { 11 }, roster.AllPlayers);
        Assert.Equal(0, roster.Starters[0]);
        Assert.Equal(new HashSet<long> { 11, 12 }, roster.GetUserSetDefenders());
        Assert.Equal(new HashSet<long> { 12 }, copy.GetUserSetDefenders());
        Assert.Equal(3, copy.TacOff);
        roster.Clear();
        Assert.Empty(roster.GetUserSetDefenders());
        Assert.Equal(0, roster.TacOff);
        Assert.Equal(2, copy.AllPlayers.Count);
    }

    [Fact]
    public void MatchRecordPersonReadsDerivedBoxScores()
    {
        MatchRecordPerson person = new MatchRecordPerson();
        double[] s = person.SzScore;
        s[(int)BoxScoreType.FGM] = 8; s[(int)BoxScoreType.FGA] = 15; s[(int)BoxScoreType.FTM] = 4; s[(int)BoxScoreType.FTA] = 5;
        s[(int)BoxScoreType.OREB] = 2; s[(int)BoxScoreType.DREB] = 3; s[(int)BoxScoreType.AST] = 3; s[(int)BoxScoreType.STL] = 1;
        s[(int)BoxScoreType.TOV] = 2; s[(int)BoxScoreType.PTS] = 20;
        Assert.Equal(5, person.GetBoxScore(BoxScoreType.REB));
        Assert.Equal(80, person.GetBoxScore(BoxScoreType.FT));
        Assert.Equal(0, person.GetBoxScore(BoxScoreType.F3PG));
        Assert.Equal(19, person.GetEff());
    }

    [Fact]
    public void TeamRatingSavesScoresAsHundredths()
    {
        TeamRatingEntity rating = new TeamRatingEntity();
        rating.LstScore[(int)EChararTacticType.DelayTact] = 8537;
        DBTeamRating dtr = new DBTeamRating();
        rating.SaveToDBMatch(dtr);
        Assert.Equal(85.37, dtr.SzTeamRating[(int)EChararTacticType.DelayTact]);
        Assert.Equal(0, dtr.SzTeamRating[6]);
    }
}
