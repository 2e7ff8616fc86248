/*
 * Extends GameInfo so a match also keeps what a replay needs: every play-by-play entry in
 * ContentLst, and, for box score changes, a per-player log of type and value pairs plus the set of
 * players whose numbers changed. Each override calls the base method first and then records, so
 * the base game state is updated before the log entry is added.
 */
using System.Collections.Generic;
using Entity.BattleLogic;

namespace BattleLogic.Video
{
    public class AddUnit
    {
        public BoxScoreType Type;
        public int Value;
    }

    public class VideoGameInfo : GameInfo
    {
        public List<PlayByPlayContent> ContentLst;
        public Dictionary<long, List<AddUnit>> PlayerAddUnitDic;
        public HashSet<long> PlayerChangeLst;
        /// <summary>
        /// Only box score types whose enum value is at most this number are logged by
        /// AddScoreChange; higher types still reach the base totals.
        /// </summary>
        private static int CheckType = 15;
        public Dictionary<int,int> PauseDic;
        public VideoGameInfo(int randomseed):base(randomseed)
        {
            PlayerAddUnitDic = new Dictionary<long, List<AddUnit>>();
            PlayerChangeLst = new HashSet<long>();
            PauseDic = new Dictionary<int, int>()
            {
                {1,0},
                {2,0}
            };
            ContentLst = new List<PlayByPlayContent>();
        }

        public override void AddGameInfo(PlayByPlayContent content)
        {
            base.AddGameInfo(content);
            ContentLst.Add(content);
        }

        public override void AddPersoanlBoxScore(Player player, BoxScoreType type, int score, bool addTeamBoxSorce=true)
        {
            base.AddPersoanlBoxScore(player, type, score,addTeamBoxSorce);
            AddScoreChange(player.RoleID, score, type);
        }

        public override void AddPoint(Player player, int point, ShotType shotType)
        {
            base.AddPoint(player, point, shotType);
            AddScoreChange(player.RoleID, point, BoxScoreType.PTS);
        }

        private void AddScoreChange(long id,int score,BoxScoreType type)
        {
            // Example: a type with enum value 3 and score 2 for role 77 adds 77 to PlayerChangeLst
            // and appends {3, 2} to its list, creating that list on first use; the set ignores
            // repeat ids while the list keeps every entry.
            if ((int)type <= CheckType)
            {
                PlayerChangeLst.Add(id);
                List<AddUnit> leftList;
                if(!PlayerAddUnitDic.TryGetValue(id,out leftList))
                {
                    leftList = new List<AddUnit>();
                    PlayerAddUnitDic[id] = leftList;
                }
                leftList.Add(new AddUnit() { Type = type, Value = score });
            }
        }
    }
}
