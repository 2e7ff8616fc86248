namespace Common.Debugger
{
    /// <summary>
    /// 通用日志。战斗节点只以别名LOG引用它
    /// </summary>
    public static class CommonLog
    {
    }
}
