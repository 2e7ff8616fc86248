/*
 * Kinds of highlight clip: shot, layup, dunk or block.
 */
namespace BattleLogic
{
    /// <summary>
    /// 集锦片段类型
    /// </summary>
    public enum EHighLightType
    {
        Shot,
        Layup,
        Dunk,
        Block
    }
}
