/*
 * Reasons a timeout can be called, stored in TimeOutEntity.Type.
 */
namespace BattleLogic.Manager
{
    /// <summary>
    /// 暂停的原因
    /// </summary>
    public enum ETimeOutType
    {
        Official,
        Stamina,
        Point,
        SpcialTime,
        Injury,
        FinalOneTime
    }
}
