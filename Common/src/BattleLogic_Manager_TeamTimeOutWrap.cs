/*
 * Exposes the BattleLogic.Manager.TeamTimeOut class to Lua scripts through ToLua. Register adds a
 * constructor, a string conversion and three read-write fields to the Lua class table, each
 * pointing at one of the static callbacks below. Each callback reads its receiver from Lua stack
 * slot 1 and, for setters, the new value from slot 2, then returns how many values it left on the
 * Lua stack. C# exceptions are caught and passed to ToLua so they surface as Lua errors rather
 * than escaping the native callback.
 */
using LuaInterface;
using System;
using System.Collections.Generic;
using UnityEngine;
using Debugger = LuaInterface.Debugger;

public class BattleLogic_Manager_TeamTimeOutWrap
{
    /// <summary>
    /// The BeginClass and EndClass pair brackets the entries, so any new member must be registered
    /// between them.
    /// </summary>
    public static void Register(LuaState L)
    {
        L.BeginClass(typeof(BattleLogic.Manager.TeamTimeOut), typeof(System.Object), null);
        L.RegFunction("New", _CreateBattleLogic_Manager_TeamTimeOut);
        L.RegFunction("__tostring", ToLua.op_ToString);
        L.RegVar("TotalCount", get_TotalCount, set_TotalCount);
        L.RegVar("TimeOutList", get_TimeOutList, set_TimeOutList);
        // Lua scripts must use this exact spelling, LastStaminaIimeOutFrame, because this string
        // is the key they index.
        L.RegVar("LastStaminaIimeOutFrame", get_LastStaminaIimeOutFrame, set_LastStaminaIimeOutFrame);
        L.EndClass();
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateBattleLogic_Manager_TeamTimeOut(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 0)
            {
                BattleLogic.Manager.TeamTimeOut obj = new BattleLogic.Manager.TeamTimeOut();
                // Returning 1 hands the new object back to Lua as the single result.
                ToLua.PushObject(L, obj);
                return 1;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: BattleLogic.Manager.TeamTimeOut.New");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_TotalCount(IntPtr L)
    {
        // Declared outside the try so the catch block can pass the receiver, possibly still null,
        // to toluaL_exception for its error text.
        object obj = null;

        try
        {
            obj = ToLua.ToObject(L, 1);
            // A receiver of another type fails this cast, and the resulting exception is reported
            // through the catch below.
            BattleLogic.Manager.TeamTimeOut o = (BattleLogic.Manager.TeamTimeOut)obj;
            int ret = o.TotalCount;
            // Getters push one value and return 1; the setters further down return 0 because they
            // push nothing.
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index TotalCount on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_TimeOutList(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = ToLua.ToObject(L, 1);
            BattleLogic.Manager.TeamTimeOut o = (BattleLogic.Manager.TeamTimeOut)obj;
            System.Collections.Generic.List<BattleLogic.Manager.TimeOutEntity> ret = o.TimeOutList;
            // The list reaches Lua as a ToLua object, so Lua code works with it through the List
            // binding rather than as a plain table.
            ToLua.PushSealed(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index TimeOutList on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_LastStaminaIimeOutFrame(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = ToLua.ToObject(L, 1);
            BattleLogic.Manager.TeamTimeOut o = (BattleLogic.Manager.TeamTimeOut)obj;
            int ret = o.LastStaminaIimeOutFrame;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index LastStaminaIimeOutFrame on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_TotalCount(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = ToLua.ToObject(L, 1);
            BattleLogic.Manager.TeamTimeOut o = (BattleLogic.Manager.TeamTimeOut)obj;
            // luaL_checknumber raises a Lua error when slot 2 is not a number; the int cast drops
            // the fraction, so 3.7 stores 3 and -2.5 stores -2.
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            o.TotalCount = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index TotalCount on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_TimeOutList(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = ToLua.ToObject(L, 1);
            BattleLogic.Manager.TeamTimeOut o = (BattleLogic.Manager.TeamTimeOut)obj;
            // CheckObject raises a Lua error when slot 2 is not this list type, so the field is
            // only replaced by a matching list.
            System.Collections.Generic.List<BattleLogic.Manager.TimeOutEntity> arg0 = (System.Collections.Generic.List<BattleLogic.Manager.TimeOutEntity>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<BattleLogic.Manager.TimeOutEntity>));
            o.TimeOutList = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index TimeOutList on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_LastStaminaIimeOutFrame(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = ToLua.ToObject(L, 1);
            BattleLogic.Manager.TeamTimeOut o = (BattleLogic.Manager.TeamTimeOut)obj;
            // Same conversion as TotalCount: a frame value of 120.9 sent from Lua is stored as
            // 120.
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            o.LastStaminaIimeOutFrame = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index LastStaminaIimeOutFrame on a nil value");
        }
    }
}
