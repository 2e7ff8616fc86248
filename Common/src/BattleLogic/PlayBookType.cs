/*
 * Run-spot kinds whose values double as court zone ids.
 */
namespace BattleLogic
{
    /// <summary>
    /// 跑位点类型，数值为战术跑位点（场区）Id
    /// </summary>
    public enum PlayBookType
    {
        Default = 0,
        Top = 3,
        Corner = 9,
        Elbow = 11,
        LowPost = 29
    }
}
