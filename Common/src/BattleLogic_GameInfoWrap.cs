/*
 * Exposes BattleLogic.GameInfo to Lua through ToLua. Register builds one Lua class table in which
 * each function, variable and constant maps to a static callback below. Each callback reads its
 * arguments from the Lua stack, converts them to C# types, calls the matching GameInfo member and
 * pushes at most one result. With colon syntax the GameInfo instance sits in slot 1. Overloads are
 * chosen by argument count, or in one case by argument type, and shorter forms fill in fixed
 * defaults. Exceptions are caught and reported to Lua as errors, and Register must run before Lua
 * can call New or any member.
 */
using System;
using LuaInterface;

/// <summary>
/// The wrapper keeps no fields, so each callback works only on the objects it finds on the Lua
/// stack. The same callbacks therefore serve any number of GameInfo instances without sharing state
/// between them.
/// </summary>
public class BattleLogic_GameInfoWrap
{
    /// <summary>
    /// Builds the Lua-side class for GameInfo in one pass. Every RegFunction, RegVar and
    /// RegConstant call between BeginClass and EndClass adds an entry to that one class table, so
    /// none of these calls may be moved outside that pair.
    /// </summary>
    public static void Register(LuaState L)
    {
        // Opens the class table for GameInfo with System.Object as its base. The third argument is
        // null, so no explicit name is passed here.
        L.BeginClass(typeof(BattleLogic.GameInfo), typeof(System.Object), null);
        // The string is the key Lua scripts use, and it is separate from the C# method it routes
        // to. Changing a string breaks every Lua caller even though the C# side still compiles,
        // and two entries with the same string would leave only one reachable.
        L.RegFunction("StartNewRound", StartNewRound);
        L.RegFunction("SetStartRoundType", SetStartRoundType);
        L.RegFunction("ResetTo14", ResetTo14);
        L.RegFunction("GetScoreBoard", GetScoreBoard);
        L.RegFunction("GetBoxScore", GetBoxScore);
        L.RegFunction("Pause", Pause);
        L.RegFunction("Resume", Resume);
        L.RegFunction("ResumeCurRound", ResumeCurRound);
        L.RegFunction("GetAnotherTeam", GetAnotherTeam);
        L.RegFunction("IsGameEventsNotNull", IsGameEventsNotNull);
        L.RegFunction("IsEveryBodyBusy", IsEveryBodyBusy);
        // None of AddGameEvent, PopEvent or ClearEvent pushes a result to Lua. From Lua, the event
        // list itself is reachable only through the gameEvents variable, and the current event
        // through CurEvent, both registered below.
        L.RegFunction("AddGameEvent", AddGameEvent);
        L.RegFunction("PopEvent", PopEvent);
        L.RegFunction("ClearEvent", ClearEvent);
        // RandomSeed is also registered below as a read-write variable, so Lua scripts can assign
        // the seed directly as well as call RandomNext and RandomSpeed.
        L.RegFunction("RandomNext", RandomNext);
        L.RegFunction("RandomSpeed", RandomSpeed);
        L.RegFunction("SetOver", SetOver);
        L.RegFunction("IsOver", IsOver);
        L.RegFunction("FinishGame", FinishGame);
        L.RegFunction("IsNotOver", IsNotOver);
        L.RegFunction("AddGameInfo", AddGameInfo);
        L.RegFunction("AddLog", AddLog);
        L.RegFunction("AddPoint", AddPoint);
        L.RegFunction("AddTeamPoint", AddTeamPoint);
        L.RegFunction("GetPoint", GetPoint);
        L.RegFunction("GetTotalPoint", GetTotalPoint);
        L.RegFunction("AddPersoanlBoxScore", AddPersoanlBoxScore);
        L.RegFunction("GetPersonalBoxScore", GetPersonalBoxScore);
        L.RegFunction("GetTeamBoxScore", GetTeamBoxScore);
        L.RegFunction("AddGameFrame", AddGameFrame);
        L.RegFunction("SetAllPlayerTask", SetAllPlayerTask);
        L.RegFunction("ClearAllPlayerTask", ClearAllPlayerTask);
        L.RegFunction("Clear3SecondData", Clear3SecondData);
        L.RegFunction("ClearEightSecondData", ClearEightSecondData);
        L.RegFunction("SetBallOwner", SetBallOwner);
        L.RegFunction("SetBallOwnTeam", SetBallOwnTeam);
        L.RegFunction("ChangeDefSpecialTac", ChangeDefSpecialTac);
        L.RegFunction("ResetPosDef", ResetPosDef);
        L.RegFunction("ClearSingleAttacker", ClearSingleAttacker);
        L.RegFunction("ClearCrossOverDeBuff", ClearCrossOverDeBuff);
        L.RegFunction("IsInBounds", IsInBounds);
        L.RegFunction("IsFramePassed", IsFramePassed);
        L.RegFunction("ClearBallOwner", ClearBallOwner);
        L.RegFunction("IsInFoulTrouble", IsInFoulTrouble);
        L.RegFunction("GetPlayerExpectHanlder", GetPlayerExpectHanlder);
        L.RegFunction("GetPlayerExpectNormal", GetPlayerExpectNormal);
        // Init and Update are ordinary registered functions with no special lifecycle hook in this
        // binding. Lua code must call them explicitly on an instance for them to run.
        L.RegFunction("Init", Init);
        L.RegFunction("Update", Update);
        L.RegFunction("RestoreAllPlayerStaminaOnBench", RestoreAllPlayerStaminaOnBench);
        L.RegFunction("DoInjury", DoInjury);
        L.RegFunction("IsEventHappenByPlayerAttr", IsEventHappenByPlayerAttr);
        L.RegFunction("IsEventHappenBy2PlayerAnd2Param", IsEventHappenBy2PlayerAnd2Param);
        L.RegFunction("IsEventHappenBy2PlayerAnd1Param", IsEventHappenBy2PlayerAnd1Param);
        L.RegFunction("IsEventHappen", IsEventHappen);
        L.RegFunction("IsEventHappenZeroToOne", IsEventHappenZeroToOne);
        L.RegFunction("AddExtraBoxScore", AddExtraBoxScore);
        L.RegFunction("StartHighLight", StartHighLight);
        L.RegFunction("EndHighLight", EndHighLight);
        L.RegFunction("GetHighLightScenes", GetHighLightScenes);
        L.RegFunction("GetAllHighLightRuns", GetAllHighLightRuns);
        L.RegFunction("GetCurrentHighLightRun", GetCurrentHighLightRun);
        // New is the Lua-side constructor and is called with dot syntax, GameInfo.New(n). Unlike
        // the instance methods, it has no self in slot 1, so its one argument is the whole stack.
        L.RegFunction("New", _CreateBattleLogic_GameInfo);
        // __tostring is the metamethod Lua's tostring uses on this userdata. ToLua.op_ToString
        // forwards it to the C# object's ToString.
        L.RegFunction("__tostring", ToLua.op_ToString);
        // RegVar pairs a getter callback with a setter callback, so Lua reads and writes
        // obj.IsHomeAdvatage as if it were a plain table field while each access runs C# code.
        L.RegVar("IsHomeAdvatage", get_IsHomeAdvatage, set_IsHomeAdvatage);
        L.RegVar("gameEvents", get_gameEvents, set_gameEvents);
        L.RegVar("DisManager", get_DisManager, set_DisManager);
        L.RegVar("CurEvent", get_CurEvent, set_CurEvent);
        L.RegVar("BuzzerBeater", get_BuzzerBeater, set_BuzzerBeater);
        L.RegVar("Ball", get_Ball, set_Ball);
        L.RegVar("TeamRaingMgr", get_TeamRaingMgr, set_TeamRaingMgr);
        L.RegVar("TimeOutManager", get_TimeOutManager, set_TimeOutManager);
        // RegConstant stores a fixed number in the class table at registration time. Lua reads 2
        // here whatever GameInfo itself holds, so these literals only stay in step with the C#
        // side if they are edited together.
        L.RegConstant("TeamCount", 2);
        L.RegVar("Teams", get_Teams, set_Teams);
        // DefaultFinishTime (2880) is exactly four times QuarterFinishTime (720), while
        // OverTimeFinishTime (300) is unrelated by multiple. All three reach Lua as the literals
        // written here.
        L.RegConstant("QuarterFinishTime", 720);
        L.RegConstant("OverTimeFinishTime", 300);
        L.RegConstant("DefaultFinishTime", 2880);
        L.RegVar("QuaterOverFrame", get_QuaterOverFrame, set_QuaterOverFrame);
        L.RegVar("ThisRoundStartType", get_ThisRoundStartType, set_ThisRoundStartType);
        L.RegVar("Frame", get_Frame, set_Frame);
        L.RegVar("LastCalcPhysical", get_LastCalcPhysical, set_LastCalcPhysical);
        L.RegVar("RefreshPhysicalCycle", get_RefreshPhysicalCycle, set_RefreshPhysicalCycle);
        L.RegVar("RefreshPhysicalCycleOnSecond", get_RefreshPhysicalCycleOnSecond, set_RefreshPhysicalCycleOnSecond);
        L.RegVar("OneSecondRestoreStamina", get_OneSecondRestoreStamina, set_OneSecondRestoreStamina);
        L.RegVar("DefTeam", get_DefTeam, set_DefTeam);
        L.RegVar("RandomSeed", get_RandomSeed, set_RandomSeed);
        L.RegVar("TacShot", get_TacShot, set_TacShot);
        L.RegVar("GameStatus", get_GameStatus, set_GameStatus);
        L.RegVar("LastChangeFrame", get_LastChangeFrame, set_LastChangeFrame);
        // A null setter makes LeftField read-only through this binding. The same holds for each
        // RegVar below registered with null: RightField, CurRound, CurRoundRemaingTime, GameFrame,
        // GameTotalTime, TotalFrame, QuarterTime, GameFinishTime, QuarterFrame, AttackTeam,
        // LeftToRight and RightToLeft.
        L.RegVar("LeftField", get_LeftField, null);
        L.RegVar("RightField", get_RightField, null);
        L.RegVar("HomeTeam", get_HomeTeam, set_HomeTeam);
        L.RegVar("AwayTeam", get_AwayTeam, set_AwayTeam);
        L.RegVar("CurRound", get_CurRound, null);
        L.RegVar("CurRoundRemaingTime", get_CurRoundRemaingTime, null);
        L.RegVar("RealFinishTime", get_RealFinishTime, set_RealFinishTime);
        L.RegVar("IsPause", get_IsPause, set_IsPause);
        L.RegVar("GameFrame", get_GameFrame, null);
        L.RegVar("GameTotalTime", get_GameTotalTime, null);
        L.RegVar("TotalFrame", get_TotalFrame, null);
        L.RegVar("Quarter", get_Quarter, set_Quarter);
        L.RegVar("QuarterTime", get_QuarterTime, null);
        L.RegVar("GameFinishTime", get_GameFinishTime, null);
        L.RegVar("QuarterFrame", get_QuarterFrame, null);
        L.RegVar("AttackTeam", get_AttackTeam, null);
        L.RegVar("LastAttackTeam", get_LastAttackTeam, set_LastAttackTeam);
        L.RegVar("StartGameJumpWinTeam", get_StartGameJumpWinTeam, set_StartGameJumpWinTeam);
        L.RegVar("LeftToRight", get_LeftToRight, null);
        L.RegVar("RightToLeft", get_RightToLeft, null);
        // Closes the table opened by BeginClass. Any registration placed after this line would not
        // land on the GameInfo class.
        L.EndClass();
    }

    /// <summary>
    /// Lua constructor: builds a GameInfo from one number and pushes the new object as userdata,
    /// returning 1 so Lua receives exactly that value. Any other argument count is reported as an
    /// error naming GameInfo.New.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _CreateBattleLogic_GameInfo(IntPtr L)
    {
        try
        {
            // lua_gettop returns the number of values on the stack, which in a callback like this
            // is the number of arguments Lua passed. Every overload choice below is based on this
            // count.
            int count = LuaDLL.lua_gettop(L);

            // Exactly one argument is accepted. GameInfo.New() with count 0 and GameInfo.New(1, 2)
            // with count 2 both fall through to the error branch.
            if (count == 1)
            {
                // luaL_checknumber raises a Lua error for non-numeric input, and the cast to int
                // drops any fraction toward zero. For example, GameInfo.New(3.7) constructs with 3
                // and GameInfo.New(-3.7) with -3.
                int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
                BattleLogic.GameInfo obj = new BattleLogic.GameInfo(arg0);
                ToLua.PushObject(L, obj);
                return 1;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: BattleLogic.GameInfo.New");
            }
        }
        catch (Exception e)
        {
            // Exceptions from the GameInfo constructor or from argument checks are turned into a
            // Lua error here. They surface in the calling script instead of unwinding through the
            // native Lua call.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Two call forms are chosen by count. obj:StartNewRound() passes StartNewRoundType.Default,
    /// and obj:StartNewRound(t) passes t. The count includes self, so 1 means no extra argument,
    /// and nothing is pushed, so Lua receives no return value.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int StartNewRound(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 1)
            {
                // The generic CheckObject confirms slot 1 holds a GameInfo and raises a Lua error
                // otherwise. This is why calling with dot syntax and no instance fails here rather
                // than deeper in GameInfo.
                BattleLogic.GameInfo obj = (BattleLogic.GameInfo)ToLua.CheckObject<BattleLogic.GameInfo>(L, 1);
                obj.StartNewRound(BattleLogic.StartNewRoundType.Default);
                return 0;
            }
            else if (count == 2)
            {
                BattleLogic.GameInfo obj = (BattleLogic.GameInfo)ToLua.CheckObject<BattleLogic.GameInfo>(L, 1);
                // Enum arguments are fetched with the non-generic CheckObject against the exact
                // enum type and then unboxed by the cast. A value of another type in slot 2 is
                // reported as an error before StartNewRound runs.
                BattleLogic.StartNewRoundType arg0 = (BattleLogic.StartNewRoundType)ToLua.CheckObject(L, 2, typeof(BattleLogic.StartNewRoundType));
                obj.StartNewRound(arg0);
                return 0;
            }
            else
            {
                // Reached for counts 0 or 3 and above. The message names the method so a script
                // author can see which binding rejected the call.
                return LuaDLL.luaL_throw(L, "invalid arguments to method: BattleLogic.GameInfo.StartNewRound");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Fixed-arity wrapper: stores a StartNewRoundType through GameInfo.SetStartRoundType and
    /// returns nothing. It takes the same enum that StartNewRound accepts optionally, but here the
    /// argument is mandatory.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetStartRoundType(IntPtr L)
    {
        try
        {
            // CheckArgsCount requires exactly self plus one argument. Any other count raises a Lua
            // error before GameInfo is touched, unlike the count-dispatching wrappers, which reach
            // luaL_throw only after trying each branch.
            ToLua.CheckArgsCount(L, 2);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)ToLua.CheckObject<BattleLogic.GameInfo>(L, 1);
            BattleLogic.StartNewRoundType arg0 = (BattleLogic.StartNewRoundType)ToLua.CheckObject(L, 2, typeof(BattleLogic.StartNewRoundType));
            obj.SetStartRoundType(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Passes one boolean to GameInfo.ResetTo14 and returns nothing to Lua. The count must be
    /// exactly 2, self plus the flag.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int ResetTo14(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)ToLua.CheckObject<BattleLogic.GameInfo>(L, 1);
            // luaL_checkboolean requires a real Lua boolean in slot 2. A number or string there is
            // reported as an error rather than being read with Lua truthiness.
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.ResetTo14(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Returns the ScoreBoard from GameInfo.GetScoreBoard as a userdata. Only self is accepted, and
    /// the single pushed value makes the function return 1 to Lua.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetScoreBoard(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)ToLua.CheckObject<BattleLogic.GameInfo>(L, 1);
            BattleLogic.ScoreBoard ret = obj.GetScoreBoard();
            // PushObject wraps the class instance as userdata, and returning 1 tells Lua one
            // result is on the stack above the arguments.
            ToLua.PushObject(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Same shape as GetScoreBoard, but it pushes the BoxScore object from GameInfo.GetBoxScore.
    /// For single statistics, GetPersonalBoxScore and GetTeamBoxScore below return strings instead
    /// of an object.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetBoxScore(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)ToLua.CheckObject<BattleLogic.GameInfo>(L, 1);
            BattleLogic.BoxScore ret = obj.GetBoxScore();
            ToLua.PushObject(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Forwards to GameInfo.Pause with no arguments beyond self. IsPause is also exposed as a
    /// writable variable below, so Lua can read that flag without calling a method.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Pause(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)ToLua.CheckObject<BattleLogic.GameInfo>(L, 1);
            obj.Pause();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Forwards to GameInfo.Resume. It takes only self, and any extra argument makes CheckArgsCount
    /// raise an error.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Resume(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)ToLua.CheckObject<BattleLogic.GameInfo>(L, 1);
            obj.Resume();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Forwards to GameInfo.ResumeCurRound with self only. It is a separate entry point from
    /// Resume, and neither pushes a result.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int ResumeCurRound(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)ToLua.CheckObject<BattleLogic.GameInfo>(L, 1);
            obj.ResumeCurRound();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes self and a Team, and pushes the Team that GameInfo.GetAnotherTeam returns for it.
    /// CheckObject&lt;Team&gt; rejects any value in slot 2 that is not a Team userdata.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetAnotherTeam(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)ToLua.CheckObject<BattleLogic.GameInfo>(L, 1);
            BattleLogic.Team arg0 = (BattleLogic.Team)ToLua.CheckObject<BattleLogic.Team>(L, 2);
            BattleLogic.Team ret = obj.GetAnotherTeam(arg0);
            ToLua.PushObject(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Reads a FluentBehaviourTree.TimeData from slot 2 and pushes the boolean GameInfo returns.
    /// The TimeData argument is mandatory, so a call with only self fails the count check.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int IsGameEventsNotNull(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)ToLua.CheckObject<BattleLogic.GameInfo>(L, 1);
            // StackTraits<T>.Check is ToLua's typed conversion for T. It raises a Lua error if
            // slot 2 cannot be converted to TimeData.
            FluentBehaviourTree.TimeData arg0 = StackTraits<FluentBehaviourTree.TimeData>.Check(L, 2);
            bool ret = obj.IsGameEventsNotNull(arg0);
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Same argument shape as IsGameEventsNotNull, self plus a TimeData, and it pushes
    /// GameInfo.IsEveryBodyBusy's answer as a Lua boolean.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int IsEveryBodyBusy(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)ToLua.CheckObject<BattleLogic.GameInfo>(L, 1);
            FluentBehaviourTree.TimeData arg0 = StackTraits<FluentBehaviourTree.TimeData>.Check(L, 2);
            bool ret = obj.IsEveryBodyBusy(arg0);
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Passes one GameEvent userdata to GameInfo.AddGameEvent. Nothing is pushed back, so a script
    /// that needs to inspect events afterwards goes through the gameEvents or CurEvent variables.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int AddGameEvent(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)ToLua.CheckObject<BattleLogic.GameInfo>(L, 1);
            BattleLogic.GameEvent arg0 = (BattleLogic.GameEvent)ToLua.CheckObject<BattleLogic.GameEvent>(L, 2);
            obj.AddGameEvent(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Calls GameInfo.PopEvent with self only. The wrapper discards nothing because it pushes no
    /// value at all, so Lua always gets zero results.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int PopEvent(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)ToLua.CheckObject<BattleLogic.GameInfo>(L, 1);
            obj.PopEvent();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Calls GameInfo.ClearEvent with self only and returns no value to Lua.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int ClearEvent(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)ToLua.CheckObject<BattleLogic.GameInfo>(L, 1);
            obj.ClearEvent();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Two overloads are chosen by count alone: self only calls RandomNext(), and self plus two
    /// numbers calls RandomNext(a, b). Both push an integer. A call with exactly one extra argument
    /// has count 2, matches neither branch and is rejected.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int RandomNext(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 1)
            {
                BattleLogic.GameInfo obj = (BattleLogic.GameInfo)ToLua.CheckObject<BattleLogic.GameInfo>(L, 1);
                int ret = obj.RandomNext();
                LuaDLL.lua_pushinteger(L, ret);
                return 1;
            }
            else if (count == 3)
            {
                BattleLogic.GameInfo obj = (BattleLogic.GameInfo)ToLua.CheckObject<BattleLogic.GameInfo>(L, 1);
                // Both bounds are truncated to int before the call. For example,
                // obj:RandomNext(1.9, 10.2) calls RandomNext(1, 10).
                int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
                int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
                int ret = obj.RandomNext(arg0, arg1);
                LuaDLL.lua_pushinteger(L, ret);
                return 1;
            }
            else
            {
                // Also reached for count 2, that is obj:RandomNext(x), since no one-argument
                // overload is bound.
                return LuaDLL.luaL_throw(L, "invalid arguments to method: BattleLogic.GameInfo.RandomNext");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Pushes the int from GameInfo.RandomSpeed. It accepts self only.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int RandomSpeed(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)ToLua.CheckObject<BattleLogic.GameInfo>(L, 1);
            int ret = obj.RandomSpeed();
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Calls GameInfo.SetOver with self only. Lua can then query the state through IsOver or
    /// IsNotOver below, both of which are separate calls into GameInfo.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetOver(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)ToLua.CheckObject<BattleLogic.GameInfo>(L, 1);
            obj.SetOver();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Pushes GameInfo.IsOver as a Lua boolean. This wrapper does not derive it from IsNotOver;
    /// each is a direct forward.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int IsOver(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)ToLua.CheckObject<BattleLogic.GameInfo>(L, 1);
            bool ret = obj.IsOver();
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Calls GameInfo.FinishGame with self only and pushes nothing. It is bound separately from
    /// SetOver.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int FinishGame(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)ToLua.CheckObject<BattleLogic.GameInfo>(L, 1);
            obj.FinishGame();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Pushes GameInfo.IsNotOver as a Lua boolean, forwarded directly rather than computed as the
    /// negation of IsOver here.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int IsNotOver(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)ToLua.CheckObject<BattleLogic.GameInfo>(L, 1);
            bool ret = obj.IsNotOver();
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Five call forms are chosen by count. With one extra argument, it must be a
    /// PlayByPlayContent. With two to five extra arguments, the first is an EPlayeByPlayType and
    /// the rest are 64-bit integers, with absent trailing ones passed as 0L. For example,
    /// obj:AddGameInfo(t, 7, 9) has count 4 and calls AddGameInfo(t, 7, 9, 0, 0).
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int AddGameInfo(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            // Count 2 selects the content-object overload. A type value in slot 2 with nothing
            // after it fails the PlayByPlayContent check rather than falling through to the enum
            // form.
            if (count == 2)
            {
                BattleLogic.GameInfo obj = (BattleLogic.GameInfo)ToLua.CheckObject<BattleLogic.GameInfo>(L, 1);
                BattleLogic.PlayByPlayContent arg0 = (BattleLogic.PlayByPlayContent)ToLua.CheckObject<BattleLogic.PlayByPlayContent>(L, 2);
                obj.AddGameInfo(arg0);
                return 0;
            }
            else if (count == 3)
            {
                BattleLogic.GameInfo obj = (BattleLogic.GameInfo)ToLua.CheckObject<BattleLogic.GameInfo>(L, 1);
                BattleLogic.EPlayeByPlayType arg0 = (BattleLogic.EPlayeByPlayType)ToLua.CheckObject(L, 2, typeof(BattleLogic.EPlayeByPlayType));
                // tolua_checkint64 reads the argument as a long instead of truncating to int as
                // the luaL_checknumber paths do, so values wider than 32 bits keep their range.
                long arg1 = LuaDLL.tolua_checkint64(L, 3);
                // The zeros fill the three trailing parameters. Because of this, GameInfo cannot
                // tell an explicit 0 from an omitted argument.
                obj.AddGameInfo(arg0, arg1, 0L, 0L, 0L);
                return 0;
            }
            else if (count == 4)
            {
                BattleLogic.GameInfo obj = (BattleLogic.GameInfo)ToLua.CheckObject<BattleLogic.GameInfo>(L, 1);
                BattleLogic.EPlayeByPlayType arg0 = (BattleLogic.EPlayeByPlayType)ToLua.CheckObject(L, 2, typeof(BattleLogic.EPlayeByPlayType));
                long arg1 = LuaDLL.tolua_checkint64(L, 3);
                long arg2 = LuaDLL.tolua_checkint64(L, 4);
                obj.AddGameInfo(arg0, arg1, arg2, 0L, 0L);
                return 0;
            }
            else if (count == 5)
            {
                BattleLogic.GameInfo obj = (BattleLogic.GameInfo)ToLua.CheckObject<BattleLogic.GameInfo>(L, 1);
                BattleLogic.EPlayeByPlayType arg0 = (BattleLogic.EPlayeByPlayType)ToLua.CheckObject(L, 2, typeof(BattleLogic.EPlayeByPlayType));
                long arg1 = LuaDLL.tolua_checkint64(L, 3);
                long arg2 = LuaDLL.tolua_checkint64(L, 4);
                long arg3 = LuaDLL.tolua_checkint64(L, 5);
                obj.AddGameInfo(arg0, arg1, arg2, arg3, 0L);
                return 0;
            }
            else if (count == 6)
            {
                BattleLogic.GameInfo obj = (BattleLogic.GameInfo)ToLua.CheckObject<BattleLogic.GameInfo>(L, 1);
                BattleLogic.EPlayeByPlayType arg0 = (BattleLogic.EPlayeByPlayType)ToLua.CheckObject(L, 2, typeof(BattleLogic.EPlayeByPlayType));
                long arg1 = LuaDLL.tolua_checkint64(L, 3);
                long arg2 = LuaDLL.tolua_checkint64(L, 4);
                long arg3 = LuaDLL.tolua_checkint64(L, 5);
                long arg4 = LuaDLL.tolua_checkint64(L, 6);
                obj.AddGameInfo(arg0, arg1, arg2, arg3, arg4);
                return 0;
            }
            else
            {
                // Reached for count 1 (self only) or seven and more, since AddGameInfo needs at
                // least a content object or a type.
                return LuaDLL.luaL_throw(L, "invalid arguments to method: BattleLogic.GameInfo.AddGameInfo");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Passes one string to GameInfo.AddLog. ToLua.CheckString fetches slot 2, and the count must
    /// be exactly 2.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int AddLog(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)ToLua.CheckObject<BattleLogic.GameInfo>(L, 1);
            string arg0 = ToLua.CheckString(L, 2);
            obj.AddLog(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Argument order is Player, points, ShotType, and the count must be exactly 4 including self.
    /// The point value is truncated to int, so 2.5 is credited as 2.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int AddPoint(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 4);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)ToLua.CheckObject<BattleLogic.GameInfo>(L, 1);
            BattleLogic.Player arg0 = (BattleLogic.Player)ToLua.CheckObject<BattleLogic.Player>(L, 2);
            int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
            BattleLogic.ShotType arg2 = (BattleLogic.ShotType)ToLua.CheckObject(L, 4, typeof(BattleLogic.ShotType));
            obj.AddPoint(arg0, arg1, arg2);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes a TeamType and an int amount and calls GameInfo.AddTeamPoint. The target is named by
    /// enum here, whereas AddPoint identifies a Player object.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int AddTeamPoint(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 3);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)ToLua.CheckObject<BattleLogic.GameInfo>(L, 1);
            BattleLogic.TeamType arg0 = (BattleLogic.TeamType)ToLua.CheckObject(L, 2, typeof(BattleLogic.TeamType));
            int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
            obj.AddTeamPoint(arg0, arg1);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes a TeamType and an int, and pushes the int GameInfo.GetPoint returns. The second
    /// argument is truncated like every luaL_checknumber value in this binding.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetPoint(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 3);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)ToLua.CheckObject<BattleLogic.GameInfo>(L, 1);
            BattleLogic.TeamType arg0 = (BattleLogic.TeamType)ToLua.CheckObject(L, 2, typeof(BattleLogic.TeamType));
            int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
            int ret = obj.GetPoint(arg0, arg1);
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Pushes GameInfo.GetTotalPoint for one TeamType. It requires exactly self plus the enum.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetTotalPoint(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)ToLua.CheckObject<BattleLogic.GameInfo>(L, 1);
            BattleLogic.TeamType arg0 = (BattleLogic.TeamType)ToLua.CheckObject(L, 2, typeof(BattleLogic.TeamType));
            int ret = obj.GetTotalPoint(arg0);
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Two forms: count 4 passes true as the final flag, and count 5 passes the caller's boolean.
    /// The Player, BoxScoreType and truncated int come first in both forms.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int AddPersoanlBoxScore(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 4)
            {
                BattleLogic.GameInfo obj = (BattleLogic.GameInfo)ToLua.CheckObject<BattleLogic.GameInfo>(L, 1);
                BattleLogic.Player arg0 = (BattleLogic.Player)ToLua.CheckObject<BattleLogic.Player>(L, 2);
                BattleLogic.BoxScoreType arg1 = (BattleLogic.BoxScoreType)ToLua.CheckObject(L, 3, typeof(BattleLogic.BoxScoreType));
                int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
                // The fixed true is what a script gets by omitting the fifth argument. Passing
                // false explicitly is the only way to reach AddPersoanlBoxScore with false.
                obj.AddPersoanlBoxScore(arg0, arg1, arg2, true);
                return 0;
            }
            else if (count == 5)
            {
                BattleLogic.GameInfo obj = (BattleLogic.GameInfo)ToLua.CheckObject<BattleLogic.GameInfo>(L, 1);
                BattleLogic.Player arg0 = (BattleLogic.Player)ToLua.CheckObject<BattleLogic.Player>(L, 2);
                BattleLogic.BoxScoreType arg1 = (BattleLogic.BoxScoreType)ToLua.CheckObject(L, 3, typeof(BattleLogic.BoxScoreType));
                int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
                bool arg3 = LuaDLL.luaL_checkboolean(L, 5);
                obj.AddPersoanlBoxScore(arg0, arg1, arg2, arg3);
                return 0;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to method: BattleLogic.GameInfo.AddPersoanlBoxScore");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Looks up one statistic by TeamType, a 64-bit id and a BoxScoreType, and pushes the result as
    /// a Lua string. The id is read with tolua_checkint64, so it is not truncated to int.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetPersonalBoxScore(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 4);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)ToLua.CheckObject<BattleLogic.GameInfo>(L, 1);
            BattleLogic.TeamType arg0 = (BattleLogic.TeamType)ToLua.CheckObject(L, 2, typeof(BattleLogic.TeamType));
            long arg1 = LuaDLL.tolua_checkint64(L, 3);
            BattleLogic.BoxScoreType arg2 = (BattleLogic.BoxScoreType)ToLua.CheckObject(L, 4, typeof(BattleLogic.BoxScoreType));
            string ret = obj.GetPersonalBoxScore(arg0, arg1, arg2);
            // lua_pushstring converts the C# string to a Lua string, so callers receive text even
            // for numeric statistics.
            LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Like GetPersonalBoxScore but without the id: TeamType and BoxScoreType select a team-level
    /// value, pushed as a string.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetTeamBoxScore(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 3);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)ToLua.CheckObject<BattleLogic.GameInfo>(L, 1);
            BattleLogic.TeamType arg0 = (BattleLogic.TeamType)ToLua.CheckObject(L, 2, typeof(BattleLogic.TeamType));
            BattleLogic.BoxScoreType arg1 = (BattleLogic.BoxScoreType)ToLua.CheckObject(L, 3, typeof(BattleLogic.BoxScoreType));
            string ret = obj.GetTeamBoxScore(arg0, arg1);
            LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Three forms are chosen by count. obj:AddGameFrame() calls AddGameFrame(1, false),
    /// obj:AddGameFrame(n) calls AddGameFrame(n, false), and obj:AddGameFrame(n, b) passes both
    /// values.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int AddGameFrame(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 1)
            {
                BattleLogic.GameInfo obj = (BattleLogic.GameInfo)ToLua.CheckObject<BattleLogic.GameInfo>(L, 1);
                // The literal 1 and false are the defaults this binding applies. A Lua caller
                // wanting a different flag must also pass the frame count explicitly.
                obj.AddGameFrame(1, false);
                return 0;
            }
            else if (count == 2)
            {
                BattleLogic.GameInfo obj = (BattleLogic.GameInfo)ToLua.CheckObject<BattleLogic.GameInfo>(L, 1);
                int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
                obj.AddGameFrame(arg0, false);
                return 0;
            }
            else if (count == 3)
            {
                BattleLogic.GameInfo obj = (BattleLogic.GameInfo)ToLua.CheckObject<BattleLogic.GameInfo>(L, 1);
                int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
                bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
                obj.AddGameFrame(arg0, arg1);
                return 0;
            }
            else
            {
                // Reached for count 0 or four and more. Count 0 would mean the call had no self at
                // all.
                return LuaDLL.luaL_throw(L, "invalid arguments to method: BattleLogic.GameInfo.AddGameFrame");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes a TaskType, an int and a string, plus an optional int. With count 4 the final argument
    /// is passed as 1, and with count 5 the caller's value is used after truncation.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetAllPlayerTask(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 4)
            {
                BattleLogic.GameInfo obj = (BattleLogic.GameInfo)ToLua.CheckObject<BattleLogic.GameInfo>(L, 1);
                BattleLogic.TaskType arg0 = (BattleLogic.TaskType)ToLua.CheckObject(L, 2, typeof(BattleLogic.TaskType));
                int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
                string arg2 = ToLua.CheckString(L, 4);
                // The literal 1 is the value a four-argument call supplies for the last parameter.
                obj.SetAllPlayerTask(arg0, arg1, arg2, 1);
                return 0;
            }
            else if (count == 5)
            {
                BattleLogic.GameInfo obj = (BattleLogic.GameInfo)ToLua.CheckObject<BattleLogic.GameInfo>(L, 1);
                BattleLogic.TaskType arg0 = (BattleLogic.TaskType)ToLua.CheckObject(L, 2, typeof(BattleLogic.TaskType));
                int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
                string arg2 = ToLua.CheckString(L, 4);
                int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
                obj.SetAllPlayerTask(arg0, arg1, arg2, arg3);
                return 0;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to method: BattleLogic.GameInfo.SetAllPlayerTask");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// With self only it passes TaskType.Unkown; with one extra argument it passes that TaskType.
    /// Other counts are rejected.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int ClearAllPlayerTask(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 1)
            {
                BattleLogic.GameInfo obj = (BattleLogic.GameInfo)ToLua.CheckObject<BattleLogic.GameInfo>(L, 1);
                // TaskType.Unkown is the value this binding substitutes when the script gives no
                // task type.
                obj.ClearAllPlayerTask(BattleLogic.TaskType.Unkown);
                return 0;
            }
            else if (count == 2)
            {
                BattleLogic.GameInfo obj = (BattleLogic.GameInfo)ToLua.CheckObject<BattleLogic.GameInfo>(L, 1);
                BattleLogic.TaskType arg0 = (BattleLogic.TaskType)ToLua.CheckObject(L, 2, typeof(BattleLogic.TaskType));
                obj.ClearAllPlayerTask(arg0);
                return 0;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to method: BattleLogic.GameInfo.ClearAllPlayerTask");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Calls GameInfo.Clear3SecondData with self only. It is a separate entry point from
    /// ClearEightSecondData.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Clear3SecondData(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)ToLua.CheckObject<BattleLogic.GameInfo>(L, 1);
            obj.Clear3SecondData();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Calls GameInfo.ClearEightSecondData with self only and pushes nothing.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int ClearEightSecondData(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)ToLua.CheckObject<BattleLogic.GameInfo>(L, 1);
            obj.ClearEightSecondData();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Passes one Player userdata to GameInfo.SetBallOwner. ClearBallOwner below is the separate
    /// call that takes no player.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetBallOwner(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)ToLua.CheckObject<BattleLogic.GameInfo>(L, 1);
            BattleLogic.Player arg0 = (BattleLogic.Player)ToLua.CheckObject<BattleLogic.Player>(L, 2);
            obj.SetBallOwner(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes a Team rather than a Player and calls GameInfo.SetBallOwnTeam. CheckObject&lt;Team&gt;
    /// rejects a Player in this slot.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetBallOwnTeam(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)ToLua.CheckObject<BattleLogic.GameInfo>(L, 1);
            BattleLogic.Team arg0 = (BattleLogic.Team)ToLua.CheckObject<BattleLogic.Team>(L, 2);
            obj.SetBallOwnTeam(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Calls GameInfo.ChangeDefSpecialTac with self only and returns nothing to Lua.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int ChangeDefSpecialTac(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)ToLua.CheckObject<BattleLogic.GameInfo>(L, 1);
            obj.ChangeDefSpecialTac();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Calls GameInfo.ResetPosDef with self only and returns nothing.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int ResetPosDef(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)ToLua.CheckObject<BattleLogic.GameInfo>(L, 1);
            obj.ResetPosDef();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Calls GameInfo.ClearSingleAttacker with self only and returns nothing.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int ClearSingleAttacker(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)ToLua.CheckObject<BattleLogic.GameInfo>(L, 1);
            obj.ClearSingleAttacker();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Calls GameInfo.ClearCrossOverDeBuff with self only and returns nothing.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int ClearCrossOverDeBuff(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)ToLua.CheckObject<BattleLogic.GameInfo>(L, 1);
            obj.ClearCrossOverDeBuff();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes a BattleLogic.Position userdata and pushes GameInfo.IsInBounds as a boolean. A Lua
    /// table with coordinate fields is not accepted, because CheckObject&lt;Position&gt; requires
    /// the wrapped type.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int IsInBounds(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)ToLua.CheckObject<BattleLogic.GameInfo>(L, 1);
            BattleLogic.Position arg0 = (BattleLogic.Position)ToLua.CheckObject<BattleLogic.Position>(L, 2);
            bool ret = obj.IsInBounds(arg0);
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes two numbers, each truncated to int, and pushes GameInfo.IsFramePassed as a boolean.
    /// The argument order is kept as given, so swapping them changes the question asked.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int IsFramePassed(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 3);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)ToLua.CheckObject<BattleLogic.GameInfo>(L, 1);
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
            bool ret = obj.IsFramePassed(arg0, arg1);
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Calls GameInfo.ClearBallOwner with self only and takes no player.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int ClearBallOwner(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)ToLua.CheckObject<BattleLogic.GameInfo>(L, 1);
            obj.ClearBallOwner();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes a Player and pushes GameInfo.IsInFoulTrouble as a Lua boolean.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int IsInFoulTrouble(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)ToLua.CheckObject<BattleLogic.GameInfo>(L, 1);
            BattleLogic.Player arg0 = (BattleLogic.Player)ToLua.CheckObject<BattleLogic.Player>(L, 2);
            bool ret = obj.IsInFoulTrouble(arg0);
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes a Player and pushes the int from GameInfo.GetPlayerExpectHanlder.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetPlayerExpectHanlder(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)ToLua.CheckObject<BattleLogic.GameInfo>(L, 1);
            BattleLogic.Player arg0 = (BattleLogic.Player)ToLua.CheckObject<BattleLogic.Player>(L, 2);
            int ret = obj.GetPlayerExpectHanlder(arg0);
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Same shape as GetPlayerExpectHanlder, but it forwards to GetPlayerExpectNormal. Both need
    /// exactly self plus one Player.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetPlayerExpectNormal(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)ToLua.CheckObject<BattleLogic.GameInfo>(L, 1);
            BattleLogic.Player arg0 = (BattleLogic.Player)ToLua.CheckObject<BattleLogic.Player>(L, 2);
            int ret = obj.GetPlayerExpectNormal(arg0);
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Two forms: obj:Init() calls Init(true), and obj:Init(b) passes the caller's boolean. Any
    /// other count is rejected.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Init(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 1)
            {
                BattleLogic.GameInfo obj = (BattleLogic.GameInfo)ToLua.CheckObject<BattleLogic.GameInfo>(L, 1);
                // The literal true is applied when Lua omits the flag, so Init(false) only happens
                // when a script passes false explicitly.
                obj.Init(true);
                return 0;
            }
            else if (count == 2)
            {
                BattleLogic.GameInfo obj = (BattleLogic.GameInfo)ToLua.CheckObject<BattleLogic.GameInfo>(L, 1);
                bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
                obj.Init(arg0);
                return 0;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to method: BattleLogic.GameInfo.Init");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Forwards one GameInfo.Update call per Lua call with self only. This binding does not loop or
    /// schedule it.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Update(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)ToLua.CheckObject<BattleLogic.GameInfo>(L, 1);
            obj.Update();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Reads a Common.Fix64 from slot 2 with StackTraits and passes it to
    /// RestoreAllPlayerStaminaOnBench. A plain Lua number is accepted only if Fix64's stack
    /// conversion accepts it.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int RestoreAllPlayerStaminaOnBench(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)ToLua.CheckObject<BattleLogic.GameInfo>(L, 1);
            Common.Fix64 arg0 = StackTraits<Common.Fix64>.Check(L, 2);
            obj.RestoreAllPlayerStaminaOnBench(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Argument order is EInjuryTriggerType, then Player. Both are checked by type before
    /// GameInfo.DoInjury runs, and nothing is returned.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int DoInjury(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 3);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)ToLua.CheckObject<BattleLogic.GameInfo>(L, 1);
            BattleLogic.EInjuryTriggerType arg0 = (BattleLogic.EInjuryTriggerType)ToLua.CheckObject(L, 2, typeof(BattleLogic.EInjuryTriggerType));
            BattleLogic.Player arg1 = (BattleLogic.Player)ToLua.CheckObject<BattleLogic.Player>(L, 3);
            obj.DoInjury(arg0, arg1);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes a Player and an Entity.PlayerAttribute enum, and pushes
    /// GameInfo.IsEventHappenByPlayerAttr as a boolean.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int IsEventHappenByPlayerAttr(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 3);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)ToLua.CheckObject<BattleLogic.GameInfo>(L, 1);
            BattleLogic.Player arg0 = (BattleLogic.Player)ToLua.CheckObject<BattleLogic.Player>(L, 2);
            Entity.PlayerAttribute arg1 = (Entity.PlayerAttribute)ToLua.CheckObject(L, 3, typeof(Entity.PlayerAttribute));
            bool ret = obj.IsEventHappenByPlayerAttr(arg0, arg1);
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Requires exactly seven stack values: self, then two groups of Player, PlayerAttribute and
    /// ParameterEnum. Each group's three values are passed in the order read, so the groups cannot
    /// be interleaved.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int IsEventHappenBy2PlayerAnd2Param(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 7);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)ToLua.CheckObject<BattleLogic.GameInfo>(L, 1);
            BattleLogic.Player arg0 = (BattleLogic.Player)ToLua.CheckObject<BattleLogic.Player>(L, 2);
            Entity.PlayerAttribute arg1 = (Entity.PlayerAttribute)ToLua.CheckObject(L, 3, typeof(Entity.PlayerAttribute));
            Common.TELDEZA.ParameterEnum arg2 = (Common.TELDEZA.ParameterEnum)ToLua.CheckObject(L, 4, typeof(Common.TELDEZA.ParameterEnum));
            BattleLogic.Player arg3 = (BattleLogic.Player)ToLua.CheckObject<BattleLogic.Player>(L, 5);
            Entity.PlayerAttribute arg4 = (Entity.PlayerAttribute)ToLua.CheckObject(L, 6, typeof(Entity.PlayerAttribute));
            Common.TELDEZA.ParameterEnum arg5 = (Common.TELDEZA.ParameterEnum)ToLua.CheckObject(L, 7, typeof(Common.TELDEZA.ParameterEnum));
            bool ret = obj.IsEventHappenBy2PlayerAnd2Param(arg0, arg1, arg2, arg3, arg4, arg5);
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Six stack values: self, a Player with its PlayerAttribute, a second Player with its
    /// PlayerAttribute, then one shared ParameterEnum. This differs from the seven-argument form,
    /// where each player carries its own ParameterEnum.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int IsEventHappenBy2PlayerAnd1Param(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 6);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)ToLua.CheckObject<BattleLogic.GameInfo>(L, 1);
            BattleLogic.Player arg0 = (BattleLogic.Player)ToLua.CheckObject<BattleLogic.Player>(L, 2);
            Entity.PlayerAttribute arg1 = (Entity.PlayerAttribute)ToLua.CheckObject(L, 3, typeof(Entity.PlayerAttribute));
            BattleLogic.Player arg2 = (BattleLogic.Player)ToLua.CheckObject<BattleLogic.Player>(L, 4);
            Entity.PlayerAttribute arg3 = (Entity.PlayerAttribute)ToLua.CheckObject(L, 5, typeof(Entity.PlayerAttribute));
            Common.TELDEZA.ParameterEnum arg4 = (Common.TELDEZA.ParameterEnum)ToLua.CheckObject(L, 6, typeof(Common.TELDEZA.ParameterEnum));
            bool ret = obj.IsEventHappenBy2PlayerAnd1Param(arg0, arg1, arg2, arg3, arg4);
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Overloads are chosen by the type of the single argument rather than by count. A Fix64 goes
    /// to IsEventHappen(Fix64) and an int-compatible value to IsEventHappen(int); anything else is
    /// rejected.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int IsEventHappen(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            // The Fix64 test runs first, so any value that passes TypeChecker.CheckTypes<Fix64> is
            // routed to the Fix64 overload even if it would also pass the int test.
            if (count == 2 && TypeChecker.CheckTypes<Common.Fix64>(L, 2))
            {
                BattleLogic.GameInfo obj = (BattleLogic.GameInfo)ToLua.CheckObject<BattleLogic.GameInfo>(L, 1);
                Common.Fix64 arg0 = StackTraits<Common.Fix64>.To(L, 2);
                bool ret = obj.IsEventHappen(arg0);
                LuaDLL.lua_pushboolean(L, ret);
                return 1;
            }
            else if (count == 2 && TypeChecker.CheckTypes<int>(L, 2))
            {
                BattleLogic.GameInfo obj = (BattleLogic.GameInfo)ToLua.CheckObject<BattleLogic.GameInfo>(L, 1);
                // lua_tonumber is used without a further check because TypeChecker has already
                // accepted slot 2 as an int. The cast then drops any fraction, so 4.8 becomes 4.
                int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
                bool ret = obj.IsEventHappen(arg0);
                LuaDLL.lua_pushboolean(L, ret);
                return 1;
            }
            else
            {
                // Reached when the count is not 2 or when slot 2 is neither a Fix64 nor an
                // int-compatible value.
                return LuaDLL.luaL_throw(L, "invalid arguments to method: BattleLogic.GameInfo.IsEventHappen");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes one Fix64 through StackTraits and pushes GameInfo.IsEventHappenZeroToOne as a boolean.
    /// Unlike IsEventHappen, there is no int overload.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int IsEventHappenZeroToOne(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)ToLua.CheckObject<BattleLogic.GameInfo>(L, 1);
            Common.Fix64 arg0 = StackTraits<Common.Fix64>.Check(L, 2);
            bool ret = obj.IsEventHappenZeroToOne(arg0);
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Argument order is EExtraBoxScore, Player, BoxScoreType and an int truncated from a Lua
    /// number, with the count exactly 5 including self.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int AddExtraBoxScore(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 5);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)ToLua.CheckObject<BattleLogic.GameInfo>(L, 1);
            BattleLogic.EExtraBoxScore arg0 = (BattleLogic.EExtraBoxScore)ToLua.CheckObject(L, 2, typeof(BattleLogic.EExtraBoxScore));
            BattleLogic.Player arg1 = (BattleLogic.Player)ToLua.CheckObject<BattleLogic.Player>(L, 3);
            BattleLogic.BoxScoreType arg2 = (BattleLogic.BoxScoreType)ToLua.CheckObject(L, 4, typeof(BattleLogic.BoxScoreType));
            int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
            obj.AddExtraBoxScore(arg0, arg1, arg2, arg3);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Two forms: with an EHighLightType and a Player, it passes 0 as the third argument; with an
    /// extra number, it passes that number after truncation to int.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int StartHighLight(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 3)
            {
                BattleLogic.GameInfo obj = (BattleLogic.GameInfo)ToLua.CheckObject<BattleLogic.GameInfo>(L, 1);
                BattleLogic.EHighLightType arg0 = (BattleLogic.EHighLightType)ToLua.CheckObject(L, 2, typeof(BattleLogic.EHighLightType));
                BattleLogic.Player arg1 = (BattleLogic.Player)ToLua.CheckObject<BattleLogic.Player>(L, 3);
                // The literal 0 is what a three-value call supplies for the trailing int.
                obj.StartHighLight(arg0, arg1, 0);
                return 0;
            }
            else if (count == 4)
            {
                BattleLogic.GameInfo obj = (BattleLogic.GameInfo)ToLua.CheckObject<BattleLogic.GameInfo>(L, 1);
                BattleLogic.EHighLightType arg0 = (BattleLogic.EHighLightType)ToLua.CheckObject(L, 2, typeof(BattleLogic.EHighLightType));
                BattleLogic.Player arg1 = (BattleLogic.Player)ToLua.CheckObject<BattleLogic.Player>(L, 3);
                int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
                obj.StartHighLight(arg0, arg1, arg2);
                return 0;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to method: BattleLogic.GameInfo.StartHighLight");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes a Player and an int, and calls GameInfo.EndHighLight with them. Unlike StartHighLight,
    /// both arguments are mandatory.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int EndHighLight(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 3);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)ToLua.CheckObject<BattleLogic.GameInfo>(L, 1);
            BattleLogic.Player arg0 = (BattleLogic.Player)ToLua.CheckObject<BattleLogic.Player>(L, 2);
            int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
            obj.EndHighLight(arg0, arg1);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes a TeamType and pushes the List&lt;HighLightScene&gt; GameInfo returns for it.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetHighLightScenes(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)ToLua.CheckObject<BattleLogic.GameInfo>(L, 1);
            BattleLogic.TeamType arg0 = (BattleLogic.TeamType)ToLua.CheckObject(L, 2, typeof(BattleLogic.TeamType));
            System.Collections.Generic.List<BattleLogic.Manager.HighLightScene> ret = obj.GetHighLightScenes(arg0);
            // PushSealed is used for the generic List type rather than PushObject. Lua receives
            // the list as userdata, not as a Lua table, so scripts index it through the List
            // wrapper.
            ToLua.PushSealed(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Pushes the List&lt;HighLightRun&gt; from GameInfo.GetAllHighLightRuns, taking self only.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetAllHighLightRuns(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)ToLua.CheckObject<BattleLogic.GameInfo>(L, 1);
            System.Collections.Generic.List<BattleLogic.Manager.HighLightRun> ret = obj.GetAllHighLightRuns();
            ToLua.PushSealed(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Pushes a single HighLightRun from GameInfo.GetCurrentHighLightRun with PushObject, taking
    /// self only.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetCurrentHighLightRun(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)ToLua.CheckObject<BattleLogic.GameInfo>(L, 1);
            BattleLogic.Manager.HighLightRun ret = obj.GetCurrentHighLightRun();
            ToLua.PushObject(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Getter for IsHomeAdvatage. Each get_ callback follows one pattern: fetch slot 1 without a
    /// type check, cast it to GameInfo, read the member, push it and return 1.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_IsHomeAdvatage(IntPtr L)
    {
        // o is declared outside the try so the catch block can pass it to toluaL_exception along
        // with a message naming the member, for when slot 1 did not hold an object.
        object o = null;

        try
        {
            // ToObject does no type check. A wrong object type makes the cast on the next line
            // throw, and a nil makes the member read throw, and the catch reports both.
            o = ToLua.ToObject(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)o;
            bool ret = obj.IsHomeAdvatage;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsHomeAdvatage on a nil value");
        }
    }

    /// <summary>
    /// Pushes the Utility.QuickSortList&lt;GameEvent&gt; held in gameEvents with PushObject.
    /// AddGameEvent, PopEvent and ClearEvent act on GameInfo through methods, while this gives Lua
    /// the list object itself.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_gameEvents(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)o;
            Utility.QuickSortList<BattleLogic.GameEvent> ret = obj.gameEvents;
            ToLua.PushObject(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index gameEvents on a nil value");
        }
    }

    /// <summary>
    /// Pushes the DistanceManager from DisManager. A Lua script can replace it through
    /// set_DisManager below.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_DisManager(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)o;
            BattleLogic.DistanceManager ret = obj.DisManager;
            ToLua.PushObject(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index DisManager on a nil value");
        }
    }

    /// <summary>
    /// Pushes the GameEvent held in CurEvent as userdata.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_CurEvent(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)o;
            BattleLogic.GameEvent ret = obj.CurEvent;
            ToLua.PushObject(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurEvent on a nil value");
        }
    }

    /// <summary>
    /// Pushes the BuzzerBeater object. Both getter and setter are registered, so Lua may read or
    /// replace it.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_BuzzerBeater(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)o;
            BattleLogic.BuzzerBeater ret = obj.BuzzerBeater;
            ToLua.PushObject(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index BuzzerBeater on a nil value");
        }
    }

    /// <summary>
    /// Pushes the BasketBall held in Ball. Assigning through set_Ball replaces the reference
    /// GameInfo holds.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_Ball(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)o;
            BattleLogic.BasketBall ret = obj.Ball;
            ToLua.PushObject(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Ball on a nil value");
        }
    }

    /// <summary>
    /// Pushes the TeamRatingManager stored under the member name TeamRaingMgr, which is also the
    /// key Lua uses.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_TeamRaingMgr(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)o;
            BattleLogic.TeamRatingManager ret = obj.TeamRaingMgr;
            ToLua.PushObject(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index TeamRaingMgr on a nil value");
        }
    }

    /// <summary>
    /// Pushes the BattleLogic.Manager.TimeOutManager instance from GameInfo.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_TimeOutManager(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)o;
            BattleLogic.Manager.TimeOutManager ret = obj.TimeOutManager;
            ToLua.PushObject(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index TimeOutManager on a nil value");
        }
    }

    /// <summary>
    /// Teams is a C# array, pushed through the Array overload of ToLua.Push rather than PushObject.
    /// Lua therefore indexes it as a wrapped array, not a plain table.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_Teams(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)o;
            BattleLogic.Team[] ret = obj.Teams;
            ToLua.Push(L, (Array)ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Teams on a nil value");
        }
    }

    /// <summary>
    /// Pushes the List&lt;int&gt; from QuaterOverFrame with PushSealed, the same path
    /// GetHighLightScenes uses for generic lists.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_QuaterOverFrame(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)o;
            System.Collections.Generic.List<int> ret = obj.QuaterOverFrame;
            ToLua.PushSealed(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index QuaterOverFrame on a nil value");
        }
    }

    /// <summary>
    /// The enum is boxed with an (Enum) cast before pushing, so ToLua.Push picks its enum overload
    /// and Lua receives a StartNewRoundType value.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_ThisRoundStartType(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)o;
            BattleLogic.StartNewRoundType ret = obj.ThisRoundStartType;
            ToLua.Push(L, (Enum)ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ThisRoundStartType on a nil value");
        }
    }

    /// <summary>
    /// Pushes Frame as an integer. set_Frame below writes the same member after truncation to int.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_Frame(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)o;
            int ret = obj.Frame;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Frame on a nil value");
        }
    }

    /// <summary>
    /// Pushes LastCalcPhysical as an integer.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_LastCalcPhysical(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)o;
            int ret = obj.LastCalcPhysical;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index LastCalcPhysical on a nil value");
        }
    }

    /// <summary>
    /// Pushes RefreshPhysicalCycle as an integer, which sits beside the Fix64
    /// RefreshPhysicalCycleOnSecond below.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_RefreshPhysicalCycle(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)o;
            int ret = obj.RefreshPhysicalCycle;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index RefreshPhysicalCycle on a nil value");
        }
    }

    /// <summary>
    /// Fix64 is pushed with PushValue, the path used here for every Fix64 result, so Lua receives
    /// ToLua's representation of that type rather than a plain number.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_RefreshPhysicalCycleOnSecond(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)o;
            Common.Fix64 ret = obj.RefreshPhysicalCycleOnSecond;
            ToLua.PushValue(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index RefreshPhysicalCycleOnSecond on a nil value");
        }
    }

    /// <summary>
    /// Pushes OneSecondRestoreStamina as an integer.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_OneSecondRestoreStamina(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)o;
            int ret = obj.OneSecondRestoreStamina;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index OneSecondRestoreStamina on a nil value");
        }
    }

    /// <summary>
    /// Pushes the Team held in DefTeam. Unlike AttackTeam, this one has a setter, so Lua can assign
    /// it.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_DefTeam(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)o;
            BattleLogic.Team ret = obj.DefTeam;
            ToLua.PushObject(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index DefTeam on a nil value");
        }
    }

    /// <summary>
    /// Pushes RandomSeed as an integer. Writing it from Lua goes through set_RandomSeed, which
    /// truncates to int.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_RandomSeed(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)o;
            int ret = obj.RandomSeed;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index RandomSeed on a nil value");
        }
    }

    /// <summary>
    /// Pushes the TacNewShot held in TacShot as userdata.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_TacShot(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)o;
            BattleLogic.TacNewShot ret = obj.TacShot;
            ToLua.PushObject(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index TacShot on a nil value");
        }
    }

    /// <summary>
    /// Pushes GameStatus through the boxed-enum path, as for ThisRoundStartType.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_GameStatus(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)o;
            BattleLogic.EGameStatus ret = obj.GameStatus;
            ToLua.Push(L, (Enum)ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index GameStatus on a nil value");
        }
    }

    /// <summary>
    /// Pushes LastChangeFrame as an integer.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_LastChangeFrame(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)o;
            int ret = obj.LastChangeFrame;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index LastChangeFrame on a nil value");
        }
    }

    /// <summary>
    /// Pushes the Field object for LeftField. No setter was registered, so this getter is the only
    /// Lua access.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_LeftField(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)o;
            BattleLogic.Field ret = obj.LeftField;
            ToLua.PushObject(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index LeftField on a nil value");
        }
    }

    /// <summary>
    /// Read-only counterpart of LeftField: pushes RightField as userdata.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_RightField(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)o;
            BattleLogic.Field ret = obj.RightField;
            ToLua.PushObject(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index RightField on a nil value");
        }
    }

    /// <summary>
    /// Pushes HomeTeam. HomeTeam, AwayTeam and the Teams array are separate members, and this
    /// binding does not keep them consistent with each other.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_HomeTeam(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)o;
            BattleLogic.Team ret = obj.HomeTeam;
            ToLua.PushObject(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index HomeTeam on a nil value");
        }
    }

    /// <summary>
    /// Pushes AwayTeam. It is writable from Lua through set_AwayTeam.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_AwayTeam(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)o;
            BattleLogic.Team ret = obj.AwayTeam;
            ToLua.PushObject(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index AwayTeam on a nil value");
        }
    }

    /// <summary>
    /// Pushes the Round object in CurRound. Lua cannot assign it, because the registration passed a
    /// null setter.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_CurRound(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)o;
            BattleLogic.Round ret = obj.CurRound;
            ToLua.PushObject(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurRound on a nil value");
        }
    }

    /// <summary>
    /// Pushes CurRoundRemaingTime through the Fix64 PushValue path. It is read-only from Lua.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_CurRoundRemaingTime(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)o;
            Common.Fix64 ret = obj.CurRoundRemaingTime;
            ToLua.PushValue(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurRoundRemaingTime on a nil value");
        }
    }

    /// <summary>
    /// Pushes RealFinishTime as an integer. Unlike GameFinishTime, it also has a setter.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_RealFinishTime(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)o;
            int ret = obj.RealFinishTime;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index RealFinishTime on a nil value");
        }
    }

    /// <summary>
    /// Pushes IsPause as a Lua boolean.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_IsPause(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)o;
            bool ret = obj.IsPause;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsPause on a nil value");
        }
    }

    /// <summary>
    /// Pushes GameFrame as an integer. It is read-only, while the writable frame counter exposed to
    /// Lua is Frame.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_GameFrame(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)o;
            int ret = obj.GameFrame;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index GameFrame on a nil value");
        }
    }

    /// <summary>
    /// Pushes GameTotalTime through the Fix64 path. It is read-only.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_GameTotalTime(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)o;
            Common.Fix64 ret = obj.GameTotalTime;
            ToLua.PushValue(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index GameTotalTime on a nil value");
        }
    }

    /// <summary>
    /// Pushes TotalFrame as an integer. It is read-only.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_TotalFrame(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)o;
            int ret = obj.TotalFrame;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index TotalFrame on a nil value");
        }
    }

    /// <summary>
    /// Pushes Quarter as an integer. set_Quarter below makes it writable from Lua.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_Quarter(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)o;
            int ret = obj.Quarter;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Quarter on a nil value");
        }
    }

    /// <summary>
    /// Pushes QuarterTime through the Fix64 path. It is read-only.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_QuarterTime(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)o;
            Common.Fix64 ret = obj.QuarterTime;
            ToLua.PushValue(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index QuarterTime on a nil value");
        }
    }

    /// <summary>
    /// Pushes GameFinishTime as an integer. It is read-only, so Lua adjustments go through
    /// RealFinishTime instead.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_GameFinishTime(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)o;
            int ret = obj.GameFinishTime;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index GameFinishTime on a nil value");
        }
    }

    /// <summary>
    /// Pushes QuarterFrame as an integer. It is read-only.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_QuarterFrame(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)o;
            int ret = obj.QuarterFrame;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index QuarterFrame on a nil value");
        }
    }

    /// <summary>
    /// Pushes AttackTeam. It is read-only here, while LastAttackTeam and DefTeam below both have
    /// setters.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_AttackTeam(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)o;
            BattleLogic.Team ret = obj.AttackTeam;
            ToLua.PushObject(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index AttackTeam on a nil value");
        }
    }

    /// <summary>
    /// Pushes LastAttackTeam as userdata.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_LastAttackTeam(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)o;
            BattleLogic.Team ret = obj.LastAttackTeam;
            ToLua.PushObject(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index LastAttackTeam on a nil value");
        }
    }

    /// <summary>
    /// Pushes StartGameJumpWinTeam as userdata.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_StartGameJumpWinTeam(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)o;
            BattleLogic.Team ret = obj.StartGameJumpWinTeam;
            ToLua.PushObject(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index StartGameJumpWinTeam on a nil value");
        }
    }

    /// <summary>
    /// Pushes the Team held in LeftToRight. It is read-only.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_LeftToRight(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)o;
            BattleLogic.Team ret = obj.LeftToRight;
            ToLua.PushObject(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index LeftToRight on a nil value");
        }
    }

    /// <summary>
    /// Pushes the Team held in RightToLeft. It is read-only, and it is the last getter registered.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_RightToLeft(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)o;
            BattleLogic.Team ret = obj.RightToLeft;
            ToLua.PushObject(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index RightToLeft on a nil value");
        }
    }

    /// <summary>
    /// Setter for IsHomeAdvatage. Every set_ callback follows one pattern: the instance is in slot
    /// 1 and the new value in slot 2, the value is checked for type, it is assigned, and the
    /// callback returns 0 because nothing is pushed.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_IsHomeAdvatage(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)o;
            // The value check runs after the instance is fetched, so a nil instance with a valid
            // boolean still fails on the assignment, and the catch reports it with the member
            // name.
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.IsHomeAdvatage = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsHomeAdvatage on a nil value");
        }
    }

    /// <summary>
    /// Replaces the gameEvents list wholesale with a QuickSortList&lt;GameEvent&gt; from Lua. The
    /// previous list is no longer referenced by GameInfo after this assignment.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_gameEvents(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)o;
            // CheckObject<T> demands the exact wrapped list type. A Lua table of events is not
            // converted here.
            Utility.QuickSortList<BattleLogic.GameEvent> arg0 = (Utility.QuickSortList<BattleLogic.GameEvent>)ToLua.CheckObject<Utility.QuickSortList<BattleLogic.GameEvent>>(L, 2);
            obj.gameEvents = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index gameEvents on a nil value");
        }
    }

    /// <summary>
    /// Replaces DisManager with a DistanceManager userdata from slot 2.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_DisManager(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)o;
            BattleLogic.DistanceManager arg0 = (BattleLogic.DistanceManager)ToLua.CheckObject<BattleLogic.DistanceManager>(L, 2);
            obj.DisManager = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index DisManager on a nil value");
        }
    }

    /// <summary>
    /// Sets CurEvent to a GameEvent userdata. It is a direct assignment that bypasses the
    /// AddGameEvent and PopEvent methods.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_CurEvent(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)o;
            BattleLogic.GameEvent arg0 = (BattleLogic.GameEvent)ToLua.CheckObject<BattleLogic.GameEvent>(L, 2);
            obj.CurEvent = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurEvent on a nil value");
        }
    }

    /// <summary>
    /// Replaces BuzzerBeater with the object in slot 2.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_BuzzerBeater(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)o;
            BattleLogic.BuzzerBeater arg0 = (BattleLogic.BuzzerBeater)ToLua.CheckObject<BattleLogic.BuzzerBeater>(L, 2);
            obj.BuzzerBeater = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index BuzzerBeater on a nil value");
        }
    }

    /// <summary>
    /// Replaces Ball with a BasketBall userdata.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_Ball(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)o;
            BattleLogic.BasketBall arg0 = (BattleLogic.BasketBall)ToLua.CheckObject<BattleLogic.BasketBall>(L, 2);
            obj.Ball = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Ball on a nil value");
        }
    }

    /// <summary>
    /// Replaces TeamRaingMgr with a TeamRatingManager userdata.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_TeamRaingMgr(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)o;
            BattleLogic.TeamRatingManager arg0 = (BattleLogic.TeamRatingManager)ToLua.CheckObject<BattleLogic.TeamRatingManager>(L, 2);
            obj.TeamRaingMgr = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index TeamRaingMgr on a nil value");
        }
    }

    /// <summary>
    /// Replaces TimeOutManager with a BattleLogic.Manager.TimeOutManager userdata.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_TimeOutManager(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)o;
            BattleLogic.Manager.TimeOutManager arg0 = (BattleLogic.Manager.TimeOutManager)ToLua.CheckObject<BattleLogic.Manager.TimeOutManager>(L, 2);
            obj.TimeOutManager = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index TimeOutManager on a nil value");
        }
    }

    /// <summary>
    /// Replaces the Teams array reference. The length of the incoming array is not compared with
    /// the TeamCount constant of 2 here; whatever arrives is stored.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_Teams(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)o;
            // CheckObjectArray<Team> converts slot 2 into a Team[] and raises a Lua error if it
            // cannot.
            BattleLogic.Team[] arg0 = ToLua.CheckObjectArray<BattleLogic.Team>(L, 2);
            obj.Teams = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Teams on a nil value");
        }
    }

    /// <summary>
    /// Replaces QuaterOverFrame with a List&lt;int&gt; taken from slot 2.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_QuaterOverFrame(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)o;
            // This setter uses the non-generic CheckObject with typeof(List<int>), unlike the
            // generic form used for the other reference types. The value must still be a wrapped
            // List<int>.
            System.Collections.Generic.List<int> arg0 = (System.Collections.Generic.List<int>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<int>));
            obj.QuaterOverFrame = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index QuaterOverFrame on a nil value");
        }
    }

    /// <summary>
    /// Sets ThisRoundStartType directly from a StartNewRoundType. SetStartRoundType and
    /// StartNewRound reach GameInfo through methods instead.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_ThisRoundStartType(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)o;
            BattleLogic.StartNewRoundType arg0 = (BattleLogic.StartNewRoundType)ToLua.CheckObject(L, 2, typeof(BattleLogic.StartNewRoundType));
            obj.ThisRoundStartType = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ThisRoundStartType on a nil value");
        }
    }

    /// <summary>
    /// Writes Frame from a Lua number.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_Frame(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)o;
            // The cast drops any fraction toward zero, so obj.Frame = 10.9 stores 10.
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.Frame = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Frame on a nil value");
        }
    }

    /// <summary>
    /// Writes LastCalcPhysical after truncating the Lua number to int.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_LastCalcPhysical(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)o;
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.LastCalcPhysical = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index LastCalcPhysical on a nil value");
        }
    }

    /// <summary>
    /// Writes RefreshPhysicalCycle after truncating to int. Its Fix64 sibling is set separately
    /// below.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_RefreshPhysicalCycle(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)o;
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.RefreshPhysicalCycle = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index RefreshPhysicalCycle on a nil value");
        }
    }

    /// <summary>
    /// Writes RefreshPhysicalCycleOnSecond from a Fix64 read through StackTraits. A value that
    /// cannot convert to Fix64 raises a Lua error before assignment.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_RefreshPhysicalCycleOnSecond(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)o;
            Common.Fix64 arg0 = StackTraits<Common.Fix64>.Check(L, 2);
            obj.RefreshPhysicalCycleOnSecond = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index RefreshPhysicalCycleOnSecond on a nil value");
        }
    }

    /// <summary>
    /// Writes OneSecondRestoreStamina after truncating to int.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_OneSecondRestoreStamina(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)o;
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.OneSecondRestoreStamina = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index OneSecondRestoreStamina on a nil value");
        }
    }

    /// <summary>
    /// Writes DefTeam from a Team userdata. AttackTeam has no setter, so only the defending side is
    /// assignable through this binding.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_DefTeam(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)o;
            BattleLogic.Team arg0 = (BattleLogic.Team)ToLua.CheckObject<BattleLogic.Team>(L, 2);
            obj.DefTeam = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index DefTeam on a nil value");
        }
    }

    /// <summary>
    /// Writes RandomSeed after truncating to int. RandomNext and RandomSpeed are separate calls,
    /// and this setter does not call them.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_RandomSeed(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)o;
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.RandomSeed = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index RandomSeed on a nil value");
        }
    }

    /// <summary>
    /// Replaces TacShot with a TacNewShot userdata.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_TacShot(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)o;
            BattleLogic.TacNewShot arg0 = (BattleLogic.TacNewShot)ToLua.CheckObject<BattleLogic.TacNewShot>(L, 2);
            obj.TacShot = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index TacShot on a nil value");
        }
    }

    /// <summary>
    /// Writes GameStatus from an EGameStatus value checked against that enum type.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_GameStatus(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)o;
            BattleLogic.EGameStatus arg0 = (BattleLogic.EGameStatus)ToLua.CheckObject(L, 2, typeof(BattleLogic.EGameStatus));
            obj.GameStatus = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index GameStatus on a nil value");
        }
    }

    /// <summary>
    /// Writes LastChangeFrame after truncating to int.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_LastChangeFrame(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)o;
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.LastChangeFrame = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index LastChangeFrame on a nil value");
        }
    }

    /// <summary>
    /// Replaces HomeTeam. The Teams array and AwayTeam are not touched by this assignment.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_HomeTeam(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)o;
            BattleLogic.Team arg0 = (BattleLogic.Team)ToLua.CheckObject<BattleLogic.Team>(L, 2);
            obj.HomeTeam = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index HomeTeam on a nil value");
        }
    }

    /// <summary>
    /// Replaces AwayTeam. HomeTeam and Teams are left as they were.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_AwayTeam(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)o;
            BattleLogic.Team arg0 = (BattleLogic.Team)ToLua.CheckObject<BattleLogic.Team>(L, 2);
            obj.AwayTeam = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index AwayTeam on a nil value");
        }
    }

    /// <summary>
    /// Writes RealFinishTime after truncating to int. GameFinishTime stays read-only from Lua.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_RealFinishTime(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)o;
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.RealFinishTime = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index RealFinishTime on a nil value");
        }
    }

    /// <summary>
    /// Writes IsPause from a strict Lua boolean, so a script can set the flag directly without
    /// calling Pause or Resume.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_IsPause(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)o;
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.IsPause = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsPause on a nil value");
        }
    }

    /// <summary>
    /// Writes Quarter after truncating to int, so obj.Quarter = 2.5 stores 2.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_Quarter(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)o;
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.Quarter = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Quarter on a nil value");
        }
    }

    /// <summary>
    /// Replaces LastAttackTeam with a Team userdata.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_LastAttackTeam(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)o;
            BattleLogic.Team arg0 = (BattleLogic.Team)ToLua.CheckObject<BattleLogic.Team>(L, 2);
            obj.LastAttackTeam = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index LastAttackTeam on a nil value");
        }
    }

    /// <summary>
    /// Replaces StartGameJumpWinTeam with a Team userdata. It is the last setter registered.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_StartGameJumpWinTeam(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BattleLogic.GameInfo obj = (BattleLogic.GameInfo)o;
            BattleLogic.Team arg0 = (BattleLogic.Team)ToLua.CheckObject<BattleLogic.Team>(L, 2);
            obj.StartGameJumpWinTeam = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index StartGameJumpWinTeam on a nil value");
        }
    }
}
