/*
 * Turns one play-by-play record into the fields a display line needs. The constructor derives the
 * message type, formats the quarter clock, and reads the home and away totals. It then replaces
 * Param1 and, for two-player types, Param2 with team or player names. Finally it formats the
 * localized text with all four parameters. The private helpers decide whether Param1 is a team
 * type, a player id or a plain number.
 */
using System;
using BattleLogic;

/// <summary>
/// 把一条文字直播解析成界面显示的字段：类型、节剩余时间、所属球队、正文（语言表中Id为LiveTextId的文字）、当前比分
/// </summary>
public class PlayByPlayParser
{
    public int MessageType;
    public string Time;
    public TeamType TargetTeam;
    public string MainInformation;
    public string CurrentScore;

    public PlayByPlayParser(GameInfo gameInfo, PlayByPlayContent content)
    {
        EPlayeByPlayType type = PlayByPlayManager.GetType(content);
        MessageType = (int)type;
        // QuarterTime is split with /60 and %60, so 125 gives 2 and 5, shown as "02:05".
        Time = string.Format("{0:D2}:{1:D2}", content.QuarterTime / 60, content.QuarterTime % 60);
        // The home total comes first, for example "98:95".
        CurrentScore = gameInfo.GetTotalPoint(TeamType.Home) + ":" + gameInfo.GetTotalPoint(TeamType.Away);
        // Raw parameters stay as the format arguments unless a branch below replaces them with
        // names.
        object[] args = { content.Param1, content.Param2, content.Param3, content.Param4 };
        if (IsTeamMessage(type))
        {
            // Param1 holds a TeamType value here, so the message is tagged with that team and the
            // team's name replaces the raw value in the text.
            TargetTeam = (TeamType)content.Param1;
            args[0] = GetTeam(gameInfo, TargetTeam).Name;
        }
        else if (!IsNumberMessage(type))
        {
            // Param1 is looked up as a player id across gameInfo.Teams. If no player matches, the
            // raw id stays in the text and TargetTeam keeps its default.
            Player player = GetPlayer(gameInfo, content.Param1);
            if (player != null)
            {
                TargetTeam = player.OwnerTeam.TeamType;
                args[0] = player.Name;
            }
            // Param2 is treated as a player id only for the types listed in IsTwoPlayerMessage.
            // Otherwise it stays a raw value.
            Player other = IsTwoPlayerMessage(type) ? GetPlayer(gameInfo, content.Param2) : null;
            if (other != null)
            {
                args[1] = other.Name;
            }
        }
        // The decimal string of LiveTextId is the language-table key, and the four arguments fill
        // its placeholders.
        MainInformation = TalveNia.LanguageMgr.Self.FormatText(content.LiveTextId.ToString(), args);
    }

    /// <summary>
    /// 一行完整的文字直播：时间 正文 比分
    /// </summary>
    public string GetContent()
    {
        return Time + " " + MainInformation + " " + CurrentScore;
    }

    /// <summary>
    /// Param1是球队（TeamType）的类型
    /// </summary>
    private static bool IsTeamMessage(EPlayeByPlayType type)
    {
        switch (type)
        {
            case EPlayeByPlayType.ShotTimeVio: case EPlayeByPlayType.ShotTimeVioText2:
            case EPlayeByPlayType.BackCourt: case EPlayeByPlayType.BackCourtText2:
            case EPlayeByPlayType.EightSecondVioText1: case EPlayeByPlayType.EightSecondVioText2:
            case EPlayeByPlayType.Def3S: case EPlayeByPlayType.Def3SText2:
            case EPlayeByPlayType.Atk3S: case EPlayeByPlayType.Atk3SText2:
            case EPlayeByPlayType.JumpWin: case EPlayeByPlayType.TimeOut: case EPlayeByPlayType.TimeOutOver:
                return true;
        }
        return false;
    }

    /// <summary>
    /// 参数只是数字（节数、比分）的类型
    /// </summary>
    private static bool IsNumberMessage(EPlayeByPlayType type)
    {
        // Number-only types skip all name lookups, so their parameters stay raw and TargetTeam
        // keeps its default.
        return type == EPlayeByPlayType.QuarterStart || type == EPlayeByPlayType.QuarterEnd
            || type == EPlayeByPlayType.GameOver || type == EPlayeByPlayType.OutOfBound;
    }

    /// <summary>
    /// Param2也是球员的类型
    /// </summary>
    private static bool IsTwoPlayerMessage(EPlayeByPlayType type)
    {
        switch (type)
        {
            case EPlayeByPlayType.PassBall: case EPlayeByPlayType.Substitution: case EPlayeByPlayType.StartGameJump:
            case EPlayeByPlayType.FoulOnShot: case EPlayeByPlayType.FoulNormal: case EPlayeByPlayType.FoulOnAtk:
            case EPlayeByPlayType.BallShotAndOne: case EPlayeByPlayType.ShotNotInFoul: case EPlayeByPlayType.DunkNotInFoul:
            case EPlayeByPlayType.ShotInByAst: case EPlayeByPlayType.Block: case EPlayeByPlayType.Steal:
            case EPlayeByPlayType.StealTouchBall: case EPlayeByPlayType.BreakAnkle:
            case EPlayeByPlayType.LayUpOneDefPlayerDisNear: case EPlayeByPlayType.LayUpOneDefPlayerDisFar:
                return true;
        }
        return false;
    }

    private static Team GetTeam(GameInfo gameInfo, TeamType teamType)
    {
        return teamType == TeamType.Home ? gameInfo.HomeTeam : gameInfo.AwayTeam;
    }

    /// <summary>
    /// Returns the match from the first team that has the id, and null when no team has it.
    /// </summary>
    private static Player GetPlayer(GameInfo gameInfo, long id)
    {
        foreach (Team team in gameInfo.Teams)
        {
            Player player = team.GetPlayerById(id);
            if (player != null)
            {
                return player;
            }
        }
        return null;
    }
}
