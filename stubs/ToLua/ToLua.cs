// Stand-in for the ToLua runtime (namespace LuaInterface), written for this project over KeraLua (Lua 5.4).
// This file: ToLua (stack reads/writes the wraps call), TypeChecker, TypeTraits<T>, StackTraits<T>,
// DelegateTraits<T>, and DelegateFactoryHook.
//
// DelegateFactoryHook.Create is how this runtime (which cannot see the game assembly) reaches the
// game's DelegateFactory: the game sets
//     LuaInterface.DelegateFactoryHook.Create = (t, func, self) =>
//         self == null ? DelegateFactory.CreateDelegate(t, func) : DelegateFactory.CreateDelegate(t, func, self);
// in DelegateFactory.Register(). ToLua.CheckDelegate, DelegateTraits<T>.Create and EventObject's
// +/- call it. Until it is set they throw LuaException("Delegate X not register").
//
// Every check throws LuaException (never a Lua error); the wraps' catch hands it to toluaL_exception.
using System;
using System.Collections.Generic;
using KeraLua;

namespace LuaInterface
{
    public static class DelegateFactoryHook
    {
        // (delegate type, Lua function, self table or null) -> delegate of that type.
        public static Func<Type, LuaFunction, LuaTable, Delegate> Create;

        internal static Delegate Make(Type t, LuaFunction func, LuaTable self)
        {
            if (Create == null) throw new LuaException(string.Format("Delegate {0} not register", LuaMisc.GetTypeName(t)), null, 1);
            return Create(t, func, self);
        }
    }

    public static class ToLua
    {
        static Lua Lu(IntPtr L) { return Lua.FromIntPtr(L); }
        static LuaState State(IntPtr L)
        {
            LuaState s = LuaState.Get(L);
            if (s == null) throw new LuaException("no LuaState for this lua_State");
            return s;
        }

        public static void CheckArgsCount(IntPtr L, int count)
        {
            int n = LuaDLL.lua_gettop(L);
            if (n != count) throw new LuaException(string.Format("no overload for method takes '{0}' arguments", n));
        }

        // ---- objects -----------------------------------------------------------------------------

        public static object ToObject(IntPtr L, int pos)
        {
            object o;
            return State(L).TryGetObject(L, pos, out o) ? o : null;
        }

        public static object CheckObject<T>(IntPtr L, int pos) where T : class
        {
            return CheckObject(L, pos, typeof(T));
        }

        // nil -> null; an object userdata assignable to t; for enums also a plain number.
        public static object CheckObject(IntPtr L, int pos, Type t)
        {
            Lua lu = Lu(L);
            LuaType lt = lu.Type(pos);
            if (lt == LuaType.Nil || lt == LuaType.None) return null;
            object o;
            if (State(L).TryGetObject(L, pos, out o))
            {
                if (o == null || t.IsInstanceOfType(o)) return o;
                if (t.IsEnum && o is Enum && Enum.GetUnderlyingType(o.GetType()) == Enum.GetUnderlyingType(t))
                    return Enum.ToObject(t, Convert.ToInt64(o));
            }
            else if (t.IsEnum && lt == LuaType.Number)
            {
                return Enum.ToObject(t, LuaDLL.tolua_checkint64(L, pos));
            }
            string got = o != null ? LuaMisc.GetTypeName(o.GetType()) : lu.TypeName(lt);
            throw new LuaException(string.Format("bad argument #{0} ({1} expected, got {2})", pos, LuaMisc.GetTypeName(t), got));
        }

        // Any Lua value as an object: numbers as double, tables/functions as LuaTable/LuaFunction.
        public static object ToVarObject(IntPtr L, int pos)
        {
            Lua lu = Lu(L);
            switch (lu.Type(pos))
            {
                case LuaType.Boolean: return lu.ToBoolean(pos);
                case LuaType.Number: return lu.ToNumber(pos);
                case LuaType.String: return LuaDLL.lua_tostring(L, pos);
                case LuaType.Table: return State(L).GetRef<LuaTable>(L, pos);
                case LuaType.Function: return State(L).GetRef<LuaFunction>(L, pos);
                case LuaType.UserData: return ToObject(L, pos);
                case LuaType.LightUserData: return lu.ToUserData(pos);
                default: return null;
            }
        }

        public static string CheckString(IntPtr L, int pos)
        {
            LuaType lt = Lu(L).Type(pos);
            if (lt == LuaType.Nil) return null;
            if (lt != LuaType.String) throw LuaDLL.ArgError(L, pos, "string");
            return LuaDLL.lua_tostring(L, pos);
        }

        public static string ToString(IntPtr L, int pos)
        {
            return LuaDLL.lua_tostring(L, pos);
        }

        public static LuaFunction CheckLuaFunction(IntPtr L, int pos)
        {
            LuaType lt = Lu(L).Type(pos);
            if (lt == LuaType.Nil) return null;
            if (lt != LuaType.Function) throw LuaDLL.ArgError(L, pos, "function");
            return State(L).GetRef<LuaFunction>(L, pos);
        }

        public static LuaTable CheckLuaTable(IntPtr L, int pos)
        {
            LuaType lt = Lu(L).Type(pos);
            if (lt == LuaType.Nil) return null;
            if (lt != LuaType.Table) throw LuaDLL.ArgError(L, pos, "table");
            return State(L).GetRef<LuaTable>(L, pos);
        }

        public static Delegate CheckDelegate<T>(IntPtr L, int pos)
        {
            return CheckDelegate(typeof(T), L, pos);
        }

        // nil -> null; a Lua function -> a delegate from DelegateFactoryHook; a delegate object as is.
        public static Delegate CheckDelegate(Type t, IntPtr L, int pos)
        {
            LuaType lt = Lu(L).Type(pos);
            if (lt == LuaType.Nil) return null;
            if (lt == LuaType.Function) return DelegateFactoryHook.Make(t, State(L).GetRef<LuaFunction>(L, pos), null);
            Delegate d = ToObject(L, pos) as Delegate;
            if (d != null && t.IsInstanceOfType(d)) return d;
            throw LuaDLL.ArgError(L, pos, LuaMisc.GetTypeName(t));
        }

        public static T[] CheckNumberArray<T>(IntPtr L, int pos)
        {
            return (T[])CheckArray(L, pos, typeof(T));
        }

        public static T[] CheckObjectArray<T>(IntPtr L, int pos)
        {
            return (T[])CheckArray(L, pos, typeof(T));
        }

        // nil -> null; a T[] object as is; a Lua table t[1..#t] converted element by element.
        internal static Array CheckArray(IntPtr L, int pos, Type et)
        {
            Lua lu = Lu(L);
            LuaType lt = lu.Type(pos);
            if (lt == LuaType.Nil) return null;
            if (lt == LuaType.UserData)
            {
                Array a = ToObject(L, pos) as Array;
                if (a != null && a.GetType().GetElementType() == et) return a;
            }
            if (lt != LuaType.Table) throw LuaDLL.ArgError(L, pos, LuaMisc.GetTypeName(et) + "[]");
            pos = lu.AbsIndex(pos);
            int n = lu.RawLen(pos);
            Array ret = Array.CreateInstance(et, n);
            for (int i = 0; i < n; i++)
            {
                lu.RawGetInteger(pos, i + 1);
                try { ret.SetValue(CheckValue(L, lu.GetTop(), et), i); }
                catch (LuaException) { throw new LuaException(string.Format("bad argument #{0} (element {1} is not {2})", pos, i + 1, LuaMisc.GetTypeName(et))); }
                finally { lu.Pop(1); }
            }
            return ret;
        }

        static bool IsInteger(Type t)
        {
            switch (Type.GetTypeCode(t))
            {
                case TypeCode.SByte: case TypeCode.Byte: case TypeCode.Int16: case TypeCode.UInt16:
                case TypeCode.Int32: case TypeCode.UInt32: case TypeCode.Int64: case TypeCode.UInt64:
                case TypeCode.Char:
                    return !t.IsEnum;
            }
            return false;
        }

        internal static bool IsNumber(Type t)
        {
            return IsInteger(t) || t == typeof(double) || t == typeof(float) || t == typeof(decimal);
        }

        // The value at pos as a t, with checks (throws LuaException). Used by the generic traits and
        // the reflection fallback.
        public static object CheckValue(IntPtr L, int pos, Type t)
        {
            if (t == typeof(object)) return ToVarObject(L, pos);
            if (t == typeof(string)) return CheckString(L, pos);
            if (t == typeof(bool)) return LuaDLL.luaL_checkboolean(L, pos);
            if (IsInteger(t)) return Convert.ChangeType(LuaDLL.tolua_checkint64(L, pos), t);
            if (IsNumber(t)) return Convert.ChangeType(LuaDLL.luaL_checknumber(L, pos), t);
            if (t == typeof(LuaFunction)) return CheckLuaFunction(L, pos);
            if (t == typeof(LuaTable)) return CheckLuaTable(L, pos);
            if (typeof(Delegate).IsAssignableFrom(t)) return CheckDelegate(t, L, pos);
            Type under = Nullable.GetUnderlyingType(t);
            if (under != null) return LuaDLL.lua_isnil(L, pos) ? null : CheckValue(L, pos, under);
            if (t.IsArray && Lu(L).Type(pos) == LuaType.Table) return CheckArray(L, pos, t.GetElementType());
            return CheckObject(L, pos, t);
        }

        // Unchecked conversion (nil -> default); used by StackTraits<T>.To and Invoke results.
        internal static object ToValue(IntPtr L, int pos, Type t)
        {
            if (t == typeof(bool)) return LuaDLL.lua_toboolean(L, pos);
            object o = ToVarObject(L, pos);
            if (o == null || t.IsInstanceOfType(o)) return o;
            try
            {
                if (t.IsEnum) return Enum.ToObject(t, Convert.ToInt64(o));
                if (IsNumber(t)) return Convert.ChangeType(IsInteger(t) ? (object)(long)Convert.ToDouble(o) : o, t);
                if (t == typeof(string)) return o.ToString();
            }
            catch (Exception) { }
            return null;
        }

        // ---- push --------------------------------------------------------------------------------

        public static void Push(IntPtr L, bool b) { LuaDLL.lua_pushboolean(L, b); }
        public static void Push(IntPtr L, int n) { LuaDLL.lua_pushinteger(L, n); }
        public static void Push(IntPtr L, long n) { LuaDLL.lua_pushinteger(L, n); }
        public static void Push(IntPtr L, float n) { LuaDLL.lua_pushnumber(L, n); }
        public static void Push(IntPtr L, double n) { LuaDLL.lua_pushnumber(L, n); }
        public static void Push(IntPtr L, string s) { LuaDLL.lua_pushstring(L, s); }

        // Enum values: userdata of the boxed value (one per value while alive), tostring gives the name.
        public static void Push(IntPtr L, Enum e)
        {
            if (e == null) LuaDLL.lua_pushnil(L);
            else State(L).PushUserObject(L, e);
        }

        public static void Push(IntPtr L, Array array) { PushObject(L, array); }
        public static void Push(IntPtr L, Delegate d) { PushObject(L, d); }
        // Unity objects convert to bool implicitly, so without this they would bind to Push(bool).
        public static void Push(IntPtr L, UnityEngine.Object o) { PushObject(L, o); }

        // Any value by its runtime type: null, bool, numbers, string, enum, LuaFunction/LuaTable,
        // IntPtr (light userdata), everything else as an object userdata.
        public static void Push(IntPtr L, object o)
        {
            if (o == null) { LuaDLL.lua_pushnil(L); return; }
            Type t = o.GetType();
            if (t.IsEnum) { State(L).PushUserObject(L, o); return; }
            switch (Type.GetTypeCode(t))
            {
                case TypeCode.Boolean: LuaDLL.lua_pushboolean(L, (bool)o); return;
                case TypeCode.String: LuaDLL.lua_pushstring(L, (string)o); return;
                case TypeCode.Char: LuaDLL.lua_pushinteger(L, (char)o); return;
                case TypeCode.SByte: case TypeCode.Byte: case TypeCode.Int16: case TypeCode.UInt16:
                case TypeCode.Int32: case TypeCode.UInt32: case TypeCode.Int64:
                    LuaDLL.lua_pushinteger(L, Convert.ToInt64(o)); return;
                // A ulong above long.MaxValue arrives in Lua as a negative integer here (2^63
                // becomes -2^63), whereas ToLua pushes ulong as its own uint64 userdata.
                case TypeCode.UInt64: LuaDLL.lua_pushinteger(L, unchecked((long)(ulong)o)); return;
                case TypeCode.Single: case TypeCode.Double: case TypeCode.Decimal:
                    LuaDLL.lua_pushnumber(L, Convert.ToDouble(o)); return;
            }
            LuaBaseRef r = o as LuaBaseRef;
            if (r != null)
            {
                if (r.GetLuaState() != LuaState.Get(L)) throw new LuaException("LuaFunction/LuaTable of another state");
                Lua lu = Lu(L);
                if (lu.Handle == r.GetLuaState().L) r.PushRef(lu);
                else { r.PushRef(r.GetLuaState().Lua); r.GetLuaState().Lua.XMove(lu, 1); }
                return;
            }
            if (o is IntPtr) { Lu(L).PushLightUserData((IntPtr)o); return; }
            State(L).PushUserObject(L, o);
        }

        // null -> nil; strings, numbers, bools and Lua refs as values; other objects as userdata.
        public static void PushObject(IntPtr L, object o)
        {
            if (o == null || o is string || o is LuaBaseRef || o.GetType().IsPrimitive) Push(L, o);
            else State(L).PushUserObject(L, o);
        }

        public static void PushSealed<T>(IntPtr L, T o)
        {
            PushObject(L, o);
        }

        public static void PushValue<T>(IntPtr L, T v) where T : struct
        {
            StackTraits<T>.Push(L, v);
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int op_ToString(IntPtr L)
        {
            object o = ToObject(L, 1);
            LuaDLL.lua_pushstring(L, o != null ? o.ToString() : "null");
            return 1;
        }
    }

    public static class TypeChecker
    {
        // Answers without raising whether pos can be taken as a t.
        public static bool CheckType(Type t, IntPtr L, int pos)
        {
            Lua lu = Lua.FromIntPtr(L);
            switch (lu.Type(pos))
            {
                case LuaType.Nil:
                case LuaType.None:
                    return !t.IsValueType || Nullable.GetUnderlyingType(t) != null;
                case LuaType.Number:
                    return ToLua.IsNumber(t) || t == typeof(object) || (t.IsEnum && lu.IsInteger(pos));
                case LuaType.String:
                    return t == typeof(string) || t == typeof(object);
                case LuaType.Boolean:
                    return t == typeof(bool) || t == typeof(object);
                case LuaType.Table:
                    return t == typeof(LuaTable) || t == typeof(object) || t.IsArray;
                case LuaType.Function:
                    return t == typeof(LuaFunction) || t == typeof(object) || typeof(Delegate).IsAssignableFrom(t);
                case LuaType.UserData:
                    object o;
                    LuaState s = LuaState.Get(L);
                    if (s == null || !s.TryGetObject(L, pos, out o)) return false;
                    return o == null ? !t.IsValueType : t.IsInstanceOfType(o);
                case LuaType.LightUserData:
                    return t == typeof(IntPtr) || t == typeof(object);
            }
            return false;
        }

        public static bool CheckDelegateType(Type type, IntPtr L, int pos)
        {
            return CheckType(type, L, pos);
        }

        public static bool CheckEnumType(Type type, IntPtr L, int pos)
        {
            return CheckType(type, L, pos) && !LuaDLL.lua_isnil(L, pos);
        }

        public static bool CheckTypes<T>(IntPtr L, int pos)
        {
            return TypeTraits<T>.Check(L, pos);
        }

        public static bool CheckTypes<T1, T2>(IntPtr L, int pos)
        {
            return TypeTraits<T1>.Check(L, pos) && TypeTraits<T2>.Check(L, pos + 1);
        }

        public static bool CheckTypes<T1, T2, T3>(IntPtr L, int pos)
        {
            return TypeTraits<T1>.Check(L, pos) && TypeTraits<T2>.Check(L, pos + 1) && TypeTraits<T3>.Check(L, pos + 2);
        }
    }

    public static class TypeTraits<T>
    {
        public static Func<IntPtr, int, bool> Check = (L, pos) => TypeChecker.CheckType(typeof(T), L, pos);
    }

    public static class StackTraits<T>
    {
        public static Func<IntPtr, int, T> Check = (L, pos) =>
        {
            object o = ToLua.CheckValue(L, pos, typeof(T));
            if (o == null && typeof(T).IsValueType && Nullable.GetUnderlyingType(typeof(T)) == null)
                throw LuaDLL.ArgError(L, pos, LuaMisc.GetTypeName(typeof(T)));
            return (T)o;
        };

        public static Func<IntPtr, int, T> To = (L, pos) =>
        {
            object o = ToLua.ToValue(L, pos, typeof(T));
            return o is T ? (T)o : default(T);
        };

        public static Action<IntPtr, T> Push = (L, v) => ToLua.Push(L, (object)v);
    }

    public static class DelegateTraits<T>
    {
        public static Delegate Create(LuaFunction func)
        {
            return DelegateFactoryHook.Make(typeof(T), func, null);
        }

        public static Delegate Create(LuaFunction func, LuaTable self)
        {
            return DelegateFactoryHook.Make(typeof(T), func, self);
        }
    }
}
