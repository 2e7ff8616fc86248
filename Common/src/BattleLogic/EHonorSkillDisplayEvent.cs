/*
 * Moments that can trigger an honor skill display; Rebound is raised after rebounds.
 */
namespace BattleLogic
{
    /// <summary>
    /// 荣誉技能展示的时机
    /// </summary>
    public enum EHonorSkillDisplayEvent
    {
        Shot,
        Rebound,
        Steal,
        Block,
        Assist
    }
}
