/*
 * Owns one LuaState that stays null until StartLua builds it, binds the C# wraps and runs the Main
 * function of Main.lua. CallFunction looks up a global function, calls it and disposes the handle;
 * Pause, Clear and Destroy check for a null state, so they do nothing before StartLua or after
 * Destroy.
 */
using System.IO;
using LuaInterface;
using UnityEngine;

namespace TalveNia.Framework
{
    /// <summary>
    /// Lua管理器：持有LuaState，运行Lua/Main.lua
    /// </summary>
    public class LuaManager
    {
        public const string LuaFolder = "Lua";
        public const string MainFile = "Main.lua";
        public const string MainFunction = "Main";

        private LuaState m_LuaState;

        public LuaManager(Facade facade)
        {
        }

        public LuaState State { get { return m_LuaState; } }

        /// <summary>
        /// Creates the state, binds every wrap and the delegate factories, runs Main.lua from Resources/Lua
        /// and calls its Main().
        /// </summary>
        public void StartLua()
        {
            m_LuaState = new LuaState();
            // DoFile below passes only the file name, so Main.lua must lie in this folder.
            m_LuaState.AddSearchPath(Path.Combine(Application.dataPath, "Resources/" + LuaFolder));
            m_LuaState.Start();
            LuaBinder.Bind(m_LuaState);
            DelegateFactory.Init();
            // Main.lua must define its global Main before CallFunction looks it up; without it
            // only an error is logged.
            DoFile(MainFile);
            CallFunction(MainFunction);
        }

        public void DoFile(string fileName)
        {
            m_LuaState.DoFile(fileName);
        }

        public void CallFunction(string funcName)
        {
            LuaFunction func = m_LuaState.GetFunction(funcName);
            if (func == null)
            {
                ConsoleHelper.LogError("<LuaManager> no Lua function " + funcName);
                return;
            }
            func.Call();
            func.Dispose();
        }

        /// <summary>
        /// Lua's collector stops while the application is paused and restarts on resume.
        /// </summary>
        public void Pause(bool bIsPause)
        {
            if (m_LuaState != null)
            {
                m_LuaState.LuaGC(bIsPause ? LuaGCOptions.LUA_GCSTOP : LuaGCOptions.LUA_GCRESTART);
            }
        }

        /// <summary>
        /// 清理Lua对象池以及GC
        /// </summary>
        public void Clear()
        {
            if (m_LuaState != null)
            {
                m_LuaState.Collect();
            }
        }

        public void Destroy()
        {
            if (m_LuaState != null)
            {
                m_LuaState.Dispose();
                // Nulling the state makes a second Destroy, and any later Pause or Clear, do
                // nothing.
                m_LuaState = null;
            }
        }
    }
}
