/*
 * Singleton whose AddLog sends battle-rule messages to the Unity console as warnings prefixed with
 * <GameLog>.
 */
using Common.Manager;

namespace Common
{
    /// <summary>
    /// 战斗规则的日志（如配置表数据不合法）
    /// </summary>
    public class GameLogHelper : SingletonBase<GameLogHelper>
    {
        public void AddLog(string log)
        {
            UnityEngine.Debug.LogWarning("<GameLog> " + log);
        }
    }
}
