namespace BattleLogic
{
    /// <summary>
    /// 半场：左（篮筐在左）为1，右为2
    /// </summary>
    public enum FieldType
    {
        Left = 1,
        Right = 2
    }
}
