/*
 * Checks the battle code's building blocks without starting the engine: Fix64 arithmetic and
 * conversions, the geometry in Formula and Vector2D, weighted picks in ProbabilityCalc, the
 * team-foul bonus and the box-score figures MatchRecordPerson derives. Each fact builds its own
 * values, so the facts share no state and need no call order.
 */
using System.Collections.Generic;
using System.Linq;
using BattleLogic;
using Common;
using Entity.DBEntity;
using Xunit;

public class BattleFoundationTests
{
    [Fact]
    public void Fix64ComparesConvertsKeepsFractionsAndTruncatesTowardZero()
    {
        Fix64 half = (Fix64)0.5;
        // 3 * half is 1.5, and One / 2 equals half, so each comparison that mixes Fix64 with int
        // holds.
        Assert.True(half * 4 == 2 && 3 * half > 1 && half <= Fix64.One / 2 && Fix64.NegOne < 0);
        Assert.Equal(0.25, (double)(half / 2));
        Assert.Equal(7, (int)(-(Fix64)3 + 10));
        // ASin(3/5) is an angle of a 3-4-5 triangle, whose cosine is 4/5; times 50 that gives 40.
        Assert.Equal(40, (int)(Fix64.Cos(Fix64.ASin(new Fix64(3) / 5)) * 50));
        // -15 / 2 is -7.5, and the int conversion drops the fraction toward zero, giving -7 rather
        // than -8.
        Assert.Equal(-7, (int)((Fix64)(-15) / 2));
        // 500000 / 1000000 must stay 0.5 rather than drop to 0: 0.5 * 80 * 100 gives 4000.
        Assert.True((Fix64)500000 / 1000000 * 80 * Fix64.Hundred == 4000);
    }

    [Fact]
    public void FormulaFindsIntersectionsOfLinesAndCircles()
    {
        Position centre = new Position(0, 0);
        // Both lines cross the radius-10 circle at two opposite points, and the point returned
        // lies on both the circle and the line: (10,0) in the first case, (6,8) in the second.
        Assert.True(Formula.ClosestIntersection(centre, 10, new Position(20, 0), centre) == new Position(10, 0));
        Assert.True(Formula.ClosestIntersection(centre, 10, new Position(0, 0), new Position(6, 8)) == new Position(6, 8));
        // With the flag set, the segment from (20,0) to (30,0) gives Empty, since it lies outside
        // the circle even though its line crosses it; the line y = 20 misses the circle entirely.
        Assert.True(Formula.ClosestIntersection(centre, 10, new Position(20, 0), new Position(30, 0), true) == Position.Empty);
        Assert.True(Formula.ClosestIntersection(centre, 10, new Position(0, 20), new Position(10, 20)) == Position.Empty);
        Position p1, p2;
        // Radius-5 circles 8 apart meet at x = (25 - 25 + 64) / 16 = 4 and y = ±sqrt(25 - 16) =
        // ±3; circles 10 apart touch once at (5,0), and circles 20 apart do not meet.
        Assert.Equal(2, Formula.FindCircleCircleIntersections(centre, 5, new Position(8, 0), 5, out p1, out p2));
        Assert.True(p1 == new Position(4, 3) && p2 == new Position(4, -3));
        Assert.Equal(1, Formula.FindCircleCircleIntersections(centre, 5, new Position(10, 0), 5, out p1, out p2));
        Assert.True(p1 == new Position(5, 0));
        Assert.Equal(0, Formula.FindCircleCircleIntersections(centre, 5, new Position(20, 0), 5, out p1, out p2));
        // The centre of a radius-5 circle through (0,0) and (6,0) sits sqrt(25 - 9) = 4 above the
        // midpoint (3,0); passing false picks the side below.
        Assert.True(Formula.GetCircleByTwoPointsAndRadius(centre, new Position(6, 0), (Fix64)5) == new Position(3, 4));
        Assert.True(Formula.GetCircleByTwoPointsAndRadius(centre, new Position(6, 0), (Fix64)5, false) == new Position(3, -4));
        // (-5,-2) lies behind the vector's start, yet the result is 2, its distance to the whole
        // line, not sqrt(29) to the start point.
        Assert.Equal(2, new Vector2D(centre, new Position(10, 0)).DistancePointToVector2D(new Position(-5, -2)));
    }

    [Fact]
    public void ProbabilityCalcPicksByWeightAndNeverAZeroWeight()
    {
        List<int> weights = new List<int> { 2, 0, 3 };
        // The cumulative weights are 2 and 5: rolls 0-1 give index 0, rolls 2-5 give index 2
        // (including the roll 5, equal to the total), and zero-weight index 1 never comes up.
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
            // This fourth foul, added at 5, brings the bonus to the TeamFoul built with 4 but not
            // to the one built with 3; after three fouls neither is in the bonus.
            foul.AddCount(1, (Fix64)5);
        }
        Assert.True(fourth.IsBonusFreeThrow());
        Assert.False(third.IsBonusFreeThrow());
        // The TeamFoul built with 5 is in the bonus after only two fouls.
        overtime.AddCount(1, (Fix64)120);
        overtime.AddCount(1, (Fix64)10);
        Assert.Equal(2, overtime.GetTotalCount());
        Assert.True(overtime.IsBonusFreeThrow());
    }

    [Fact]
    public void MatchRecordPersonReadsDerivedBoxScores()
    {
        MatchRecordPerson person = new MatchRecordPerson();
        double[] s = person.SzScore;
        // SzScore is written directly; GetBoxScore and GetEff derive the other figures from these
        // raw counts.
        s[(int)BoxScoreType.FGM] = 8; s[(int)BoxScoreType.FGA] = 15; s[(int)BoxScoreType.FTM] = 4; s[(int)BoxScoreType.FTA] = 5;
        s[(int)BoxScoreType.OREB] = 2; s[(int)BoxScoreType.DREB] = 3; s[(int)BoxScoreType.AST] = 3; s[(int)BoxScoreType.STL] = 1;
        s[(int)BoxScoreType.TOV] = 2; s[(int)BoxScoreType.PTS] = 20;
        // REB is OREB + DREB = 5, FT is 4 / 5 = 80 percent, and F3PG reads 0 when there are no
        // three-point attempts.
        Assert.Equal(5, person.GetBoxScore(BoxScoreType.REB));
        Assert.Equal(80, person.GetBoxScore(BoxScoreType.FT));
        Assert.Equal(0, person.GetBoxScore(BoxScoreType.F3PG));
        // 20 PTS + 5 REB + 3 AST + 1 STL - 7 missed shots - 1 missed free throw - 2 TOV = 19.
        Assert.Equal(19, person.GetEff());
    }
}
