namespace Common.TELDEZA
{
    /// <summary>
    /// 表列定义
    /// </summary>
    public static class TELDEZA_Define
    {
        /// <summary>
        /// Columns of the defencetype table by the names the jump-defence code uses:
        /// DefenceTimeJ (ms), DefenceFreezeJ (ms), DistanceMin (cm).
        /// </summary>
        public enum E_DefenceType
        {
            ShakeFrequency = (int)defencetypeFields.DefenceTimeJ,
            MinDis = (int)defencetypeFields.DefenceFreezeJ,
            MaxDis = (int)defencetypeFields.DistanceMin,
        }
    }
}
