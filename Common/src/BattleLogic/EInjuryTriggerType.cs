/*
 * Causes that can trigger an injury: collision, fall or stamina.
 */
namespace BattleLogic
{
    /// <summary>
    /// 受伤触发的事件
    /// </summary>
    public enum EInjuryTriggerType
    {
        Collision,
        Fall,
        Stamina
    }
}
