namespace BattleLogic
{
    /// <summary>
    /// 主队、客队（数值为1、2）
    /// </summary>
    public enum TeamType
    {
        Home = 1,
        Away = 2
    }
}
