// Stand-in for the ToLua runtime (namespace LuaInterface), written for this project over KeraLua (Lua 5.4).
// This file: references to Lua values held by C# (LuaBaseRef, LuaFunction, LuaTable) and LuaDelegate,
// the base of DelegateFactory's *_Event wrappers.
//
// A Lua function or table gets one LuaBaseRef per state while referenced (so == and the delegate cache
// work); each Get counts up, Dispose counts down, and at 0 the registry ref is released. A ref that
// is dropped without Dispose is released after the .NET GC finalizes it (on the state's next
// CheckTop/Collect or ref creation), as ToLua does.
// Errors raised by Lua code called from here surface as LuaException (message with traceback).
using System;
using System.Collections.Generic;
using System.Reflection;
using KeraLua;

namespace LuaInterface
{
    public abstract class LuaBaseRef : IDisposable
    {
        protected LuaState luaState;
        protected int reference;
        internal IntPtr ptr;
        internal int count = 1;

        public string name = null;

        internal LuaBaseRef(LuaState state, int reference, IntPtr ptr)
        {
            luaState = state;
            this.reference = reference;
            this.ptr = ptr;
        }

        public LuaState GetLuaState() { return luaState; }
        public int GetReference() { return reference; }
        public bool IsAlive { get { return reference > 0 && luaState != null && !luaState.IsDisposed; } }

        public virtual void Dispose()
        {
            if (reference <= 0) return;
            if (--count > 0) return;
            if (luaState != null) luaState.ReleaseRef(this);
            reference = 0;
            GC.SuppressFinalize(this);
        }

        // A ref dropped without Dispose is released by the state on its thread later.
        ~LuaBaseRef()
        {
            if (reference > 0 && luaState != null) luaState.EnqueueFinalized(reference, ptr);
        }

        internal void PushRef(Lua lu)
        {
            if (!IsAlive) throw new LuaException(GetType().Name + " already disposed");
            lu.RawGetInteger(LuaRegistry.Index, reference);
        }
    }

    public class LuaFunction : LuaBaseRef
    {
        readonly Stack<int> pcalls = new Stack<int>();
        int resultPos;

        internal LuaFunction(LuaState state, int reference, IntPtr ptr) : base(state, reference, ptr) { }

        int Begin() { return luaState.BeginPCall(this); }
        void Exec(int b) { luaState.ExecPCall(b); }
        void End(int b) { luaState.Lua.SetTop(b - 1); }
        IntPtr L { get { return luaState.L; } }

        public void Call()
        {
            int b = Begin();
            try { Exec(b); } finally { End(b); }
        }

        public void Call<T1>(T1 a1)
        {
            int b = Begin();
            try { StackTraits<T1>.Push(L, a1); Exec(b); } finally { End(b); }
        }

        public void Call<T1, T2>(T1 a1, T2 a2)
        {
            int b = Begin();
            try { StackTraits<T1>.Push(L, a1); StackTraits<T2>.Push(L, a2); Exec(b); } finally { End(b); }
        }

        public void Call<T1, T2, T3>(T1 a1, T2 a2, T3 a3)
        {
            int b = Begin();
            try
            {
                StackTraits<T1>.Push(L, a1); StackTraits<T2>.Push(L, a2); StackTraits<T3>.Push(L, a3);
                Exec(b);
            }
            finally { End(b); }
        }

        public void Call<T1, T2, T3, T4>(T1 a1, T2 a2, T3 a3, T4 a4)
        {
            int b = Begin();
            try
            {
                StackTraits<T1>.Push(L, a1); StackTraits<T2>.Push(L, a2); StackTraits<T3>.Push(L, a3);
                StackTraits<T4>.Push(L, a4);
                Exec(b);
            }
            finally { End(b); }
        }

        // Any arguments (pushed by runtime type); all results as objects (numbers as double).
        // Call(a, b) with 1-4 arguments binds to the generic Call<..>; Invoke(a, b) always lands here.
        public object[] Call(params object[] args)
        {
            return Invoke(args);
        }

        public object[] Invoke(params object[] args)
        {
            int b = Begin();
            try
            {
                if (args != null) for (int i = 0; i < args.Length; i++) ToLua.Push(L, args[i]);
                Exec(b);
                int top = luaState.Lua.GetTop();
                object[] ret = new object[top - b];
                for (int i = 0; i < ret.Length; i++) ret[i] = ToLua.ToVarObject(L, b + 1 + i);
                return ret;
            }
            finally { End(b); }
        }

        R First<R>(int b)
        {
            return luaState.Lua.GetTop() > b ? StackTraits<R>.To(L, b + 1) : default(R);
        }

        public R Invoke<R>()
        {
            int b = Begin();
            try { Exec(b); return First<R>(b); } finally { End(b); }
        }

        public R Invoke<T1, R>(T1 a1)
        {
            int b = Begin();
            try { StackTraits<T1>.Push(L, a1); Exec(b); return First<R>(b); } finally { End(b); }
        }

        public R Invoke<T1, T2, R>(T1 a1, T2 a2)
        {
            int b = Begin();
            try { StackTraits<T1>.Push(L, a1); StackTraits<T2>.Push(L, a2); Exec(b); return First<R>(b); }
            finally { End(b); }
        }

        public R Invoke<T1, T2, T3, R>(T1 a1, T2 a2, T3 a3)
        {
            int b = Begin();
            try
            {
                StackTraits<T1>.Push(L, a1); StackTraits<T2>.Push(L, a2); StackTraits<T3>.Push(L, a3);
                Exec(b);
                return First<R>(b);
            }
            finally { End(b); }
        }

        public R Invoke<T1, T2, T3, T4, R>(T1 a1, T2 a2, T3 a3, T4 a4)
        {
            int b = Begin();
            try
            {
                StackTraits<T1>.Push(L, a1); StackTraits<T2>.Push(L, a2); StackTraits<T3>.Push(L, a3);
                StackTraits<T4>.Push(L, a4);
                Exec(b);
                return First<R>(b);
            }
            finally { End(b); }
        }

        // ToLua's step-by-step form: BeginPCall(); Push(..)...; PCall(); CheckXxx()...; EndPCall().
        public void BeginPCall() { pcalls.Push(Begin()); }
        public void Push(object o) { ToLua.Push(L, o); }

        public void PCall()
        {
            int b = pcalls.Peek();
            try { Exec(b); }
            catch { pcalls.Pop(); End(b); throw; }
            resultPos = b + 1;
        }

        public void EndPCall() { if (pcalls.Count > 0) End(pcalls.Pop()); }
        public string CheckString() { return ToLua.CheckString(L, resultPos++); }
        public object CheckObject(Type t) { return ToLua.CheckObject(L, resultPos++, t); }
        public T CheckValue<T>() { return StackTraits<T>.Check(L, resultPos++); }
        public LuaTable CheckLuaTable() { return ToLua.CheckLuaTable(L, resultPos++); }
    }

    public class LuaTable : LuaBaseRef
    {
        internal LuaTable(LuaState state, int reference, IntPtr ptr) : base(state, reference, ptr) { }

        // t[key] (metamethods honoured, run protected); the value is left on the stack above base b.
        int GetField(object key)
        {
            Lua lu = luaState.Lua;
            int b = luaState.BeginHelper(luaState.helperGet);
            PushRef(lu);
            ToLua.Push(luaState.L, key);
            luaState.ExecPCall(b);
            return b;
        }

        public object this[string key]
        {
            get { return GetTable<object>(key); }
            set { SetTable<object>(key, value); }
        }

        public object this[int key]
        {
            get
            {
                int b = GetField(key);
                try { return ToLua.ToVarObject(luaState.L, b + 1); } finally { luaState.Lua.SetTop(b - 1); }
            }
            set
            {
                int b = luaState.BeginHelper(luaState.helperSet);
                try { PushRef(luaState.Lua); luaState.Lua.PushInteger(key); ToLua.Push(luaState.L, value); luaState.ExecPCall(b); }
                finally { luaState.Lua.SetTop(b - 1); }
            }
        }

        public T GetTable<T>(string key)
        {
            int b = GetField(key);
            try
            {
                if (luaState.Lua.Type(b + 1) == LuaType.Nil) return default(T);
                return StackTraits<T>.To(luaState.L, b + 1);
            }
            finally { luaState.Lua.SetTop(b - 1); }
        }

        public void SetTable<T>(string key, T value)
        {
            int b = luaState.BeginHelper(luaState.helperSet);
            try
            {
                PushRef(luaState.Lua);
                LuaDLL.lua_pushstring(luaState.L, key);
                StackTraits<T>.Push(luaState.L, value);
                luaState.ExecPCall(b);
            }
            finally { luaState.Lua.SetTop(b - 1); }
        }

        public LuaFunction GetLuaFunction(string key)
        {
            int b = GetField(key);
            try
            {
                if (luaState.Lua.Type(b + 1) != LuaType.Function) return null;
                return luaState.GetRef<LuaFunction>(luaState.L, b + 1);
            }
            finally { luaState.Lua.SetTop(b - 1); }
        }

        public string GetStringField(string key)
        {
            int b = GetField(key);
            try { return LuaDLL.lua_tostring(luaState.L, b + 1); } finally { luaState.Lua.SetTop(b - 1); }
        }

        public int Length
        {
            get
            {
                Lua lu = luaState.Lua;
                PushRef(lu);
                int n = lu.RawLen(-1);
                lu.Pop(1);
                return n;
            }
        }

        // Array part t[1..#t] as objects.
        public object[] ToArray()
        {
            int n = Length;
            object[] ret = new object[n];
            for (int i = 0; i < n; i++) ret[i] = this[i + 1];
            return ret;
        }
    }

    // Base of DelegateFactory's *_Event classes: the Lua function (and self) a C# delegate calls.
    public class LuaDelegate
    {
        public LuaFunction func = null;
        public LuaTable self = null;
        public MethodInfo method = null;

        public LuaDelegate(LuaFunction func)
        {
            this.func = func;
        }

        public LuaDelegate(LuaFunction func, LuaTable self)
        {
            this.func = func;
            this.self = self;
        }
    }
}
