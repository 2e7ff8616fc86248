namespace BattleLogic
{
    /// <summary>
    /// 犯规的来源
    /// </summary>
    public enum EFoulType
    {
        FoulTac,
        Shot,
        Drive
    }
}
