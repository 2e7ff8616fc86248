namespace BattleLogic
{
    /// <summary>
    /// 关键时刻的特殊防守战术（None为没有）
    /// </summary>
    public enum ESpecialDef
    {
        None,
        Foul
    }
}
