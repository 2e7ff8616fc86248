namespace BattleLogic
{
    /// <summary>
    /// 传球方式
    /// </summary>
    public enum EPassBallType
    {
        Default,
        AlleyOop
    }
}
