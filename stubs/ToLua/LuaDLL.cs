// Stand-in for the ToLua runtime (namespace LuaInterface), written for this project over KeraLua (Lua 5.4).
// This file: the C-API facade LuaDLL that the generated wraps call, plus the small types they name
// (LuaCSFunction, MonoPInvokeCallbackAttribute, NoToLuaAttribute, LuaException, LuaMisc, Debugger,
// EventObject, EventOp).
//
// Errors: nothing here ever calls lua_error (a longjmp across .NET frames hangs the runtime).
// luaL_throw and toluaL_exception push the error marker (a light userdata, LuaDLL.ErrorMarker) and the
// message, and return 2; every C function the state registers is wrapped in a Lua closure that sees the
// marker and calls error() from Lua. The luaL_check* members check in C# and throw LuaException.
using System;
using System.Runtime.InteropServices;
using System.Text;
using KeraLua;

namespace LuaInterface
{
    public enum LuaGCOptions { LUA_GCSTOP = 0, LUA_GCRESTART = 1, LUA_GCCOLLECT = 2, LUA_GCCOUNT = 3, LUA_GCCOUNTB = 4, LUA_GCSTEP = 5 }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate int LuaCSFunction(IntPtr L);

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type t) { }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class NoToLuaAttribute : Attribute
    {
    }

    public class LuaException : Exception
    {
        public LuaException(string msg, Exception e = null, int skip = 1) : base(msg, e) { }
    }

    public static class LuaMisc
    {
        // "Namespace.Outer.Inner", generic arguments as <A,B>.
        public static string GetTypeName(Type t)
        {
            if (t == null) return "null";
            if (t.IsArray) return GetTypeName(t.GetElementType()) + "[]";
            string name = t.IsNested ? GetTypeName(t.DeclaringType) + "." + t.Name
                : (string.IsNullOrEmpty(t.Namespace) ? t.Name : t.Namespace + "." + t.Name);
            int tick = name.IndexOf('`');
            if (tick >= 0) name = name.Substring(0, tick);
            if (t.IsGenericType)
            {
                Type[] args = t.GetGenericArguments();
                var sb = new StringBuilder(name).Append('<');
                for (int i = 0; i < args.Length; i++) sb.Append(i > 0 ? "," : "").Append(GetTypeName(args[i]));
                name = sb.Append('>').ToString();
            }
            return name;
        }
    }

    public static class Debugger
    {
        public static void Log(string msg) { UnityEngine.Debug.Log(msg); }
        public static void Log(string fmt, params object[] args) { Log(string.Format(fmt, args)); }
        public static void LogWarning(string msg) { UnityEngine.Debug.LogWarning(msg); }
        public static void LogWarning(string fmt, params object[] args) { LogWarning(string.Format(fmt, args)); }
        public static void LogError(string msg) { UnityEngine.Debug.LogError(msg); }
        public static void LogError(string fmt, params object[] args) { LogError(string.Format(fmt, args)); }
    }

    public enum EventOp
    {
        None = 0,
        Add = 1,
        Sub = 2,
    }

    // What a Lua "obj.Event + func" / "obj.Event - func" yields; the event's setter reads op and func.
    public class EventObject
    {
        public EventOp op = EventOp.None;
        public Delegate func = null;
        public Type type;

        public EventObject(Type t)
        {
            type = t;
        }
    }

    public static class LuaDLL
    {
        // First result of a C function that failed; the Lua-side wrapper raises the second result.
        public static readonly IntPtr ErrorMarker = new IntPtr(0x70E44);

        internal static Lua Lu(IntPtr L) { return Lua.FromIntPtr(L); }

        public static int lua_gettop(IntPtr L) { return Lu(L).GetTop(); }
        public static bool lua_isnil(IntPtr L, int idx) { return Lu(L).Type(idx) == LuaType.Nil; }
        public static int lua_isuserdata(IntPtr L, int idx) { return Lu(L).IsUserData(idx) ? 1 : 0; }
        public static bool lua_isnumber(IntPtr L, int idx) { return Lu(L).Type(idx) == LuaType.Number; }
        public static void lua_pushnil(IntPtr L) { Lu(L).PushNil(); }
        public static void lua_pushboolean(IntPtr L, bool b) { Lu(L).PushBoolean(b); }
        public static void lua_pushinteger(IntPtr L, long n) { Lu(L).PushInteger(n); }

        // Integral values go in as Lua integers, so tostring(3.0 from C#) reads "3" as it did under
        // LuaJIT; everything else is a float.
        public static void lua_pushnumber(IntPtr L, double d)
        {
            Lua lu = Lu(L);
            if (d == Math.Floor(d) && Math.Abs(d) < 9007199254740992.0 && !(d == 0 && double.IsNegative(d)))
                lu.PushInteger((long)d);
            else
                lu.PushNumber(d);
        }

        public static void lua_pushstring(IntPtr L, string s)
        {
            if (s == null) Lu(L).PushNil();
            else Lu(L).PushBuffer(Encoding.UTF8.GetBytes(s));
        }

        // Unchecked: 0 for a non-number; numeric strings convert.
        public static double lua_tonumber(IntPtr L, int idx)
        {
            double? d = Lu(L).ToNumberX(idx);
            return d.HasValue ? d.Value : 0;
        }

        public static bool lua_toboolean(IntPtr L, int idx) { return Lu(L).ToBoolean(idx); }

        // Unchecked string read without converting the slot in place; null for non-strings/non-numbers.
        public static string lua_tostring(IntPtr L, int idx)
        {
            Lua lu = Lu(L);
            LuaType t = lu.Type(idx);
            if (t == LuaType.String) return Encoding.UTF8.GetString(lu.ToBuffer(idx, false));
            if (t != LuaType.Number) return null;
            lu.PushCopy(idx);
            string s = Encoding.UTF8.GetString(lu.ToBuffer(-1, false));
            lu.Pop(1);
            return s;
        }

        public static double luaL_checknumber(IntPtr L, int idx)
        {
            double? d = Lu(L).ToNumberX(idx);
            if (!d.HasValue) throw ArgError(L, idx, "number");
            return d.Value;
        }

        public static bool luaL_checkboolean(IntPtr L, int idx)
        {
            Lua lu = Lu(L);
            if (lu.Type(idx) != LuaType.Boolean) throw ArgError(L, idx, "boolean");
            return lu.ToBoolean(idx);
        }

        public static long tolua_checkint64(IntPtr L, int idx)
        {
            Lua lu = Lu(L);
            if (lu.IsInteger(idx)) return lu.ToInteger(idx);
            double? d = lu.ToNumberX(idx);
            if (!d.HasValue) throw ArgError(L, idx, "int64");
            return (long)d.Value;
        }

        public static void tolua_pushint64(IntPtr L, long n) { Lu(L).PushInteger(n); }

        // Does not raise: returns the marker and message for the Lua-side wrapper to raise.
        public static int luaL_throw(IntPtr L, string message)
        {
            Lua lu = Lu(L);
            lu.PushLightUserData(ErrorMarker);
            lua_pushstring(L, message ?? "error");
            return 2;
        }

        // (L, e), (L, e, null) and (L, e, obj, "attempt to index X on a nil value"): with o null and
        // msg given, the message is msg; otherwise the exception's message.
        public static int toluaL_exception(IntPtr L, Exception e, object o = null, string msg = null)
        {
            string text = (o == null && msg != null) ? msg : (e != null ? e.Message : msg);
            if (e != null && !(e is LuaException) && !(o == null && msg != null))
                text = e.GetType().Name + ": " + text;
            return luaL_throw(L, text);
        }

        internal static LuaException ArgError(IntPtr L, int idx, string expected)
        {
            Lua lu = Lu(L);
            return new LuaException(string.Format("bad argument #{0} ({1} expected, got {2})", idx, expected, lu.TypeName(lu.Type(idx))));
        }
    }
}
