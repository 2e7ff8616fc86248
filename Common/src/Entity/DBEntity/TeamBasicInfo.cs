/*
 * Team profile data. TeamBasicInfo carries the team's settings, players and roster, with a private
 * ID lookup that SavePlayerListToDic builds from all_players and TryGetPlayerById reads. The build
 * must therefore come first and be repeated after the list changes. TeamBasicInfoWithId adds the
 * stored ID, league and server fields and a hidden score used to sort teams. It converts to and
 * from the base type by copying selected fields.
 */
using System.Collections.Generic;
using Entity.BattleLogic;

namespace Entity.DBEntity
{
    [System.Serializable]
    public class TeamBasicInfo
    {
        public string name = string.Empty;
        public long begin_time_second;
        public long BeginTimeSecond2;
        public long end_edit_time_second;
        public int logo;
        public int is_ai;
        public int team_server;
        public List<DBPlayer> all_players = new List<DBPlayer>();//球队所有球员
        public Roster roster = new Roster();
        public int TeamPower;
        public int LastMatchOdds;       //上轮对战赔率
        public int ChemicalReaction;    //化学反应
        public int LeagueLevel;         //所在联赛等级
        public int JumpToLeagueLevel;   //跳到的联赛等级
        public int CurMorale;           //当前士气
        public int WorldScore;          //球队学分
        public int Country;             //国家
        public int Jersey;              //球衣

        private Dictionary<long, DBPlayer> dic_players = null;//保存成字典，方便查找

        public void SavePlayerListToDic()
        {
            // Rebuilt from scratch on each call; when two players share an _id, the first one in
            // all_players wins.
            dic_players = new Dictionary<long, DBPlayer>();
            for (int i = 0; i < all_players.Count; ++i)
            {
                DBPlayer tmpP = all_players[i];
                if (dic_players.ContainsKey(tmpP._id) == false)
                {
                    dic_players.Add(tmpP._id, tmpP);
                }
            }
        }

        public bool TryGetPlayerById(long id,out DBPlayer dbPlayer)
        {
            // Throws NullReferenceException if SavePlayerListToDic has not run, because
            // dic_players starts null.
            bool res = dic_players.TryGetValue(id, out dbPlayer);
            return res;
        }
    }

    public class TeamBasicInfoWithId :TeamBasicInfo
    {
        public TeamBasicInfoWithId() { }
        public TeamBasicInfoWithId(TeamBasicInfo info,long id)
        {
            // Copies only scalar fields; all_players, roster, LastMatchOdds, ChemicalReaction,
            // CurMorale and the hidden score keep their defaults, and league_level and LeagueLevel
            // both take info.LeagueLevel.
            this._id = id;
            
            name = info.name;
            begin_time_second = info.begin_time_second;
            BeginTimeSecond2 = info.BeginTimeSecond2;
            end_edit_time_second = info.end_edit_time_second;
            logo = info.logo;
            is_ai = info.is_ai;
            team_server = info.team_server;
            TeamPower = info.TeamPower;
            league_level = info.LeagueLevel;
            LeagueLevel = info.LeagueLevel;
            JumpToLeagueLevel = info.JumpToLeagueLevel;
            WorldScore = info.WorldScore;
            Country = info.Country;
            Jersey = info.Jersey;
        }

        public long _id;
        public int league_level;            //如果设置为70，表示不是联赛球队，就不进入随机匹配效力表
        public long league_id;              //是所属的联赛ID=》转赛季的时候会使用这个ID来清支持者，因为创建出来的球队，联赛ID是0
        public int match_server;
        public int match_server_class;      //服务器集群

        public int server_id;              //目前暂时只给ai球使用方便设置服务器，给玩家ai球用的

        private long hide_score;
        public void SetScore(long score)
        {
            hide_score = score;
        }
        public long GetScore()
        {
            return hide_score;
        }

        public TeamBasicInfo ConvertToTeamBasicInfo()
        {
            // Only seven fields carry over, and every other field of the result keeps its default.
            return new TeamBasicInfo()
            {
                name = name,
                begin_time_second = begin_time_second,
                BeginTimeSecond2 = BeginTimeSecond2,
                end_edit_time_second = end_edit_time_second,
                logo = logo,
                is_ai = is_ai,
                team_server = team_server
            };
        }

        public static int CompareTeamScore(TeamBasicInfoWithId info1,TeamBasicInfoWithId info2)
        {
            // The arguments are compared in reverse, so List.Sort with this orders teams by
            // descending score; scores 5 and 9 sort as 9, then 5.
            return info2.GetScore().CompareTo(info1.GetScore());
        }
    }
}
