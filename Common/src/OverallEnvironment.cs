/// <summary>
/// 运行环境
/// </summary>
public enum OverallEnvironment
{
    LOCAL,
    PRODUCTION,
    CUSTOM,
    XIANYU,
}
