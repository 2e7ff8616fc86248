/*
 * Plays a whole match, records it through VideoManager, and then reads the replay file back field
 * by field to check its header. The static helpers read the file in the same order the writer
 * wrote it, and they keep their place through the shared BinaryReader. Most blocks are skipped,
 * and only the values the test compares are returned. The file's team points, frame count and
 * key-frame offsets are checked against the game and the recorded frames.
 */
using System;
using System.IO;
using System.Linq;
using BattleLogic;
using BattleLogic.Video;
using Entity.DBEntity;
using Xunit;

public class RecordingTests
{
    /// <summary>
    /// A string is stored as an Int16 byte count followed by that many UTF-8 bytes.
    /// </summary>
    private static string Str(BinaryReader r) { return System.Text.Encoding.UTF8.GetString(r.ReadBytes(r.ReadInt16())); }
    /// <summary>
    /// An Int16 count is followed by that many Int16 values; the Select reads them in order because
    /// the reader moves forward with each call.
    /// </summary>
    private static short[] Shorts(BinaryReader r) { return Enumerable.Range(0, r.ReadInt16()).Select(i => r.ReadInt16()).ToArray(); }
    /// <summary>
    /// A team is stored as a char, a string, an Int32 and an Int64. For example, "0 Home 0 5" is
    /// the home side, its name, 0 and home_id 5.
    /// </summary>
    private static string Team(BinaryReader r) { return (int)r.ReadChar() + " " + Str(r) + " " + r.ReadInt32() + " " + r.ReadInt64(); }
    private static void BoxPlayer(BinaryReader r) { r.ReadInt64(); r.ReadInt16(); Str(r); Shorts(r); }
    /// <summary>
    /// A score block is one player entry followed by an Int16 count of further entries.
    /// </summary>
    private static void ScoreInfo(BinaryReader r) { BoxPlayer(r); for (int n = r.ReadInt16(); n > 0; n--) { BoxPlayer(r); } }

    /// <summary>Reads a team's box score block; returns its points (the sum of the quarters).</summary>
    private static int Box(BinaryReader r)
    {
        r.ReadChars(3);
        // Two Int64 id lists, each with its own Int16 count, come before the score block.
        for (int list = 0; list < 2; list++) { for (int n = r.ReadInt16(); n > 0; n--) { r.ReadInt64(); } }
        ScoreInfo(r);
        // This is the list of quarter points; the Shorts list after it is skipped.
        int points = Shorts(r).Sum(s => s);
        Shorts(r);
        return points;
    }

    [Fact]
    public void ARecordedMatchWritesItsReplayFileWhoseHeaderReadsBack()
    {
        MatchTests.LoadRules();
        DBMatch match = new DBMatch { _id = 77, home_id = 5, away_id = 6, begin_time = 1234, home_info = MatchTests.DBTeam(1000, 5500), away_info = MatchTests.DBTeam(2000, 6000) };
        match.home_info.name = "Home";
        match.away_info.name = "Away";
        match.away_info.is_ai = 1;
        VideoGameInfo game = VideoGameInfoInitHelper.InitGameInfoFromDB(5, match.home_info, match.away_info, 0, 1);
        string dir = Path.Combine(Path.GetTempPath(), "replay" + Guid.NewGuid().ToString("N"));
        // The "1" subdirectory is made in advance because the replay file is written into it as
        // 1/77.bin.
        Directory.CreateDirectory(Path.Combine(dir, "1"));
        VideoManager.MatchRecordPath = dir;
        VideoManager.Init();
        VideoManager video = new VideoManager();
        Assert.True(video.OnGameInit(match));
        int frames = 0;
        // Every frame is handed to the recorder right after Update, so the frame count here must
        // equal the count stored in the file.
        for (; !game.IsOver(); frames++)
        {
            game.Update();
            video.OnGameInfoUpdate(game);
            Assert.True(game.CurRoundRemaingTime <= Round.RoundSeconds);
        }
        // The PTS changes across all recorded frames must add up to both teams' final points, so
        // no scoring frame went unrecorded.
        Assert.Equal(game.GetTotalPoint(TeamType.Home) + game.GetTotalPoint(TeamType.Away), video.report.LstFrame.Where(f => f.lBoxScoreChange != null)
            .SelectMany(f => f.lBoxScoreChange).SelectMany(c => c.ChangeList).Where(u => u.Index == (byte)BoxScoreType.PTS).Sum(u => u.Value));
        MatchRecord record = match.MatchRecord;
        game.GetBoxScore().GetTeamAllBoxScore(TeamType.Home).SaveToDBMatch(record.HomeRecord);
        game.GetBoxScore().GetTeamAllBoxScore(TeamType.Away).SaveToDBMatch(record.AwayRecord);
        record.HomeScore = game.GetScoreBoard().GetTeamScore(TeamType.Home);
        record.AwayScore = game.GetScoreBoard().GetTeamScore(TeamType.Away);
        record.HomeAddPointType = game.HomeTeam.AddPointType;
        record.AwayAddPointType = game.AwayTeam.AddPointType;
        record.QuarterOverFrame.AddRange(game.QuaterOverFrame);
        // OnGameEnd writes the file, so the record has to be filled in from the finished game
        // before this call.
        video.OnGameEnd(match, 1);

        byte[] file = File.ReadAllBytes(Path.Combine(dir, "1", "77.bin"));
        Directory.Delete(dir, true);
        BinaryReader r = new BinaryReader(new MemoryStream(file));
        Assert.Equal(77, r.ReadInt64());
        Assert.Equal(1234, r.ReadInt64());
        Assert.Equal("0 Home 0 5", Team(r));
        Assert.Equal("1 Away 0 6", Team(r));
        Assert.Equal(game.GetTotalPoint(TeamType.Home), Box(r));
        Assert.Equal(game.GetTotalPoint(TeamType.Away), Box(r));
        Assert.Equal(7200, r.ReadInt32());
        Assert.Equal(frames, r.ReadInt32());
        long[] players = Enumerable.Range(0, r.ReadInt16()).Select(i => r.ReadInt64()).ToArray();
        Assert.Subset(players.ToHashSet(), match.home_info.all_players.Concat(match.away_info.all_players).Select(p => p._id).ToHashSet());
        // The quarter-end frames are stored as an Int16 count followed by Int32 frame numbers.
        Assert.Equal(game.QuaterOverFrame, Enumerable.Range(0, r.ReadInt16()).Select(i => r.ReadInt32()));
        Assert.Equal(12, r.ReadInt16());
        int[] keyFrames = new int[12];
        for (int k = 0; k < 12; k++)
        {
            keyFrames[k] = r.ReadInt32();
            r.ReadByte();
            for (int team = 0; team < 2; team++)
            {
                ScoreInfo(r);
                for (int n = r.ReadInt16(); n > 0; n--) { r.ReadInt32(); }
            }
        }
        int header = r.ReadInt32();
        // The stored header size equals the position just past the next Int32, the file length, so
        // frame data starts right after it.
        Assert.Equal(header, r.BaseStream.Position + 4);
        Assert.Equal(file.Length, r.ReadInt32());
        // Key frame k points to frame 7200*k, stored as the header size plus that frame's Pos. For
        // example, k = 1 gives header + LstFrame[7200].Pos.
        Assert.Equal(Enumerable.Range(1, 12).Select(k => header + video.report.LstFrame[7200 * k].Pos), keyFrames);
    }
}
