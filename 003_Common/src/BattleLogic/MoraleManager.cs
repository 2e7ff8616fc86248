using Common.Manager;

namespace BattleLogic
{
    /// <summary>
    /// 士气：士气（0-100）对属性的影响（万分比，50为不变）
    /// </summary>
    public class MoraleManager : SingletonBase<MoraleManager>
    {
        public override bool Init()
        {
            return true;
        }

        public int GetMoraleRate(int morale)
        {
            return 9500 + System.Math.Max(0, System.Math.Min(100, morale)) * 10;
        }
    }
}
