// Stand-in for the ToLua runtime (namespace LuaInterface), written for this project over KeraLua (Lua 5.4).
// This file: the object translator part of LuaState. A C# object is a full userdata holding an int id
// into an object list; the same object (or the same enum value) gives the same userdata while it lives
// (weak-valued cache in the registry), so == works; __gc frees the slot. The metatable comes from the
// nearest registered type (BaseType chain, then interfaces), else a generic fallback whose small
// reflection-based __index/__newindex/__len/__call lets scripts use unwrapped .NET objects (List<T>,
// Dictionary, arrays: 0-based integer index, Count/Length, public properties, fields and methods).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using KeraLua;

namespace LuaInterface
{
    public partial class LuaState
    {
        sealed class ObjComparer : IEqualityComparer<object>
        {
            public new bool Equals(object x, object y) { return ReferenceEquals(x, y) || (x is Enum && x.Equals(y)); }
            public int GetHashCode(object o) { return o is Enum ? o.GetHashCode() : RuntimeHelpers.GetHashCode(o); }
        }

        readonly List<object> objs = new List<object>();
        readonly Stack<int> freeIds = new Stack<int>();
        readonly Dictionary<object, int> objToId = new Dictionary<object, int>(new ObjComparer());
        readonly Dictionary<IntPtr, int> udToId = new Dictionary<IntPtr, int>();
        readonly Dictionary<Type, Rec> recs = new Dictionary<Type, Rec>();
        readonly Dictionary<Type, int> metaCache = new Dictionary<Type, int>();
        readonly Dictionary<string, int> memberFuncs = new Dictionary<string, int>();
        int cacheRef, fallbackMt;
        LuaCSFunction enumToInt;

        void InitTranslator()
        {
            lua.NewTable();
            lua.NewTable();
            lua.PushString("v");
            lua.SetField(-2, "__mode");
            lua.SetMetaTable(-2);
            cacheRef = lua.Ref(LuaRegistry.Index);

            lua.RawGetInteger(LuaRegistry.Index, helpers);
            SetFunc("gc", Gc);
            SetFunc("eq", Eq);
            SetFunc("tostring", ToLua.op_ToString);
            lua.Pop(1);
            enumToInt = EnumToInt;

            lua.NewTable();
            lua.PushBoolean(true);
            lua.SetField(-2, "__tolua_ud");
            lua.PushString("object");
            lua.SetField(-2, "__name");
            SetFunc("__gc", Gc);
            SetFunc("__eq", Eq);
            SetFunc("__tostring", ToLua.op_ToString);
            SetFunc("__index", FallbackIndex);
            SetFunc("__newindex", FallbackNewIndex);
            SetFunc("__len", FallbackLen);
            SetFunc("__call", FallbackCall);
            SetFunc("__add", EventAdd);
            SetFunc("__sub", EventSub);
            fallbackMt = lua.Ref(LuaRegistry.Index);
        }

        void SetFunc(string key, LuaCSFunction f)
        {
            LuaDLL.lua_pushstring(L, key);
            PushFunction(f);
            lua.RawSet(-3);
        }

        internal Rec GetRec(Type t)
        {
            Rec r;
            if (!recs.TryGetValue(t, out r)) recs[t] = r = NewRec(LuaMisc.GetTypeName(t), t);
            return r;
        }

        Rec NewRec(string name, Type t)
        {
            LuaDLL.lua_pushstring(L, name);
            CallHelper("newrecord", 1, 1);
            var r = new Rec { type = t };
            r.cls = FieldRef("cls");
            r.gets = FieldRef("gets");
            r.sets = FieldRef("sets");
            r.mt = FieldRef("mt");
            r.rec = lua.Ref(LuaRegistry.Index);
            return r;
        }

        int FieldRef(string key)
        {
            lua.GetField(-1, key);
            return lua.Ref(LuaRegistry.Index);
        }

        int MetaFor(Type t)
        {
            int mt;
            if (metaCache.TryGetValue(t, out mt)) return mt;
            mt = fallbackMt;
            Rec r;
            for (Type x = t; x != null; x = x.BaseType)
                if (recs.TryGetValue(x, out r) && r.registered) { mt = r.mt; goto done; }
            foreach (Type i in t.GetInterfaces())
                if (recs.TryGetValue(i, out r) && r.registered) { mt = r.mt; goto done; }
            done:
            metaCache[t] = mt;
            return mt;
        }

        // Pushes o (not null) as userdata with its type's metatable.
        internal void PushUserObject(IntPtr thread, object o)
        {
            Lua lu = thread == L ? lua : Lua.FromIntPtr(thread);
            Type t = o.GetType();
            bool cacheable = !t.IsValueType || t.IsEnum;
            int id;
            if (cacheable && objToId.TryGetValue(o, out id))
            {
                lu.RawGetInteger(LuaRegistry.Index, cacheRef);
                if (lu.RawGetInteger(-1, id) == LuaType.UserData)
                {
                    lu.Remove(-2);
                    return;
                }
                lu.Pop(2);
            }
            if (freeIds.Count > 0) { id = freeIds.Pop(); objs[id] = o; }
            else { id = objs.Count; objs.Add(o); }
            IntPtr ud = lu.NewUserData(4);
            Marshal.WriteInt32(ud, id);
            udToId[ud] = id;
            lu.RawGetInteger(LuaRegistry.Index, MetaFor(t));
            lu.SetMetaTable(-2);
            if (cacheable)
            {
                objToId[o] = id;
                lu.RawGetInteger(LuaRegistry.Index, cacheRef);
                lu.PushCopy(-2);
                lu.RawSetInteger(-2, id);
                lu.Pop(1);
            }
        }

        // True if idx holds one of this state's object userdata (o may be null after a free).
        internal bool TryGetObject(IntPtr thread, int idx, out object o)
        {
            o = null;
            Lua lu = thread == L ? lua : Lua.FromIntPtr(thread);
            if (lu.Type(idx) != LuaType.UserData) return false;
            int id;
            if (!udToId.TryGetValue(lu.ToUserData(idx), out id)) return false;
            o = objs[id];
            return true;
        }

        int Gc(IntPtr l)
        {
            IntPtr p = Lua.FromIntPtr(l).ToUserData(1);
            int id;
            if (!udToId.TryGetValue(p, out id)) return 0;
            udToId.Remove(p);
            object o = objs[id];
            objs[id] = null;
            freeIds.Push(id);
            int cur;
            if (o != null && objToId.TryGetValue(o, out cur) && cur == id) objToId.Remove(o);
            return 0;
        }

        static int Eq(IntPtr l)
        {
            object a = ToLua.ToObject(l, 1), b = ToLua.ToObject(l, 2);
            LuaDLL.lua_pushboolean(l, a == null ? b == null : a.Equals(b));
            return 1;
        }

        static int EnumToInt(IntPtr l)
        {
            object o = ToLua.ToObject(l, 1);
            if (!(o is Enum)) throw new LuaException("ToInt: enum expected");
            LuaDLL.lua_pushinteger(l, Convert.ToInt64(o));
            return 1;
        }

        // ---- EventObject: obj.Event + func / obj.Event - func ------------------------------------

        static int EventOpFn(IntPtr l, EventOp op)
        {
            EventObject ev = ToLua.ToObject(l, 1) as EventObject;
            if (ev == null) throw new LuaException("attempt to perform arithmetic on a C# object");
            ev.func = ToLua.CheckDelegate(ev.type, l, 2);
            ev.op = op;
            ToLua.Push(l, ev);
            return 1;
        }

        static int EventAdd(IntPtr l) { return EventOpFn(l, EventOp.Add); }
        static int EventSub(IntPtr l) { return EventOpFn(l, EventOp.Sub); }

        // ---- reflection fallback for objects of unregistered types -------------------------------

        const BindingFlags Inst = BindingFlags.Public | BindingFlags.Instance;

        int FallbackIndex(IntPtr l)
        {
            object o = ToLua.ToObject(l, 1);
            if (o == null) throw new LuaException("attempt to index a freed or null object");
            Lua lu = Lua.FromIntPtr(l);
            Type t = o.GetType();
            if (lu.Type(2) == LuaType.Number)
            {
                int i = (int)LuaDLL.lua_tonumber(l, 2);
                IList list = o as IList;
                if (list != null) { ToLua.Push(l, i >= 0 && i < list.Count ? list[i] : null); return 1; }
            }
            string key = lu.Type(2) == LuaType.String ? LuaDLL.lua_tostring(l, 2) : null;
            if (key != null)
            {
                PropertyInfo p = t.GetProperty(key, Inst);
                if (p != null && p.GetIndexParameters().Length == 0) { ToLua.Push(l, p.GetValue(o, null)); return 1; }
                FieldInfo f = t.GetField(key, Inst);
                if (f != null) { ToLua.Push(l, f.GetValue(o)); return 1; }
                if (PushMember(l, t, key)) return 1;
            }
            IDictionary dict = o as IDictionary;
            if (dict != null)
            {
                Type kt = t.IsGenericType ? t.GetGenericArguments()[0] : typeof(object);
                object k = ToLua.CheckValue(l, 2, kt);
                ToLua.Push(l, k != null && dict.Contains(k) ? dict[k] : null);
                return 1;
            }
            lu.PushNil();
            return 1;
        }

        // Pushes a (cached) function calling public instance methods `name` of t; false if none.
        bool PushMember(IntPtr l, Type t, string name)
        {
            string cacheKey = t.AssemblyQualifiedName + "::" + name;
            int fref;
            if (!memberFuncs.TryGetValue(cacheKey, out fref))
            {
                var ms = new List<MethodInfo>();
                foreach (MethodInfo m in t.GetMethods(Inst)) if (m.Name == name && !m.IsGenericMethodDefinition) ms.Add(m);
                if (ms.Count == 0) return false;
                MethodInfo[] cands = ms.ToArray();
                PushFunction(x => InvokeMethod(x, cands));
                fref = lua.Ref(LuaRegistry.Index);
                memberFuncs[cacheKey] = fref;
            }
            Lua.FromIntPtr(l).RawGetInteger(LuaRegistry.Index, fref);
            return true;
        }

        // obj:Method(args): picks the first overload whose parameter count and Lua types fit.
        static int InvokeMethod(IntPtr l, MethodInfo[] cands)
        {
            object self = ToLua.ToObject(l, 1);
            if (self == null) throw new LuaException("method " + cands[0].Name + " needs an object (use ':')");
            int n = LuaDLL.lua_gettop(l) - 1;
            foreach (MethodInfo m in cands)
            {
                ParameterInfo[] ps = m.GetParameters();
                if (ps.Length != n) continue;
                bool ok = true;
                for (int i = 0; i < n && ok; i++) ok = TypeChecker.CheckType(ps[i].ParameterType, l, i + 2);
                if (!ok) continue;
                object[] args = new object[n];
                for (int i = 0; i < n; i++) args[i] = ToLua.CheckValue(l, i + 2, ps[i].ParameterType);
                object ret;
                try { ret = m.Invoke(self, args); }
                catch (TargetInvocationException e) { throw e.InnerException ?? e; }
                if (m.ReturnType == typeof(void)) return 0;
                ToLua.Push(l, ret);
                return 1;
            }
            throw new LuaException("invalid arguments to method: " + LuaMisc.GetTypeName(cands[0].DeclaringType) + "." + cands[0].Name);
        }

        static int FallbackNewIndex(IntPtr l)
        {
            object o = ToLua.ToObject(l, 1);
            if (o == null) throw new LuaException("attempt to index a freed or null object");
            Lua lu = Lua.FromIntPtr(l);
            Type t = o.GetType();
            IList list = o as IList;
            if (list != null && lu.Type(2) == LuaType.Number)
            {
                Type et = t.IsArray ? t.GetElementType() : (t.IsGenericType ? t.GetGenericArguments()[0] : typeof(object));
                list[(int)LuaDLL.lua_tonumber(l, 2)] = ToLua.CheckValue(l, 3, et);
                return 0;
            }
            string key = LuaDLL.lua_tostring(l, 2);
            PropertyInfo p = key != null ? t.GetProperty(key, Inst) : null;
            if (p != null && p.CanWrite) { p.SetValue(o, ToLua.CheckValue(l, 3, p.PropertyType), null); return 0; }
            FieldInfo f = key != null ? t.GetField(key, Inst) : null;
            if (f != null) { f.SetValue(o, ToLua.CheckValue(l, 3, f.FieldType)); return 0; }
            IDictionary dict = o as IDictionary;
            if (dict != null && t.IsGenericType)
            {
                Type[] ga = t.GetGenericArguments();
                dict[ToLua.CheckValue(l, 2, ga[0])] = ToLua.CheckValue(l, 3, ga[1]);
                return 0;
            }
            throw new LuaException("field or property " + key + " does not exist or is read-only in " + LuaMisc.GetTypeName(t));
        }

        static int FallbackLen(IntPtr l)
        {
            ICollection c = ToLua.ToObject(l, 1) as ICollection;
            LuaDLL.lua_pushinteger(l, c != null ? c.Count : 0);
            return 1;
        }

        // A Delegate object called from Lua.
        static int FallbackCall(IntPtr l)
        {
            Delegate d = ToLua.ToObject(l, 1) as Delegate;
            if (d == null) throw new LuaException("attempt to call a C# object");
            ParameterInfo[] ps = d.Method.GetParameters();
            object[] args = new object[ps.Length];
            for (int i = 0; i < ps.Length; i++) args[i] = ToLua.CheckValue(l, i + 2, ps[i].ParameterType);
            object ret;
            try { ret = d.DynamicInvoke(args); }
            catch (TargetInvocationException e) { throw e.InnerException ?? e; }
            if (d.Method.ReturnType == typeof(void)) return 0;
            ToLua.Push(l, ret);
            return 1;
        }
    }
}
