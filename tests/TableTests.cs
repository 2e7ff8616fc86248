/*
 * Loads the data tables as start-up does and checks three readers built on them. The first is
 * lookup by id, row and column name. The others are the parameter table read as an int and as
 * Fix64, and the banned-word filter.
 */
using System.Collections;
using Common;
using Common.TELDEZA;
using Logic;
using Xunit;

public class TableTests
{
    /// <summary>Runs the load every table goes through at start-up (TELDEZAUtility's coroutine).</summary>
    private static ZDataManager Load()
    {
        IEnumerator init = ZDataManager.Instance.InitCoroutine();
        // The coroutine is drained on the spot, with no frames between steps, so every table is
        // loaded when Load returns.
        while (init.MoveNext()) { }
        return ZDataManager.Instance;
    }

    [Fact]
    public void TableReadsByIdRowAndColumnName()
    {
        TELDEZATable player = Load().getTable("player");
        Assert.Equal((int)playerFields.Screen, player.getColByName("Screen"));
        TELDEZA_Row_Data row = player.getDataByID(2);
        Assert.Equal(2, row.getCol(0).getValueInt());
        Assert.Equal(row.getCol((int)playerFields.JumpShot3).getValueInt(), row.getColByName("JumpShot3").getValueInt());
        // Reading by row returns the same row object as reading by id.
        Assert.Same(row, player.getDataByRow(1));
        Assert.False(player.hasID(99));
        // A missing id gives null rather than throwing, and hasID agrees with it.
        Assert.Null(player.getDataByID(99));
        Assert.Equal(0, ZDataManager.Instance.GetPlayerSkillTable().getDataByID(101).getCol((int)honorskillFields.SkillAttributesKey).getValueInt());
    }

    [Fact]
    public void ParametersReadAsIntAndFix64()
    {
        Load();
        Assert.True(ParameterManager.Instance.Init());
        Assert.Equal(6, ParameterManager.Instance.GetValue(ParameterEnum.TimeOutInitCount));
        // The Fix64 value divided by 1000 equals two, so the table holds 2000 for this parameter.
        Assert.Equal(Fix64.Two, ParameterManager.Instance.GetValueFix64(ParameterEnum.FreeThrowInterval) / 1000);
    }

    [Fact]
    public void BannedWordFilterFindsWordsInsideText()
    {
        Load();
        DFAPatternManager dfa = DFAPatternManager.Instance;
        dfa.Init();
        // "笨" starts a match that fails at the second "笨"; the check restarts there and finds "笨蛋".
        Assert.True(dfa.IsContainIllegal("你真是个笨笨蛋啊"));
        Assert.False(dfa.IsContainIllegal("好球 nice shot"));
        // Empty text has nothing to match and returns false.
        Assert.False(dfa.IsContainIllegal(""));
    }
}
