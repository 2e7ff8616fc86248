/*
 * Records a buzzer-beater: SetBuzzerBeater stores the player, name and frame, and
 * ClearExceptSameFrame later drops the flag unless it is asked about that same frame.
 */
namespace BattleLogic
{
    [System.Serializable]
    public class BuzzerBeater
    {
        public bool IsBuzzerBeater;
        public long Id;
        public string Name = string.Empty;
        public int Frame;

        public void SetBuzzerBeater(int frame, long playerid, string name)
        {
            IsBuzzerBeater = true;
            Id = playerid;
            Frame = frame;
            Name = name;
        }

        /// <summary>
        /// Only the flag resets; Id, Name and Frame keep their last values.
        /// </summary>
        public void ClearExceptSameFrame(int frame)
        {
            if (IsBuzzerBeater == false)
                return;

            if (Frame == frame)
                return;

            IsBuzzerBeater = false;
        }
    }
}
