/*
 * Builds play-by-play entries. Each entry stores the text id as LiveTextBase plus the type value,
 * the current quarter time and a running index; GetType reverses the text id back into the type.
 */
namespace BattleLogic
{
    /// <summary>
    /// 生成文字直播
    /// </summary>
    public class PlayByPlayManager
    {
        /// <summary>
        /// 文字Id = LiveTextBase + 类型序号（暂停为37001）
        /// </summary>
        public const int LiveTextBase = 36948;
        /// <summary>
        /// Created lazily on first access to Instance and shared afterwards.
        /// </summary>
        private static PlayByPlayManager instance;
        /// <summary>
        /// Running counter shared by every entry this instance builds; nothing shown resets it.
        /// </summary>
        private int index;

        public static PlayByPlayManager Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new PlayByPlayManager();
                }
                return instance;
            }
        }

        public static EPlayeByPlayType GetType(PlayByPlayContent content)
        {
            // Inverse of the id built in GetContent: text id 36953 gives type value 5.
            return (EPlayeByPlayType)(content.LiveTextId - LiveTextBase);
        }

        /// <summary>
        /// isTeam为true时param1是球队（TeamType）而不是球员
        /// </summary>
        public PlayByPlayContent GetContent(GameInfo gameInfo, EPlayeByPlayType type, long param1 = 0, long param2 = 0, long param3 = 0, long param4 = 0, bool isTeam = false)
        {
            PlayByPlayContent content = new PlayByPlayContent();
            // The quarter time is cast to int, so any fractional part is dropped.
            content.QuarterTime = (int)gameInfo.QuarterTime;
            content.LiveTextId = LiveTextBase + (int)type;
            // Pre-increment, so the first entry gets Index 1 and later entries keep counting
            // upward.
            content.Index = ++index;
            content.Param1 = param1;
            content.Param2 = param2;
            content.Param3 = param3;
            content.Param4 = param4;
            return content;
        }
    }
}
