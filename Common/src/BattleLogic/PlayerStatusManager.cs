/*
 * Holds game-shape data loaded from tables and turns a raw attribute into its in-game value. Init
 * loads the minute levels first and then the BMI-keyed shape change rows; the check on those rows
 * compares against the minute level count, so this order is needed. It then loads the
 * per-attribute flags and the shape rate list. GetRealPlayerAttr scales a flagged attribute by the
 * rate for the given status and divides any other by 100, and its result never drops below 1.
 */
using System.Collections.Generic;
using Common;
using Common.Manager;
using Common.TELDEZA;

namespace BattleLogic
{
    public class GameShapeMinuteLevel
    {
        public int Id;
        public int MinuteMin;
        public int MinuteMax;
    }

    public class PlayerStatusManager : SingletonBase<PlayerStatusManager>
    {
        /// <summary>
        /// Maps a BMI from column 1 to a list of five-value rows (columns 3 to 7), kept in table
        /// order; several rows may share one BMI.
        /// </summary>
        private Dictionary<int, List<List<int>>> DicGameShapeChange = new Dictionary<int, List<List<int>>>();
        private List<GameShapeMinuteLevel> GameShapteMinuteLevelList = new List<GameShapeMinuteLevel>();
        /// <summary>
        /// Indexed directly by attribute id 1 to 100, with values from column 3 of the attribute
        /// table. Index 0 stays 0, and a value of 1 marks an attribute that is scaled by status.
        /// </summary>
        private int[] IsGameShapeEffPlayerAttr = new int[101];
        /// <summary>
        /// Rates from column 1 of the influence table, in row order; status 1 uses the first entry.
        /// GetRealPlayerAttr divides by 10000, so a rate of 10000 leaves the value unchanged.
        /// </summary>
        private List<int> GameShapteEff = new List<int>(); 

        public override bool Init()
        {
            if (!InitGameShapteMinuteLevelList())
            {
                GameLogHelper.Instance.AddLog("PlayerStatusManager InitGameShapteMinuteLevelList failed.");
                return false;
            }
            if (!InitGameShapeChange())
            {
                GameLogHelper.Instance.AddLog("PlayerStatusManager InitGameShapeChange failed.");
                return false;
            }
            if (!InitPlayerAttrEff())
            {
                return false;
            }
            return true;
        }

        private bool InitPlayerAttrEff()
        {
            TELDEZATable attrTable = ZDataManager.Instance.GetPlayerAttrTable();
            // Every id from 1 to 100 must exist in the attribute table; the first missing one is
            // logged and fails Init.
            for (int i = 1; i < 101; ++i)
            {
                if (!attrTable.hasID(i))
                {
                    GameLogHelper.Instance.AddLog("PlayerStatusManager InitPlayerAttrEff failed. attr is " + i);
                    return false;
                }
                TELDEZA_Row_Data rowData = attrTable.getDataByID(i);
                IsGameShapeEffPlayerAttr[i] = rowData.getCol(3).getValueInt();
            }
            TELDEZATable shapeInfluenceTable = ZDataManager.Instance.GetGameShapeInfluence();
            for (int i = 0; i < shapeInfluenceTable.getRowCount(); ++i)
            {
                TELDEZA_Row_Data rowData = shapeInfluenceTable.getDataByRow(i);
                int rateValue = rowData.getCol(1).getValueInt();
                GameShapteEff.Add(rateValue);
            }
            return true;
        }

        /// <summary>
        /// 比赛时间内，球员阶段分布
        /// </summary>
        private bool InitGameShapteMinuteLevelList()
        {
            TELDEZATable gameShapeMinuteLevelTable = ZDataManager.Instance.GetGameShapeMinuteLevelTable();
            for (int i = 0; i < gameShapeMinuteLevelTable.getRowCount(); ++i)
            {
                GameShapeMinuteLevel minuteLevel = new GameShapeMinuteLevel();
                TELDEZA_Row_Data rowData = gameShapeMinuteLevelTable.getDataByRow(i);
                minuteLevel.Id = rowData.getCol(0).getValueInt();
                minuteLevel.MinuteMin = rowData.getCol(1).getValueInt();
                minuteLevel.MinuteMax = rowData.getCol(2).getValueInt();
                GameShapteMinuteLevelList.Add(minuteLevel);
            }
            return true;
        }

        /// <summary>
        /// 根据球员阶段参数与BMI，得出不同阶段下，球员状态
        /// </summary>
        private bool InitGameShapeChange()
        {
            TELDEZATable gameShapeChangeTable = ZDataManager.Instance.GetGameShapeChangeTable();
            for (int i = 0; i < gameShapeChangeTable.getRowCount(); ++i)
            {
                TELDEZA_Row_Data gameShapeChangeData = gameShapeChangeTable.getDataByRow(i);
                int bmi = gameShapeChangeData.getCol(1).getValueInt();
                int percentMin = gameShapeChangeData.getCol(2).getValueInt();
                List<int> gameShapeChangeList = new List<int>();
                for (int j = 0; j < 5; ++j)
                {
                    int value = gameShapeChangeData.getCol(3 + j).getValueInt();
                    gameShapeChangeList.Add(value);
                }
                if (DicGameShapeChange.ContainsKey(bmi))
                {
                    DicGameShapeChange[bmi].Add(gameShapeChangeList);
                }
                else
                {
                    List<List<int>> gsList = new List<List<int>>();
                    gsList.Add(gameShapeChangeList);
                    DicGameShapeChange.Add(bmi, gsList);
                }
            }
            // Each BMI needs at least one row per minute level; a BMI with fewer rows fails Init.
            foreach (var key in DicGameShapeChange.Keys)
            {
                List<List<int>> shapeChange = DicGameShapeChange[key];
                if (shapeChange.Count < GameShapteMinuteLevelList.Count)
                {
                    GameLogHelper.Instance.AddLog("PlayerStatusManager InitGameShapeChange failed. key : " + key);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// attrIndex must lie in 0 to 100, or the array index throws. Example: flag 1, status 3,
        /// rate 12000 and value 80 give 80 * 12000 / 10000 = 96.
        /// </summary>
        public int GetRealPlayerAttr(int status, int attrIndex, int attrValue)
        {
            int realAttr = 0;     
            if (IsGameShapeEffPlayerAttr[attrIndex] == 1)
            {     
                // Status is clamped into 1 to the rate count, so 0 uses the first rate and a
                // status past the end uses the last.
                if (status < 1) 
                { 
                    status = 1;
                }
                else if (status > GameShapteEff.Count) 
                { 
                    status = GameShapteEff.Count;
                }
                realAttr = attrValue * GameShapteEff[status - 1] / 10000;
            }           
            else
            {
                // Integer division truncates: 250 becomes 2, and 99 becomes 0, which the floor
                // below raises to 1.
                realAttr = attrValue / 100;
            }
            if (realAttr < 1)
            {
                realAttr = 1;
            }
            return realAttr;
        }
    }
}
