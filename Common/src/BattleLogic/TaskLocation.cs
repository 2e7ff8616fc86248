/*
 * Places an object instantly by assigning it a clone of the position.
 */
namespace BattleLogic
{
    /// <summary>
    /// 直接定位
    /// </summary>
    public static class TaskLocation
    {
        public static void Do(CourtObject obj, Position pos)
        {
            obj.Pos = pos.Clone();
        }
    }
}
