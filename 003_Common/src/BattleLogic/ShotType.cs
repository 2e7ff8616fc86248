namespace BattleLogic
{
    /// <summary>
    /// 出手方式
    /// </summary>
    public enum ShotType
    {
        FreeThrow,
        AlleyOop
    }
}
