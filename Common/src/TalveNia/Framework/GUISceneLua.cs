using LuaInterface;
using UnityEngine;

namespace TalveNia.Framework
{
    /// <summary>
    /// Lua界面场景
    /// </summary>
    public class GUISceneLua
    {
        /// <summary>
        /// 界面加载完成回调：界面物体和它的Lua表
        /// </summary>
        public delegate void LoadUICallback(GameObject go, LuaTable luaTable);
    }
}
