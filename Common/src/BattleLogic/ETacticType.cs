namespace BattleLogic
{
    /// <summary>
    /// 出手战术
    /// </summary>
    public enum ETacticType
    {
        ShotLowering = (int)ShotType.Layup
    }
}
