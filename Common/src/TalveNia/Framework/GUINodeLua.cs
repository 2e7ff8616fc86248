/*
 * Wraps a Lua UI table as a GUI stack node. The constructor reads the table's open and close
 * functions, open arguments, context and name once. Later calls reuse these cached values. Opening
 * writes the cached context back into the table, then calls the open function.
 */
using UnityEngine;
using LuaInterface;

namespace TalveNia.Framework
{
    /// <summary>
    /// lua节点
    /// </summary>
    public class GUINodeLua : IGUINode
    {
        private LuaTable m_LuaObject;               // Lua给的对象实例
        private LuaFunction m_LuaOpenFunc;          // Lua Open方法
        private LuaFunction m_LuaCloseFunc;         // Lua Close方法
        private LuaTable m_LuaContext;              // Lua的界面context(压栈时用到)
        private LuaTable m_LuaOpenFuncArgs;         // 参数(传给lua open方法的时候用)
        private string m_Name;                      // 界面名字

        /// <summary>
        /// Fields are read once, so later changes to these Lua fields go unseen except for
        /// stack_context.
        /// </summary>
        public GUINodeLua(LuaTable obj)
        {
            m_LuaObject = obj;

            m_LuaOpenFunc = obj.GetLuaFunction("fnStackOpenFunc");
            m_LuaCloseFunc = obj.GetLuaFunction("fnStackCloseFunc");
            m_LuaOpenFuncArgs = obj.GetTable<LuaTable>("stack_open_args"); // lua栈要用
            m_LuaContext = obj.GetTable<LuaTable>("stack_context");   // lua栈要用
            m_Name = m_LuaObject.GetStringField("_ui_name");      // _ui_name:FaceTo界面生成的时候赋值
        }

        public string GetGUIName()
        {
            return m_Name;
        }

        /// <summary>
        /// C# string equality is ordinal, and two nulls count as equal.
        /// </summary>
        public virtual bool CheckSameNode(string name)
        {
            return m_Name == name;
        }

        public virtual void FastClose()
        {
            m_LuaCloseFunc.Call<LuaTable>(m_LuaObject);
        }

        public virtual void FastHide()
        {
            m_LuaCloseFunc.Call<LuaTable>(m_LuaObject);
        }

        public virtual void OpenUI()
        {
            // The stored context is restored first, so the Lua open function sees the
            // construction-time context even if the field was replaced.
            m_LuaObject.SetTable<LuaTable>("stack_context", m_LuaContext); // 送入context
            m_LuaOpenFunc.Call<LuaTable, LuaTable>(m_LuaObject, m_LuaOpenFuncArgs);
        }

    }
}
