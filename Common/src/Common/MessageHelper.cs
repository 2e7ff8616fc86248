/*
 * Static message hub: handlers attach to OnMessage and receive an id and a body, and ClearEvent
 * detaches all of them at once.
 */
namespace Common
{
    /// <summary>
    /// 第二个事件中心，重启时清空
    /// </summary>
    public static class MessageHelper
    {
        public delegate void MessageHandler(int msgId, object body);

        public static event MessageHandler OnMessage;

        public static void ClearEvent()
        {
            OnMessage = null;
        }
    }
}
