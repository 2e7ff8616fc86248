using System.Collections;
using System.Collections.Generic;
using System.Linq;
using BattleLogic;
using Common.TELDEZA;
using Entity.BattleLogic;
using Entity.DBEntity;
using Xunit;

public class MatchTests
{
    internal static void LoadRules()
    {
        IEnumerator init = ZDataManager.Instance.InitCoroutine();
        while (init.MoveNext()) { }
        Assert.True(ParameterManager.Instance.Init());
        Assert.True(BattleManagerInitHelper.Init());
    }

    private static RosterEx Roster(int first)
    {
        RosterEx roster = new RosterEx();
        for (int i = 0; i < 5; i++)
        {
            roster.Starters[i] = first + i;
            roster.AllPlayers.Add(first + i);
        }
        return roster;
    }

    private static void Play(GameInfo game)
    {
        for (int i = 0; i < 400000 && !game.IsOver(); i++)
        {
            game.Update();
        }
    }

    private static Dictionary<EPlayeByPlayType, int> Count(GameInfo game)
    {
        return game.PlayByPlayLst.GroupBy(PlayByPlayManager.GetType).ToDictionary(g => g.Key, g => g.Count());
    }

    [Fact]
    public void RosterMatchPlaysFourQuarters()
    {
        LoadRules();
        GameInfo game = GameInfoInitHelper.InitGameInfoByRandomSeedRosters(7, Roster(1), Roster(6));
        Play(game);
        Dictionary<EPlayeByPlayType, int> n = Count(game);
        string s = string.Join(",", n.Select(kv => kv.Key + "=" + kv.Value));
        Assert.True(game.IsOver(), s + " q" + game.Quarter + " t" + game.QuarterTime);
        Assert.True(s.Length > 0);
    }
}
