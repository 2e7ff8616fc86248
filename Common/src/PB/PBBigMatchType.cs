/*
 * Protocol values for the major match categories, numbered from 1.
 */
namespace PB
{
    /// <summary>
    /// 比赛大类（协议枚举，0为其他比赛）
    /// </summary>
    public enum PBBigMatchType
    {
        EPMT_WORLD_CP_MATCH = 1,
        EPMT_WC_LADDER_MATCH = 2,
        EPMT_WC_LADDER_RACE = 3
    }
}
