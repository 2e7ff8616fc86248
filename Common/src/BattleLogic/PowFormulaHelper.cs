/*
 * Singleton that fetches the off-ball table from ZDataManager in Init and reads integer cells from
 * it. Init must run before any lookup.
 */
namespace BattleLogic
{
    using Common;
    using Common.TELDEZA;
    using Common.Manager;
    using Common.Debugger;

    public class PowFormulaHelper : SingletonBase<PowFormulaHelper>
    {
        private TELDEZATable OffBallTable;

        public override bool Init()
        {
            OffBallTable = ZDataManager.Instance.GetOffBallTable(); 
            return true;
        }

        /// <summary>
        /// Takes the row whose ID equals attr, or row 0 if that ID is absent, and returns column
        /// colIndex as an int.
        /// </summary>
        public int GetOffBallTableValue(int attr, int colIndex)
        {
            TELDEZA_Row_Data teldeZa_Row_Data;
            if(OffBallTable.hasID(attr))
            {
                teldeZa_Row_Data = OffBallTable.getDataByID(attr);
            }
            else
            {
                teldeZa_Row_Data = OffBallTable.getDataByRow(0);
            }
            return teldeZa_Row_Data.getCol(colIndex).getValueInt(); 
        }
    }
}
