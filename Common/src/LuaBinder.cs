/*
 * Registers the C# types exposed to Lua with a LuaState. It first installs stack conversions, so
 * Fix64 values are pushed and read as Lua numbers and TimeData arguments are read from a single
 * number. It then opens the global module and calls each wrapper's Register, with one wrapper
 * placed in a nested EasyAlphabetArabic module.
 */
using LuaInterface;

/// <summary>
/// 注册所有Wrap到Lua：类按完整名字（TalveNia.Framework.MessageSystem），静态库按各自名字（IOUtility）
/// </summary>
public static class LuaBinder
{
    public static void Bind(LuaState L)
    {
        // Fix64 and TimeData travel as plain numbers (TimeData as its deltaTime).
        StackTraits<Common.Fix64>.Push = (l, v) => LuaDLL.lua_pushnumber(l, (double)v);
        // Check raises a Lua argument error for a non-number slot, as luaL_checknumber does. To,
        // on the next line, yields 0 instead, as lua_tonumber does. Both go through Fix64's
        // explicit cast from double.
        StackTraits<Common.Fix64>.Check = (l, pos) => (Common.Fix64)LuaDLL.luaL_checknumber(l, pos);
        StackTraits<Common.Fix64>.To = (l, pos) => (Common.Fix64)LuaDLL.lua_tonumber(l, pos);
        // This is the type test used when a Lua value is matched against a Fix64 parameter.
        // lua_isnumber also accepts strings that convert to numbers.
        TypeTraits<Common.Fix64>.Check = LuaDLL.lua_isnumber;
        // Only a Check conversion is installed for TimeData, so Lua can pass one in. The number
        // read becomes the float constructor argument.
        StackTraits<FluentBehaviourTree.TimeData>.Check = (l, pos) => new FluentBehaviourTree.TimeData((float)LuaDLL.luaL_checknumber(l, pos));

        // BeginModule(null) opens the global table, so wrappers registered up to the matching
        // EndModule at the end land at top level.
        L.BeginModule(null);
        AppFacadeWrap.Register(L);
        IOUtilityWrap.Register(L);
        ScheduleCreaterWrap.Register(L);
        OverallEnvironmentWrap.Register(L);
        TalveNia_Framework_MessageSystemWrap.Register(L);
        TalveNia_Framework_MessageWrap.Register(L);
        TalveNia_Framework_AssetsManagerWrap.Register(L);
        TalveNia_Framework_AudioManagerWrap.Register(L);
        TalveNia_Framework_ScheduleBaseWrap.Register(L);
        TalveNia_Framework_UnityServerTools_EPlatformTypeWrap.Register(L);
        CSUnity_SDKServiceWrap.Register(L);
        CSUnity_SDKService_ParamsWrap.Register(L);
        HelpshiftUtilityWrap.Register(L);
        ServerSignWrap.Register(L);
        // Wrappers between this BeginModule and the next EndModule are registered inside an
        // EasyAlphabetArabic table instead of the global one.
        L.BeginModule("EasyAlphabetArabic");
        EasyAlphabetArabic_EasyArabicCoreWrap.Register(L);
        L.EndModule();
        WechatRespModel_SendAuthRespWrap.Register(L);
        BattleLogic_GameInfoWrap.Register(L);
        BattleLogic_TeamWrap.Register(L);
        BattleLogic_FieldWrap.Register(L);
        BattleLogic_GameTaskWrap.Register(L);
        BattleLogic_CourtObjectWrap.Register(L);
        BattleLogic_FormulaWrap.Register(L);
        BattleLogic_BoxScoreTypeWrap.Register(L);
        BattleLogic_EAddPointTypeWrap.Register(L);
        BattleLogic_EPlayeByPlayTypeWrap.Register(L);
        BattleLogic_TeamTypeWrap.Register(L);
        BattleLogic_PlayByPlayContentWrap.Register(L);
        PlayByPlayParserWrap.Register(L);
        BattleLogic_HonorSkillDisplayWrap.Register(L);
        Common_Manager_SingletonBase_BattleLogic_HonorSkillDisplayManagerWrap.Register(L);
        BattleLogic_HonorSkillDisplayManagerWrap.Register(L);
        BattleLogic_Manager_HighLightRunWrap.Register(L);
        BattleLogic_Manager_HighLightSceneWrap.Register(L);
        BattleLogic_Manager_TeamTimeOutWrap.Register(L);
        BattleLogic_GameInfoInitHelperWrap.Register(L);
        Entity_BattleLogic_RosterWrap.Register(L);
        Entity_BattleLogic_RosterExWrap.Register(L);
        Entity_DBEntity_DBPlayerWrap.Register(L);
        Entity_DBEntity_TeamBasicInfoWrap.Register(L);
        Entity_PlayerAttributeWrap.Register(L);
        Entity_EEarningAndExpendWrap.Register(L);
        TELDEZAUtilityWrap.Register(L);
        L.EndModule();
    }
}
