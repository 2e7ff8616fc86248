namespace BattleLogic
{
    /// <summary>
    /// 任务的来源
    /// </summary>
    public enum ETaskSource
    {
        Unkown
    }
}
