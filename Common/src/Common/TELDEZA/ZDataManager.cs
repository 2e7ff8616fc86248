/*
 * Loads configuration tables from Unity Resources text assets into one name-keyed dictionary held
 * by a lazily made singleton. LoadTELDEZAFileOnUnity parses and stores a single table.
 * InitCoroutine walks the fixed AllTables list, loads any table not yet stored, and yields a frame
 * after each attempt. Every read, including the named getters, goes through getTable, so a table
 * reads as null until its load has run.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using TalveNia;
using UnityEngine;

namespace Common.TELDEZA
{
    /// <summary>
    /// 配置表管理：表放在 Resources/Table/&lt;表名&gt;.txt
    /// </summary>
    public class ZDataManager
    {
        /// <summary>
        /// Built on the first read of Instance; the private constructor keeps it the only instance.
        /// </summary>
        private static ZDataManager instance = null;

        /// <summary>
        /// 启动时加载的全部表
        /// </summary>
        private static readonly string[] AllTables =
        {
            "parameter", "filter_keys_name", "player", "player_attribute", "gameshape_influence",
            "gameshape_minute_level", "gameshape_change", "lastminute_timeout", "lastminute_foul",
            "lastminute_attack", "tactic_offensive", "pickroll_type", "passball", "passpercentage",
            "defencetype", "honorslot", "honorskill", "offball", "court_zone", "shot_base", "shot_index",
            "percentage_freethrow", "percentage_dunk", "percentage_jumpshot2", "percentage_jumpshot3",
            "percentage_insideshot", "percentage_layup", "block_distance", "reb3", "speed_normal", "speed_accelerate",
            "positional_attacks", "positional_attacks_role", "league_list", "injury_trigger", "injury", "honorskill_events",
        };

        /// <summary>
        /// Keys are the names passed to LoadTELDEZAFileOnUnity, which are also the asset names
        /// under Table/.
        /// </summary>
        private readonly Dictionary<string, TELDEZATable> m_tables = new Dictionary<string, TELDEZATable>();

        private ZDataManager() { }

        public static ZDataManager Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new ZDataManager();
                }
                return instance;
            }
        }

        public bool isExists(string teldezaName)
        {
            return m_tables.ContainsKey(teldezaName);
        }

        /// <summary>
        /// Loads at once, before returning; onLoaded (may be null) runs only when the table was found.
        /// </summary>
        public void LoadTELDEZAFileOnUnity(string teldezaName, Action onLoaded)
        {
            // Resources.Load takes the path under a Resources folder without the .txt extension.
            TextAsset asset = Resources.Load<TextAsset>("Table/" + teldezaName);
            // A missing asset is logged and leaves the dictionary unchanged, so isExists stays
            // false and the callback does not run.
            if (asset == null)
            {
                ConsoleHelper.LogError("<ZDataManager> 找不到表 " + teldezaName);
                return;
            }
            // Loading a name again parses it afresh and replaces the stored table; references
            // already handed out keep the old table.
            m_tables[teldezaName] = new TELDEZATable(asset.text);
            if (onLoaded != null)
            {
                onLoaded();
            }
        }

        /// <summary>
        /// null until the table is loaded.
        /// </summary>
        public TELDEZATable getTable(string teldezaName)
        {
            TELDEZATable table;
            m_tables.TryGetValue(teldezaName, out table);
            return table;
        }

        /// <summary>
        /// 加载全部表，每帧一张
        /// </summary>
        public IEnumerator InitCoroutine()
        {
            foreach (string name in AllTables)
            {
                // Tables already present are skipped without yielding, so a later run loads only
                // what is still missing, such as a table whose asset was not found before.
                if (!isExists(name))
                {
                    LoadTELDEZAFileOnUnity(name, null);
                    // The yield follows every attempt, failed or not, which spreads the parsing
                    // over frames: with nothing loaded, the coroutine yields once per name in
                    // AllTables.
                    yield return null;
                }
            }
        }

        public TELDEZATable GetFilterKeysNameTable() { return getTable("filter_keys_name"); }
        public TELDEZATable GetPlayerAttrTable() { return getTable("player_attribute"); }
        public TELDEZATable GetGameShapeInfluence() { return getTable("gameshape_influence"); }
        public TELDEZATable GetGameShapeMinuteLevelTable() { return getTable("gameshape_minute_level"); }
        public TELDEZATable GetGameShapeChangeTable() { return getTable("gameshape_change"); }
        /// <summary>关键时刻（最后几秒）各秒的暂停分差</summary>
        public TELDEZATable GetCrutchTimeGapTable() { return getTable("lastminute_timeout"); }
        public TELDEZATable GetCrutchTimeFoulGapTable() { return getTable("lastminute_foul"); }
        public TELDEZATable GetCrutchTimeAtkGapTable() { return getTable("lastminute_attack"); }
        /// <summary>进攻战术，Id 为球队的 TacOff</summary>
        public TELDEZATable GetTacticOffecnsiveTable() { return getTable("tactic_offensive"); }
        public TELDEZATable GetPickRollTable() { return getTable("pickroll_type"); }
        public TELDEZATable GetPassBallTable() { return getTable("passball"); }
        public TELDEZATable GetPassBallPercentageTable() { return getTable("passpercentage"); }
        public TELDEZATable GetDefenceTypeTable() { return getTable("defencetype"); }
        /// <summary>
        /// Getter names differ from table names here: the slot getter reads honorslot and the skill
        /// getter reads honorskill.
        /// </summary>
        public TELDEZATable GetPlayerSlotTable() { return getTable("honorslot"); }
        public TELDEZATable GetPlayerSkillTable() { return getTable("honorskill"); }
        public TELDEZATable GetOffBallTable() { return getTable("offball"); }
    }
}
