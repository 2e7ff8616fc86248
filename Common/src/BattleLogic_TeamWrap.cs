/*
 * Exposes BattleLogic.Team to Lua scripts through ToLua: Register builds the Lua-side class table
 * and binds a constructor, the team's public methods and its fields or properties to static
 * callbacks in this class. Each callback reads its arguments from the Lua stack, converts them to
 * CLR types, forwards the call to the Team instance, then pushes any result back and returns how
 * many values it pushed. Method callbacks check the receiver with CheckObject. Property getters
 * and setters fetch it with ToObject and cast it. Every callback catches exceptions and turns them
 * into Lua errors, so none unwinds through the native Lua frames.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no state of its own; each callback works only from the Lua stack it is handed and the Team
/// object found on it.
/// </summary>
public class BattleLogic_TeamWrap
{
	/// <summary>
	/// Binds the class into the given LuaState. The strings given to RegFunction and RegVar are the
	/// names Lua code uses, so a C# member can be renamed here as long as the string is kept, while
	/// changing a string breaks every script that uses the old name.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Opens the class table for Team with object as its base type; every RegFunction and
		// RegVar call below lands in this table until EndClass, so new registrations must stay
		// before that call.
		L.BeginClass(typeof(BattleLogic.Team), typeof(object), null);
		L.RegFunction("ClearAskBallInfo", new LuaCSFunction(ClearAskBallInfo));
		L.RegFunction("ClearEightSecondFrame", new LuaCSFunction(ClearEightSecondFrame));
		L.RegFunction("SetAnotherTeam", new LuaCSFunction(SetAnotherTeam));
		L.RegFunction("GetRoster", new LuaCSFunction(GetRoster));
		L.RegFunction("ResetSepcialTac", new LuaCSFunction(ResetSepcialTac));
		L.RegFunction("GetSingleAtkerCover", new LuaCSFunction(GetSingleAtkerCover));
		L.RegFunction("SetSigleAtkerCover", new LuaCSFunction(SetSigleAtkerCover));
		L.RegFunction("ClearSingleAttacker", new LuaCSFunction(ClearSingleAttacker));
		L.RegFunction("SetSingleAttacker", new LuaCSFunction(SetSingleAttacker));
		L.RegFunction("InitChemicalReaction", new LuaCSFunction(InitChemicalReaction));
		L.RegFunction("InitPlayers", new LuaCSFunction(InitPlayers));
		L.RegFunction("InitPlayerFromDB", new LuaCSFunction(InitPlayerFromDB));
		L.RegFunction("AddInsideAtkPlayerDebuff", new LuaCSFunction(AddInsideAtkPlayerDebuff));
		L.RegFunction("ClearInsideAtkDebuffPlayer", new LuaCSFunction(ClearInsideAtkDebuffPlayer));
		L.RegFunction("AddPlayerToCrossOverDebuff", new LuaCSFunction(AddPlayerToCrossOverDebuff));
		L.RegFunction("ClearCrossOverDebuffPlayer", new LuaCSFunction(ClearCrossOverDebuffPlayer));
		L.RegFunction("RemovePlayerFromCrossOverDebuff", new LuaCSFunction(RemovePlayerFromCrossOverDebuff));
		L.RegFunction("AverageSpeed", new LuaCSFunction(AverageSpeed));
		L.RegFunction("AddPlayer", new LuaCSFunction(AddPlayer));
		L.RegFunction("SetMaxAbilityPlayer", new LuaCSFunction(SetMaxAbilityPlayer));
		L.RegFunction("GetMyPosDefPlayer", new LuaCSFunction(GetMyPosDefPlayer));
		L.RegFunction("GetAllMyPosDefPlayer", new LuaCSFunction(GetAllMyPosDefPlayer));
		L.RegFunction("GetMyPosAtkPlayer", new LuaCSFunction(GetMyPosAtkPlayer));
		L.RegFunction("SetMyPosAtkPlayer", new LuaCSFunction(SetMyPosAtkPlayer));
		L.RegFunction("ResetPosDef", new LuaCSFunction(ResetPosDef));
		L.RegFunction("AddFoul", new LuaCSFunction(AddFoul));
		L.RegFunction("IsNeedBonusFreeThrow", new LuaCSFunction(IsNeedBonusFreeThrow));
		L.RegFunction("GetTeamFoul", new LuaCSFunction(GetTeamFoul));
		L.RegFunction("SetPassBallInfo", new LuaCSFunction(SetPassBallInfo));
		L.RegFunction("Update", new LuaCSFunction(Update));
		L.RegFunction("GetPlayerById", new LuaCSFunction(GetPlayerById));
		L.RegFunction("ClearAllPlayerThisQuarterPlayeFrame", new LuaCSFunction(ClearAllPlayerThisQuarterPlayeFrame));
		L.RegFunction("CreateAFans", new LuaCSFunction(CreateAFans));
		L.RegFunction("ClearAllPlayerTask", new LuaCSFunction(ClearAllPlayerTask));
		L.RegFunction("AddAStarterByInit", new LuaCSFunction(AddAStarterByInit));
		L.RegFunction("AddABenchPlayerByInit", new LuaCSFunction(AddABenchPlayerByInit));
		L.RegFunction("HasPlayer", new LuaCSFunction(HasPlayer));
		L.RegFunction("InitDefenceRole", new LuaCSFunction(InitDefenceRole));
		L.RegFunction("CanDoFastThreePoint", new LuaCSFunction(CanDoFastThreePoint));
		// New maps to the constructor callback rather than to a Team method, so Lua builds
		// instances with Team.New(teamType).
		L.RegFunction("New", _CreateBattleLogic_Team);
		// Makes tostring on a Team in Lua go through ToLua.op_ToString.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter callback with a setter callback; a Lua read of the field name
		// runs the first and an assignment runs the second.
		L.RegVar("PlayerCount", get_PlayerCount, set_PlayerCount);
		L.RegVar("LastEnterHalfTacOffFrame", get_LastEnterHalfTacOffFrame, set_LastEnterHalfTacOffFrame);
		L.RegVar("Players", get_Players, set_Players);
		L.RegVar("BenchPlayers", get_BenchPlayers, set_BenchPlayers);
		L.RegVar("BackUpPlayers", get_BackUpPlayers, set_BackUpPlayers);
		L.RegVar("TeamTimeOut", get_TeamTimeOut, set_TeamTimeOut);
		L.RegVar("FansPlayers", get_FansPlayers, set_FansPlayers);
		L.RegVar("ChemicalReaction", get_ChemicalReaction, set_ChemicalReaction);
		L.RegVar("CurMorale", get_CurMorale, set_CurMorale);
		L.RegVar("ChemicalReactionToTeamRating", get_ChemicalReactionToTeamRating, set_ChemicalReactionToTeamRating);
		L.RegVar("InjuryList", get_InjuryList, set_InjuryList);
		L.RegVar("AddPointType", get_AddPointType, set_AddPointType);
		L.RegVar("DefenceRole", get_DefenceRole, set_DefenceRole);
		L.RegVar("TeamArenaLevel", get_TeamArenaLevel, set_TeamArenaLevel);
		L.RegVar("Icon", get_Icon, set_Icon);
		L.RegVar("AskBallPlayer", get_AskBallPlayer, set_AskBallPlayer);
		L.RegVar("AskBallType", get_AskBallType, set_AskBallType);
		L.RegVar("TeamRatingLst", get_TeamRatingLst, set_TeamRatingLst);
		L.RegVar("EightSecondFrame", get_EightSecondFrame, set_EightSecondFrame);
		L.RegVar("IsNeedCalcInjury", get_IsNeedCalcInjury, set_IsNeedCalcInjury);
		L.RegVar("TacDef", get_TacDef, set_TacDef);
		L.RegVar("SpecialDef", get_SpecialDef, set_SpecialDef);
		L.RegVar("SpecialOff", get_SpecialOff, set_SpecialOff);
		L.RegVar("InsideSingleAtkWeight", get_InsideSingleAtkWeight, set_InsideSingleAtkWeight);
		L.RegVar("OutsideSingleAtkWeight", get_OutsideSingleAtkWeight, set_OutsideSingleAtkWeight);
		L.RegVar("FreeNum", get_FreeNum, set_FreeNum);
		L.RegVar("Name", get_Name, set_Name);
		L.RegVar("NameAbb", get_NameAbb, set_NameAbb);
		// PassBallInfo, TeamType, AttackBasket and SingleAttacker are given a null setter, so Lua
		// can read these four but not assign them.
		L.RegVar("PassBallInfo", get_PassBallInfo, null);
		L.RegVar("TeamType", get_TeamType, null);
		L.RegVar("AttackField", get_AttackField, set_AttackField);
		L.RegVar("AttackBasket", get_AttackBasket, null);
		L.RegVar("MaxScoringPlayer", get_MaxScoringPlayer, set_MaxScoringPlayer);
		L.RegVar("MaxHanlder", get_MaxHanlder, set_MaxHanlder);
		L.RegVar("TacOff", get_TacOff, set_TacOff);
		// From Lua, SingleAttacker is changed through the SetSingleAttacker and
		// ClearSingleAttacker methods, because this entry has no setter.
		L.RegVar("SingleAttacker", get_SingleAttacker, null);
		// Closes the table opened by BeginClass.
		L.EndClass();
	}

	/// <summary>
	/// Constructor bound as New. It is called with dot syntax, so there is no receiver on the stack
	/// and the single slot holds the TeamType. Any other argument count raises a Lua error that
	/// names the constructor.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateBattleLogic_Team(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments passed; Team.New(t) gives 1.
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				// CheckObject with the enum type raises if slot 1 holds a value of another type;
				// the catch below then reports that as a Lua error.
				BattleLogic.TeamType teamType = (BattleLogic.TeamType)ToLua.CheckObject(L, 1, typeof(BattleLogic.TeamType));
				BattleLogic.Team obj = new BattleLogic.Team(teamType);
				// The new Team is pushed as userdata, and returning 1 tells Lua that one result is
				// on the stack.
				ToLua.PushObject(L, obj);
				return 1;
			}
			// Reached for any count but 1. For example, Team.New() has gettop 0 and ends here.
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: BattleLogic.Team.New");
		}
		catch (Exception e)
		{
			// Converts the managed exception into a Lua error so it does not cross into native
			// code; every callback below closes with this same handler.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua calls this as team:ClearAskBallInfo(). Colon syntax puts the team in slot 1, which is
	/// why the expected count is 1 and no other slot is read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClearAskBallInfo(IntPtr L)
	{
		try
		{
			// CheckArgsCount raises unless exactly one value is on the stack, so
			// team:ClearAskBallInfo(x) fails instead of ignoring x.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject raises when slot 1 holds something other than a Team, for example when
			// the method is called with a dot and a number in that slot.
			BattleLogic.Team team = (BattleLogic.Team)ToLua.CheckObject<BattleLogic.Team>(L, 1);
			team.ClearAskBallInfo();
			// Returning 0 tells Lua no values were pushed, so the Lua call yields nothing.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Has the same shape as ClearAskBallInfo: it checks that the receiver is the only argument and
	/// forwards the call with no arguments. The EightSecondFrame value can also be read or assigned
	/// directly through its RegVar pair.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClearEightSecondFrame(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BattleLogic.Team team = (BattleLogic.Team)ToLua.CheckObject<BattleLogic.Team>(L, 1);
			team.ClearEightSecondFrame();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Expects team:SetAnotherTeam(other). Both slot 1 and slot 2 go through
	/// CheckObject&lt;Team&gt;, so passing a Player or a number as the other team raises a type
	/// error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetAnotherTeam(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BattleLogic.Team team = (BattleLogic.Team)ToLua.CheckObject<BattleLogic.Team>(L, 1);
			BattleLogic.Team t = (BattleLogic.Team)ToLua.CheckObject<BattleLogic.Team>(L, 2);
			team.SetAnotherTeam(t);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the Roster returned by the team with PushObject; returning 1 makes it the value of
	/// the Lua call.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetRoster(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BattleLogic.Team team = (BattleLogic.Team)ToLua.CheckObject<BattleLogic.Team>(L, 1);
			Entity.BattleLogic.Roster o = team.GetRoster();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the receiver. Lua code must use the registered name exactly as written for the
	/// call to resolve.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ResetSepcialTac(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BattleLogic.Team team = (BattleLogic.Team)ToLua.CheckObject<BattleLogic.Team>(L, 1);
			team.ResetSepcialTac();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the Player from GetSingleAtkerCover as the single Lua result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSingleAtkerCover(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BattleLogic.Team team = (BattleLogic.Team)ToLua.CheckObject<BattleLogic.Team>(L, 1);
			BattleLogic.Player singleAtkerCover = team.GetSingleAtkerCover();
			ToLua.PushObject(L, singleAtkerCover);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Counterpart of GetSingleAtkerCover. It expects the receiver plus one Player, and Lua must
	/// call it by its registered name SetSigleAtkerCover.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetSigleAtkerCover(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BattleLogic.Team team = (BattleLogic.Team)ToLua.CheckObject<BattleLogic.Team>(L, 1);
			BattleLogic.Player covler = (BattleLogic.Player)ToLua.CheckObject<BattleLogic.Player>(L, 2);
			team.SetSigleAtkerCover(covler);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the receiver. Together with SetSingleAttacker, it is the Lua route for changing
	/// SingleAttacker, which has no Lua setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClearSingleAttacker(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BattleLogic.Team team = (BattleLogic.Team)ToLua.CheckObject<BattleLogic.Team>(L, 1);
			team.ClearSingleAttacker();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes exactly two slots, the team and a Player, and returns no value to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetSingleAttacker(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BattleLogic.Team team = (BattleLogic.Team)ToLua.CheckObject<BattleLogic.Team>(L, 1);
			BattleLogic.Player singleAttacker = (BattleLogic.Player)ToLua.CheckObject<BattleLogic.Player>(L, 2);
			team.SetSingleAttacker(singleAttacker);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Slot 2 must already be a CLR List&lt;int&gt; userdata. A plain Lua table of numbers is not
	/// userdata, so it fails the CheckObject type test.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitChemicalReaction(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BattleLogic.Team team = (BattleLogic.Team)ToLua.CheckObject<BattleLogic.Team>(L, 1);
			System.Collections.Generic.List<int> players = (System.Collections.Generic.List<int>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<int>));
			team.InitChemicalReaction(players);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Needs exactly the receiver, a Roster and a GameInfo, in that order. InitPlayerFromDB takes
	/// GameInfo first, so the argument order differs between the two init calls.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitPlayers(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			BattleLogic.Team team = (BattleLogic.Team)ToLua.CheckObject<BattleLogic.Team>(L, 1);
			Entity.BattleLogic.Roster roster = (Entity.BattleLogic.Roster)ToLua.CheckObject<Entity.BattleLogic.Roster>(L, 2);
			BattleLogic.GameInfo gameInfo = (BattleLogic.GameInfo)ToLua.CheckObject<BattleLogic.GameInfo>(L, 3);
			team.InitPlayers(roster, gameInfo);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Needs exactly the receiver, a GameInfo and a TeamBasicInfo. Swapping the last two fails the
	/// CheckObject type tests instead of reaching the team.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitPlayerFromDB(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			BattleLogic.Team team = (BattleLogic.Team)ToLua.CheckObject<BattleLogic.Team>(L, 1);
			BattleLogic.GameInfo gameInfo = (BattleLogic.GameInfo)ToLua.CheckObject<BattleLogic.GameInfo>(L, 2);
			Entity.DBEntity.TeamBasicInfo teamBasicInfo = (Entity.DBEntity.TeamBasicInfo)ToLua.CheckObject<Entity.DBEntity.TeamBasicInfo>(L, 3);
			team.InitPlayerFromDB(gameInfo, teamBasicInfo);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver plus one Player; nothing is returned to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddInsideAtkPlayerDebuff(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BattleLogic.Team team = (BattleLogic.Team)ToLua.CheckObject<BattleLogic.Team>(L, 1);
			BattleLogic.Player insideAtkPlayerDebuff = (BattleLogic.Player)ToLua.CheckObject<BattleLogic.Player>(L, 2);
			team.AddInsideAtkPlayerDebuff(insideAtkPlayerDebuff);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the receiver and returns nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClearInsideAtkDebuffPlayer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BattleLogic.Team team = (BattleLogic.Team)ToLua.CheckObject<BattleLogic.Team>(L, 1);
			team.ClearInsideAtkDebuffPlayer();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver plus one Player. RemovePlayerFromCrossOverDebuff below takes the same Player
	/// argument.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddPlayerToCrossOverDebuff(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BattleLogic.Team team = (BattleLogic.Team)ToLua.CheckObject<BattleLogic.Team>(L, 1);
			BattleLogic.Player crossOverDebuffPlayer = (BattleLogic.Player)ToLua.CheckObject<BattleLogic.Player>(L, 2);
			team.AddPlayerToCrossOverDebuff(crossOverDebuffPlayer);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Unlike RemovePlayerFromCrossOverDebuff, this reads a number from slot 2. luaL_checknumber
	/// raises on a non-number, and the int cast drops any fraction, so 2.9 arrives as 2 and -1.5
	/// arrives as -1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClearCrossOverDebuffPlayer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BattleLogic.Team team = (BattleLogic.Team)ToLua.CheckObject<BattleLogic.Team>(L, 1);
			int index = (int)LuaDLL.luaL_checknumber(L, 2);
			team.ClearCrossOverDebuffPlayer(index);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver plus one Player; returns nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemovePlayerFromCrossOverDebuff(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BattleLogic.Team team = (BattleLogic.Team)ToLua.CheckObject<BattleLogic.Team>(L, 1);
			BattleLogic.Player player = (BattleLogic.Player)ToLua.CheckObject<BattleLogic.Player>(L, 2);
			team.RemovePlayerFromCrossOverDebuff(player);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver only. The int from AverageSpeed is pushed as a Lua integer, which is the one
	/// result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AverageSpeed(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BattleLogic.Team team = (BattleLogic.Team)ToLua.CheckObject<BattleLogic.Team>(L, 1);
			int i = team.AverageSpeed();
			LuaDLL.lua_pushinteger(L, i);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Overloaded by argument count. gettop 2 means team:AddPlayer(p) and calls the one-argument C#
	/// overload. gettop 3 adds a boolean and calls the two-argument overload.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddPlayer(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				BattleLogic.Team team = (BattleLogic.Team)ToLua.CheckObject<BattleLogic.Team>(L, 1);
				BattleLogic.Player player = (BattleLogic.Player)ToLua.CheckObject<BattleLogic.Player>(L, 2);
				team.AddPlayer(player);
				return 0;
			}
			if (num == 3)
			{
				BattleLogic.Team team2 = (BattleLogic.Team)ToLua.CheckObject<BattleLogic.Team>(L, 1);
				BattleLogic.Player player2 = (BattleLogic.Player)ToLua.CheckObject<BattleLogic.Player>(L, 2);
				// luaL_checkboolean requires a Lua boolean in slot 3 before it is passed as
				// isStarter.
				bool isStarter = LuaDLL.luaL_checkboolean(L, 3);
				team2.AddPlayer(player2, isStarter);
				return 0;
			}
			// Any other count ends here. For example, team:AddPlayer() has gettop 1.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: BattleLogic.Team.AddPlayer");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver plus one Player; returns nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetMaxAbilityPlayer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BattleLogic.Team team = (BattleLogic.Team)ToLua.CheckObject<BattleLogic.Team>(L, 1);
			BattleLogic.Player player = (BattleLogic.Player)ToLua.CheckObject<BattleLogic.Player>(L, 2);
			team.SetMaxAbilityPlayer(player);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Overloaded by count. With 2 slots, the defender alone selects the result. With 3 slots, a
	/// numeric index is also passed to the two-argument C# overload.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetMyPosDefPlayer(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				BattleLogic.Team team = (BattleLogic.Team)ToLua.CheckObject<BattleLogic.Team>(L, 1);
				BattleLogic.Player curManInDef = (BattleLogic.Player)ToLua.CheckObject<BattleLogic.Player>(L, 2);
				BattleLogic.Player myPosDefPlayer = team.GetMyPosDefPlayer(curManInDef);
				ToLua.PushObject(L, myPosDefPlayer);
				return 1;
			}
			if (num == 3)
			{
				BattleLogic.Team team2 = (BattleLogic.Team)ToLua.CheckObject<BattleLogic.Team>(L, 1);
				BattleLogic.Player curManInDef2 = (BattleLogic.Player)ToLua.CheckObject<BattleLogic.Player>(L, 2);
				// The int cast truncates, so an index of 1.7 from Lua becomes 1.
				int index = (int)LuaDLL.luaL_checknumber(L, 3);
				BattleLogic.Player myPosDefPlayer2 = team2.GetMyPosDefPlayer(curManInDef2, index);
				ToLua.PushObject(L, myPosDefPlayer2);
				return 1;
			}
			// Reached for any count other than 2 or 3.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: BattleLogic.Team.GetMyPosDefPlayer");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The List&lt;Player&gt; result is pushed with PushSealed, the ToLua push for sealed generic
	/// collections, so Lua receives the list object rather than a Lua table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetAllMyPosDefPlayer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BattleLogic.Team team = (BattleLogic.Team)ToLua.CheckObject<BattleLogic.Team>(L, 1);
			BattleLogic.Player curManInDef = (BattleLogic.Player)ToLua.CheckObject<BattleLogic.Player>(L, 2);
			System.Collections.Generic.List<BattleLogic.Player> allMyPosDefPlayer = team.GetAllMyPosDefPlayer(curManInDef);
			ToLua.PushSealed(L, allMyPosDefPlayer);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver plus one Player; the Player it returns is pushed as the single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetMyPosAtkPlayer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BattleLogic.Team team = (BattleLogic.Team)ToLua.CheckObject<BattleLogic.Team>(L, 1);
			BattleLogic.Player curManInDef = (BattleLogic.Player)ToLua.CheckObject<BattleLogic.Player>(L, 2);
			BattleLogic.Player myPosAtkPlayer = team.GetMyPosAtkPlayer(curManInDef);
			ToLua.PushObject(L, myPosAtkPlayer);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads the receiver, then the defender in slot 2, then the new attacker in slot 3. Swapping
	/// the two Players type-checks fine, because both are Player, and reaches the team in the wrong
	/// roles.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetMyPosAtkPlayer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			BattleLogic.Team team = (BattleLogic.Team)ToLua.CheckObject<BattleLogic.Team>(L, 1);
			BattleLogic.Player curManInDef = (BattleLogic.Player)ToLua.CheckObject<BattleLogic.Player>(L, 2);
			BattleLogic.Player newAtkPlayer = (BattleLogic.Player)ToLua.CheckObject<BattleLogic.Player>(L, 3);
			team.SetMyPosAtkPlayer(curManInDef, newAtkPlayer);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver only; returns nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ResetPosDef(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BattleLogic.Team team = (BattleLogic.Team)ToLua.CheckObject<BattleLogic.Team>(L, 1);
			team.ResetPosDef();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Four slots: the receiver, two numbers and a Fix64. path and subPath are truncated by the int
	/// cast, so 3.0 and 3.9 both become 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddFoul(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			BattleLogic.Team team = (BattleLogic.Team)ToLua.CheckObject<BattleLogic.Team>(L, 1);
			int path = (int)LuaDLL.luaL_checknumber(L, 2);
			int subPath = (int)LuaDLL.luaL_checknumber(L, 3);
			// Fix64 is read through StackTraits<Fix64>.Check, the same reader that the Fix64
			// property setters further down use.
			Common.Fix64 pos = StackTraits<Common.Fix64>.Check(L, 4);
			team.AddFoul(path, subPath, pos);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads an int path and pushes the team's answer as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsNeedBonusFreeThrow(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BattleLogic.Team team = (BattleLogic.Team)ToLua.CheckObject<BattleLogic.Team>(L, 1);
			int path = (int)LuaDLL.luaL_checknumber(L, 2);
			bool b = team.IsNeedBonusFreeThrow(path);
			LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads an int path and pushes the count from GetTeamFoul as a Lua integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetTeamFoul(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BattleLogic.Team team = (BattleLogic.Team)ToLua.CheckObject<BattleLogic.Team>(L, 1);
			int path = (int)LuaDLL.luaL_checknumber(L, 2);
			int teamFoul = team.GetTeamFoul(path);
			LuaDLL.lua_pushinteger(L, teamFoul);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Slot order is receiver, numeric path, then the Player; the path is truncated to int before
	/// the call.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetPassBallInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			BattleLogic.Team team = (BattleLogic.Team)ToLua.CheckObject<BattleLogic.Team>(L, 1);
			int path = (int)LuaDLL.luaL_checknumber(L, 2);
			BattleLogic.Player passTo = (BattleLogic.Player)ToLua.CheckObject<BattleLogic.Player>(L, 3);
			team.SetPassBallInfo(path, passTo);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver plus the GameInfo handed to Team.Update; it returns nothing, so any effect stays
	/// inside the team object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Update(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BattleLogic.Team team = (BattleLogic.Team)ToLua.CheckObject<BattleLogic.Team>(L, 1);
			BattleLogic.GameInfo gameInfo = (BattleLogic.GameInfo)ToLua.CheckObject<BattleLogic.GameInfo>(L, 2);
			team.Update(gameInfo);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// tolua_checkint64 reads a 64-bit value instead of a double. Doubles hold integers exactly
	/// only up to 2^53, so ids larger than that keep every digit.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetPlayerById(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BattleLogic.Team team = (BattleLogic.Team)ToLua.CheckObject<BattleLogic.Team>(L, 1);
			long playerID = LuaDLL.tolua_checkint64(L, 2);
			BattleLogic.Player playerById = team.GetPlayerById(playerID);
			// The Player returned for the id is pushed as the one result.
			ToLua.PushObject(L, playerById);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver only; Lua must use the registered method name exactly.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClearAllPlayerThisQuarterPlayeFrame(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BattleLogic.Team team = (BattleLogic.Team)ToLua.CheckObject<BattleLogic.Team>(L, 1);
			team.ClearAllPlayerThisQuarterPlayeFrame();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Overloaded by count. gettop 2 calls CreateAFans(gameInfo). gettop 3 also passes a Lua
	/// boolean as isMale. Both branches push the created Player as the result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CreateAFans(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				BattleLogic.Team team = (BattleLogic.Team)ToLua.CheckObject<BattleLogic.Team>(L, 1);
				BattleLogic.GameInfo gameInfo = (BattleLogic.GameInfo)ToLua.CheckObject<BattleLogic.GameInfo>(L, 2);
				BattleLogic.Player player = team.CreateAFans(gameInfo);
				ToLua.PushObject(L, player);
				return 1;
			}
			if (num == 3)
			{
				BattleLogic.Team team2 = (BattleLogic.Team)ToLua.CheckObject<BattleLogic.Team>(L, 1);
				BattleLogic.GameInfo gameInfo2 = (BattleLogic.GameInfo)ToLua.CheckObject<BattleLogic.GameInfo>(L, 2);
				bool isMale = LuaDLL.luaL_checkboolean(L, 3);
				BattleLogic.Player player2 = team2.CreateAFans(gameInfo2, isMale);
				ToLua.PushObject(L, player2);
				return 1;
			}
			// Reached for any count other than 2 or 3, such as team:CreateAFans() with gettop 1.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: BattleLogic.Team.CreateAFans");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Overloaded by count. With only the receiver, the no-argument C# overload runs. With two
	/// slots, the second is read as a TaskType enum and passed on.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClearAllPlayerTask(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				BattleLogic.Team team = (BattleLogic.Team)ToLua.CheckObject<BattleLogic.Team>(L, 1);
				team.ClearAllPlayerTask();
				return 0;
			}
			if (num == 2)
			{
				BattleLogic.Team team2 = (BattleLogic.Team)ToLua.CheckObject<BattleLogic.Team>(L, 1);
				// CheckObject with typeof(TaskType) raises when slot 2 holds a value of another
				// type.
				BattleLogic.TaskType task = (BattleLogic.TaskType)ToLua.CheckObject(L, 2, typeof(BattleLogic.TaskType));
				team2.ClearAllPlayerTask(task);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: BattleLogic.Team.ClearAllPlayerTask");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver plus one Player; returns nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddAStarterByInit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BattleLogic.Team team = (BattleLogic.Team)ToLua.CheckObject<BattleLogic.Team>(L, 1);
			BattleLogic.Player player = (BattleLogic.Player)ToLua.CheckObject<BattleLogic.Player>(L, 2);
			team.AddAStarterByInit(player);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver plus one Player; it has the same shape as AddAStarterByInit.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddABenchPlayerByInit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BattleLogic.Team team = (BattleLogic.Team)ToLua.CheckObject<BattleLogic.Team>(L, 1);
			BattleLogic.Player player = (BattleLogic.Player)ToLua.CheckObject<BattleLogic.Player>(L, 2);
			team.AddABenchPlayerByInit(player);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads the id as int64, for the same precision reason as GetPlayerById, and pushes the result
	/// as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HasPlayer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BattleLogic.Team team = (BattleLogic.Team)ToLua.CheckObject<BattleLogic.Team>(L, 1);
			long id = LuaDLL.tolua_checkint64(L, 2);
			bool b = team.HasPlayer(id);
			LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Both slots are Teams: the receiver and its opponent. DefenceRole can also be read or
	/// assigned directly as an int[] through its RegVar pair.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitDefenceRole(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BattleLogic.Team team = (BattleLogic.Team)ToLua.CheckObject<BattleLogic.Team>(L, 1);
			BattleLogic.Team myOppTeam = (BattleLogic.Team)ToLua.CheckObject<BattleLogic.Team>(L, 2);
			team.InitDefenceRole(myOppTeam);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver plus one Player; the result is pushed as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CanDoFastThreePoint(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BattleLogic.Team team = (BattleLogic.Team)ToLua.CheckObject<BattleLogic.Team>(L, 1);
			BattleLogic.Player player = (BattleLogic.Player)ToLua.CheckObject<BattleLogic.Player>(L, 2);
			bool b = team.CanDoFastThreePoint(player);
			LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getters differ from the method callbacks. The receiver is read with ToObject, which does no
	/// type test, and the cast follows it. A non-Team in slot 1 therefore throws at the cast, and a
	/// null receiver throws at the member read, and both land in the catch.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PlayerCount(IntPtr L)
	{
		// obj is declared outside the try so that the catch can pass the receiver it fetched, or
		// null if there was none, to toluaL_exception along with the nil-value message.
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleLogic.Team team = (BattleLogic.Team)obj;
			int playerCount = team.PlayerCount;
			// Pushes the int as a Lua integer and returns 1 as the single result.
			LuaDLL.lua_pushinteger(L, playerCount);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index PlayerCount on a nil value");
		}
	}

	/// <summary>
	/// Pushes LastEnterHalfTacOffFrame as a Lua integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_LastEnterHalfTacOffFrame(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleLogic.Team team = (BattleLogic.Team)obj;
			int lastEnterHalfTacOffFrame = team.LastEnterHalfTacOffFrame;
			LuaDLL.lua_pushinteger(L, lastEnterHalfTacOffFrame);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index LastEnterHalfTacOffFrame on a nil value");
		}
	}

	/// <summary>
	/// The Player[] goes out through ToLua.Push, the array overload; set_Players reads it back with
	/// CheckObjectArray&lt;Player&gt;.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Players(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleLogic.Team team = (BattleLogic.Team)obj;
			BattleLogic.Player[] players = team.Players;
			ToLua.Push(L, players);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Players on a nil value");
		}
	}

	/// <summary>
	/// The QuickSortList is pushed with PushObject as userdata, so Lua works with it through that
	/// type's own bound members.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BenchPlayers(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleLogic.Team team = (BattleLogic.Team)obj;
			Utility.QuickSortList<BattleLogic.Player> benchPlayers = team.BenchPlayers;
			ToLua.PushObject(L, benchPlayers);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index BenchPlayers on a nil value");
		}
	}

	/// <summary>
	/// The HashSet&lt;long&gt; of ids is pushed with PushObject, and the setter reads it back with
	/// CheckObject of the same generic type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BackUpPlayers(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleLogic.Team team = (BattleLogic.Team)obj;
			System.Collections.Generic.HashSet<long> backUpPlayers = team.BackUpPlayers;
			ToLua.PushObject(L, backUpPlayers);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index BackUpPlayers on a nil value");
		}
	}

	/// <summary>
	/// Pushes the TeamTimeOut object as userdata.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TeamTimeOut(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleLogic.Team team = (BattleLogic.Team)obj;
			BattleLogic.Manager.TeamTimeOut teamTimeOut = team.TeamTimeOut;
			ToLua.PushObject(L, teamTimeOut);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index TeamTimeOut on a nil value");
		}
	}

	/// <summary>
	/// FansPlayers is a List&lt;Player&gt;, pushed with PushSealed like the result of
	/// GetAllMyPosDefPlayer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_FansPlayers(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleLogic.Team team = (BattleLogic.Team)obj;
			System.Collections.Generic.List<BattleLogic.Player> fansPlayers = team.FansPlayers;
			ToLua.PushSealed(L, fansPlayers);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index FansPlayers on a nil value");
		}
	}

	/// <summary>
	/// Pushes ChemicalReaction as a Lua integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ChemicalReaction(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleLogic.Team team = (BattleLogic.Team)obj;
			int chemicalReaction = team.ChemicalReaction;
			LuaDLL.lua_pushinteger(L, chemicalReaction);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ChemicalReaction on a nil value");
		}
	}

	/// <summary>
	/// Pushes CurMorale as a Lua integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CurMorale(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleLogic.Team team = (BattleLogic.Team)obj;
			int curMorale = team.CurMorale;
			LuaDLL.lua_pushinteger(L, curMorale);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index CurMorale on a nil value");
		}
	}

	/// <summary>
	/// The int[] is pushed through the array overload of Push; the setter reads it back with
	/// CheckNumberArray&lt;int&gt;.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ChemicalReactionToTeamRating(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleLogic.Team team = (BattleLogic.Team)obj;
			int[] chemicalReactionToTeamRating = team.ChemicalReactionToTeamRating;
			ToLua.Push(L, chemicalReactionToTeamRating);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ChemicalReactionToTeamRating on a nil value");
		}
	}

	/// <summary>
	/// The Dictionary of PlayerInjury keyed by long id is pushed with PushSealed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_InjuryList(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleLogic.Team team = (BattleLogic.Team)obj;
			System.Collections.Generic.Dictionary<long, Entity.DBEntity.PlayerInjury> injuryList = team.InjuryList;
			ToLua.PushSealed(L, injuryList);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index InjuryList on a nil value");
		}
	}

	/// <summary>
	/// The int[] is pushed through ToLua.Push; set_AddPointType reads it back with
	/// CheckNumberArray&lt;int&gt;.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_AddPointType(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleLogic.Team team = (BattleLogic.Team)obj;
			int[] addPointType = team.AddPointType;
			ToLua.Push(L, addPointType);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index AddPointType on a nil value");
		}
	}

	/// <summary>
	/// The int[] is pushed as an array; InitDefenceRole and set_DefenceRole are the Lua calls that
	/// write this member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DefenceRole(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleLogic.Team team = (BattleLogic.Team)obj;
			int[] defenceRole = team.DefenceRole;
			ToLua.Push(L, defenceRole);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index DefenceRole on a nil value");
		}
	}

	/// <summary>
	/// Pushes TeamArenaLevel as a Lua integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TeamArenaLevel(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleLogic.Team team = (BattleLogic.Team)obj;
			int teamArenaLevel = team.TeamArenaLevel;
			LuaDLL.lua_pushinteger(L, teamArenaLevel);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index TeamArenaLevel on a nil value");
		}
	}

	/// <summary>
	/// Pushes Icon as a Lua integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Icon(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleLogic.Team team = (BattleLogic.Team)obj;
			int icon = team.Icon;
			LuaDLL.lua_pushinteger(L, icon);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Icon on a nil value");
		}
	}

	/// <summary>
	/// The Player is pushed with PushObject; set_AskBallPlayer takes a Player back through
	/// CheckObject&lt;Player&gt;.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_AskBallPlayer(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleLogic.Team team = (BattleLogic.Team)obj;
			BattleLogic.Player askBallPlayer = team.AskBallPlayer;
			ToLua.PushObject(L, askBallPlayer);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index AskBallPlayer on a nil value");
		}
	}

	/// <summary>
	/// Pushes AskBallType as a Lua integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_AskBallType(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleLogic.Team team = (BattleLogic.Team)obj;
			int askBallType = team.AskBallType;
			LuaDLL.lua_pushinteger(L, askBallType);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index AskBallType on a nil value");
		}
	}

	/// <summary>
	/// The List&lt;TeamRatingEntity&gt; is pushed with PushSealed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TeamRatingLst(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleLogic.Team team = (BattleLogic.Team)obj;
			System.Collections.Generic.List<BattleLogic.TeamRatingEntity> teamRatingLst = team.TeamRatingLst;
			ToLua.PushSealed(L, teamRatingLst);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index TeamRatingLst on a nil value");
		}
	}

	/// <summary>
	/// Pushes EightSecondFrame as a Lua integer; ClearEightSecondFrame is the method counterpart.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_EightSecondFrame(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleLogic.Team team = (BattleLogic.Team)obj;
			int eightSecondFrame = team.EightSecondFrame;
			LuaDLL.lua_pushinteger(L, eightSecondFrame);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index EightSecondFrame on a nil value");
		}
	}

	/// <summary>
	/// Pushes IsNeedCalcInjury as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsNeedCalcInjury(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleLogic.Team team = (BattleLogic.Team)obj;
			bool isNeedCalcInjury = team.IsNeedCalcInjury;
			LuaDLL.lua_pushboolean(L, isNeedCalcInjury);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsNeedCalcInjury on a nil value");
		}
	}

	/// <summary>
	/// Pushes TacDef as a Lua integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TacDef(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleLogic.Team team = (BattleLogic.Team)obj;
			int tacDef = team.TacDef;
			LuaDLL.lua_pushinteger(L, tacDef);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index TacDef on a nil value");
		}
	}

	/// <summary>
	/// The ESpecialDef enum goes through ToLua.Push; the setter reads it back with CheckObject and
	/// typeof(ESpecialDef), so Lua assigns enum values rather than plain numbers.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SpecialDef(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleLogic.Team team = (BattleLogic.Team)obj;
			BattleLogic.ESpecialDef specialDef = team.SpecialDef;
			ToLua.Push(L, specialDef);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index SpecialDef on a nil value");
		}
	}

	/// <summary>
	/// Pushes the ESpecialOff enum with ToLua.Push, matching the CheckObject read in
	/// set_SpecialOff.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SpecialOff(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleLogic.Team team = (BattleLogic.Team)obj;
			BattleLogic.ESpecialOff specialOff = team.SpecialOff;
			ToLua.Push(L, specialOff);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index SpecialOff on a nil value");
		}
	}

	/// <summary>
	/// Fix64 is pushed with PushValue instead of PushObject, matching
	/// StackTraits&lt;Fix64&gt;.Check in the setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_InsideSingleAtkWeight(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleLogic.Team team = (BattleLogic.Team)obj;
			Common.Fix64 insideSingleAtkWeight = team.InsideSingleAtkWeight;
			ToLua.PushValue(L, insideSingleAtkWeight);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index InsideSingleAtkWeight on a nil value");
		}
	}

	/// <summary>
	/// Pushed with PushValue, like InsideSingleAtkWeight.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OutsideSingleAtkWeight(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleLogic.Team team = (BattleLogic.Team)obj;
			Common.Fix64 outsideSingleAtkWeight = team.OutsideSingleAtkWeight;
			ToLua.PushValue(L, outsideSingleAtkWeight);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index OutsideSingleAtkWeight on a nil value");
		}
	}

	/// <summary>
	/// Pushes FreeNum as a Lua integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_FreeNum(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleLogic.Team team = (BattleLogic.Team)obj;
			int freeNum = team.FreeNum;
			LuaDLL.lua_pushinteger(L, freeNum);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index FreeNum on a nil value");
		}
	}

	/// <summary>
	/// Pushes the team name with lua_pushstring.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Name(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleLogic.Team team = (BattleLogic.Team)obj;
			string name = team.Name;
			LuaDLL.lua_pushstring(L, name);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Name on a nil value");
		}
	}

	/// <summary>
	/// Pushes NameAbb with lua_pushstring.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_NameAbb(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleLogic.Team team = (BattleLogic.Team)obj;
			string nameAbb = team.NameAbb;
			LuaDLL.lua_pushstring(L, nameAbb);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index NameAbb on a nil value");
		}
	}

	/// <summary>
	/// Read-only from Lua, because Register gives it no setter; the TeamPassBallInfo object is
	/// pushed with PushObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PassBallInfo(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleLogic.Team team = (BattleLogic.Team)obj;
			BattleLogic.TeamPassBallInfo passBallInfo = team.PassBallInfo;
			ToLua.PushObject(L, passBallInfo);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index PassBallInfo on a nil value");
		}
	}

	/// <summary>
	/// Read-only from Lua. The enum is pushed with ToLua.Push; the New constructor is the only
	/// Lua-facing place here that takes a TeamType.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TeamType(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleLogic.Team team = (BattleLogic.Team)obj;
			BattleLogic.TeamType teamType = team.TeamType;
			ToLua.Push(L, teamType);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index TeamType on a nil value");
		}
	}

	/// <summary>
	/// The Field object is pushed with PushObject; set_AttackField reads it back with
	/// CheckObject&lt;Field&gt;.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_AttackField(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleLogic.Team team = (BattleLogic.Team)obj;
			BattleLogic.Field attackField = team.AttackField;
			ToLua.PushObject(L, attackField);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index AttackField on a nil value");
		}
	}

	/// <summary>
	/// Read-only from Lua; the Position object is pushed with PushObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_AttackBasket(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleLogic.Team team = (BattleLogic.Team)obj;
			BattleLogic.Position attackBasket = team.AttackBasket;
			ToLua.PushObject(L, attackBasket);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index AttackBasket on a nil value");
		}
	}

	/// <summary>
	/// Pushes the Player held in MaxScoringPlayer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MaxScoringPlayer(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleLogic.Team team = (BattleLogic.Team)obj;
			BattleLogic.Player maxScoringPlayer = team.MaxScoringPlayer;
			ToLua.PushObject(L, maxScoringPlayer);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index MaxScoringPlayer on a nil value");
		}
	}

	/// <summary>
	/// Pushes the Player held in MaxHanlder; the Lua name keeps the same spelling.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MaxHanlder(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleLogic.Team team = (BattleLogic.Team)obj;
			BattleLogic.Player maxHanlder = team.MaxHanlder;
			ToLua.PushObject(L, maxHanlder);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index MaxHanlder on a nil value");
		}
	}

	/// <summary>
	/// Pushes TacOff as a Lua integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TacOff(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleLogic.Team team = (BattleLogic.Team)obj;
			int tacOff = team.TacOff;
			LuaDLL.lua_pushinteger(L, tacOff);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index TacOff on a nil value");
		}
	}

	/// <summary>
	/// Read-only from Lua; it changes through SetSingleAttacker and ClearSingleAttacker.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SingleAttacker(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleLogic.Team team = (BattleLogic.Team)obj;
			BattleLogic.Player singleAttacker = team.SingleAttacker;
			ToLua.PushObject(L, singleAttacker);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index SingleAttacker on a nil value");
		}
	}

	/// <summary>
	/// Setters get the receiver in slot 1 and the assigned value in slot 2, as team.PlayerCount = n
	/// does, and return 0 because assignment yields nothing. Numbers come through luaL_checknumber,
	/// which raises on non-numbers, and the int cast truncates, so assigning 11.8 stores 11.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_PlayerCount(IntPtr L)
	{
		// As in the getters, this sits outside the try so the catch can pass the fetched receiver,
		// or null, to toluaL_exception.
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleLogic.Team team = (BattleLogic.Team)obj;
			int playerCount = (int)LuaDLL.luaL_checknumber(L, 2);
			team.PlayerCount = playerCount;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index PlayerCount on a nil value");
		}
	}

	/// <summary>
	/// This setter uses result where the others use obj; it plays the same role in the catch.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_LastEnterHalfTacOffFrame(IntPtr L)
	{
		object result = null;
		try
		{
			result = ToLua.ToObject(L, 1);
			BattleLogic.Team team = (BattleLogic.Team)result;
			// The assigned number is truncated toward zero before it is stored.
			int lastEnterHalfTacOffFrame = (int)LuaDLL.luaL_checknumber(L, 2);
			team.LastEnterHalfTacOffFrame = lastEnterHalfTacOffFrame;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, result, "attempt to index LastEnterHalfTacOffFrame on a nil value");
		}
	}

	/// <summary>
	/// CheckObjectArray&lt;Player&gt; converts slot 2 into a Player[] before it is assigned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Players(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleLogic.Team team = (BattleLogic.Team)obj;
			BattleLogic.Player[] players = ToLua.CheckObjectArray<BattleLogic.Player>(L, 2);
			team.Players = players;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Players on a nil value");
		}
	}

	/// <summary>
	/// Slot 2 must be a QuickSortList&lt;Player&gt; userdata; another collection type fails
	/// CheckObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_BenchPlayers(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleLogic.Team team = (BattleLogic.Team)obj;
			Utility.QuickSortList<BattleLogic.Player> benchPlayers = (Utility.QuickSortList<BattleLogic.Player>)ToLua.CheckObject<Utility.QuickSortList<BattleLogic.Player>>(L, 2);
			team.BenchPlayers = benchPlayers;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index BenchPlayers on a nil value");
		}
	}

	/// <summary>
	/// Slot 2 must be a HashSet&lt;long&gt;; a Lua table of ids fails the type test.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_BackUpPlayers(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleLogic.Team team = (BattleLogic.Team)obj;
			System.Collections.Generic.HashSet<long> backUpPlayers = (System.Collections.Generic.HashSet<long>)ToLua.CheckObject<System.Collections.Generic.HashSet<long>>(L, 2);
			team.BackUpPlayers = backUpPlayers;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index BackUpPlayers on a nil value");
		}
	}

	/// <summary>
	/// Slot 2 is checked as a TeamTimeOut object before it is assigned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_TeamTimeOut(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleLogic.Team team = (BattleLogic.Team)obj;
			BattleLogic.Manager.TeamTimeOut teamTimeOut = (BattleLogic.Manager.TeamTimeOut)ToLua.CheckObject<BattleLogic.Manager.TeamTimeOut>(L, 2);
			team.TeamTimeOut = teamTimeOut;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index TeamTimeOut on a nil value");
		}
	}

	/// <summary>
	/// Uses the Type-argument form of CheckObject with List&lt;Player&gt;, so a Lua table in slot 2
	/// raises.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_FansPlayers(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleLogic.Team team = (BattleLogic.Team)obj;
			System.Collections.Generic.List<BattleLogic.Player> fansPlayers = (System.Collections.Generic.List<BattleLogic.Player>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<BattleLogic.Player>));
			team.FansPlayers = fansPlayers;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index FansPlayers on a nil value");
		}
	}

	/// <summary>
	/// Truncates the number and stores it in ChemicalReaction.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ChemicalReaction(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleLogic.Team team = (BattleLogic.Team)obj;
			int chemicalReaction = (int)LuaDLL.luaL_checknumber(L, 2);
			team.ChemicalReaction = chemicalReaction;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ChemicalReaction on a nil value");
		}
	}

	/// <summary>
	/// Truncates the number and stores it in CurMorale; a value such as -2.5 becomes -2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CurMorale(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleLogic.Team team = (BattleLogic.Team)obj;
			int curMorale = (int)LuaDLL.luaL_checknumber(L, 2);
			team.CurMorale = curMorale;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index CurMorale on a nil value");
		}
	}

	/// <summary>
	/// CheckNumberArray&lt;int&gt; turns slot 2 into an int[] before it is assigned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ChemicalReactionToTeamRating(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleLogic.Team team = (BattleLogic.Team)obj;
			int[] chemicalReactionToTeamRating = ToLua.CheckNumberArray<int>(L, 2);
			team.ChemicalReactionToTeamRating = chemicalReactionToTeamRating;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ChemicalReactionToTeamRating on a nil value");
		}
	}

	/// <summary>
	/// Slot 2 must be the same Dictionary&lt;long, PlayerInjury&gt; type that the getter pushes.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_InjuryList(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleLogic.Team team = (BattleLogic.Team)obj;
			System.Collections.Generic.Dictionary<long, Entity.DBEntity.PlayerInjury> injuryList = (System.Collections.Generic.Dictionary<long, Entity.DBEntity.PlayerInjury>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<long, Entity.DBEntity.PlayerInjury>));
			team.InjuryList = injuryList;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index InjuryList on a nil value");
		}
	}

	/// <summary>
	/// Reads an int[] with CheckNumberArray&lt;int&gt;, like the other int[] setters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_AddPointType(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleLogic.Team team = (BattleLogic.Team)obj;
			int[] addPointType = ToLua.CheckNumberArray<int>(L, 2);
			team.AddPointType = addPointType;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index AddPointType on a nil value");
		}
	}

	/// <summary>
	/// Assigns DefenceRole directly; InitDefenceRole is the method-based alternative.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_DefenceRole(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleLogic.Team team = (BattleLogic.Team)obj;
			int[] defenceRole = ToLua.CheckNumberArray<int>(L, 2);
			team.DefenceRole = defenceRole;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index DefenceRole on a nil value");
		}
	}

	/// <summary>
	/// Truncates the number before it is assigned to TeamArenaLevel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_TeamArenaLevel(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleLogic.Team team = (BattleLogic.Team)obj;
			int teamArenaLevel = (int)LuaDLL.luaL_checknumber(L, 2);
			team.TeamArenaLevel = teamArenaLevel;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index TeamArenaLevel on a nil value");
		}
	}

	/// <summary>
	/// Truncates the number before it is assigned to Icon.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Icon(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleLogic.Team team = (BattleLogic.Team)obj;
			int icon = (int)LuaDLL.luaL_checknumber(L, 2);
			team.Icon = icon;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Icon on a nil value");
		}
	}

	/// <summary>
	/// Slot 2 is checked as a Player before it becomes AskBallPlayer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_AskBallPlayer(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleLogic.Team team = (BattleLogic.Team)obj;
			BattleLogic.Player askBallPlayer = (BattleLogic.Player)ToLua.CheckObject<BattleLogic.Player>(L, 2);
			team.AskBallPlayer = askBallPlayer;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index AskBallPlayer on a nil value");
		}
	}

	/// <summary>
	/// Truncates the number before it is assigned to AskBallType.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_AskBallType(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleLogic.Team team = (BattleLogic.Team)obj;
			int askBallType = (int)LuaDLL.luaL_checknumber(L, 2);
			team.AskBallType = askBallType;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index AskBallType on a nil value");
		}
	}

	/// <summary>
	/// Slot 2 must be a List&lt;TeamRatingEntity&gt; userdata, the same type the getter pushes.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_TeamRatingLst(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleLogic.Team team = (BattleLogic.Team)obj;
			System.Collections.Generic.List<BattleLogic.TeamRatingEntity> teamRatingLst = (System.Collections.Generic.List<BattleLogic.TeamRatingEntity>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<BattleLogic.TeamRatingEntity>));
			team.TeamRatingLst = teamRatingLst;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index TeamRatingLst on a nil value");
		}
	}

	/// <summary>
	/// Truncates the number before it is assigned to EightSecondFrame.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_EightSecondFrame(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleLogic.Team team = (BattleLogic.Team)obj;
			int eightSecondFrame = (int)LuaDLL.luaL_checknumber(L, 2);
			team.EightSecondFrame = eightSecondFrame;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index EightSecondFrame on a nil value");
		}
	}

	/// <summary>
	/// luaL_checkboolean requires a Lua boolean in slot 2, the same check AddPlayer and CreateAFans
	/// use for their flags.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_IsNeedCalcInjury(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleLogic.Team team = (BattleLogic.Team)obj;
			bool isNeedCalcInjury = LuaDLL.luaL_checkboolean(L, 2);
			team.IsNeedCalcInjury = isNeedCalcInjury;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsNeedCalcInjury on a nil value");
		}
	}

	/// <summary>
	/// Truncates the number before it is assigned to TacDef.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_TacDef(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleLogic.Team team = (BattleLogic.Team)obj;
			int tacDef = (int)LuaDLL.luaL_checknumber(L, 2);
			team.TacDef = tacDef;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index TacDef on a nil value");
		}
	}

	/// <summary>
	/// The enum is read with CheckObject and typeof(ESpecialDef), so Lua must assign an ESpecialDef
	/// value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_SpecialDef(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleLogic.Team team = (BattleLogic.Team)obj;
			BattleLogic.ESpecialDef specialDef = (BattleLogic.ESpecialDef)ToLua.CheckObject(L, 2, typeof(BattleLogic.ESpecialDef));
			team.SpecialDef = specialDef;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index SpecialDef on a nil value");
		}
	}

	/// <summary>
	/// Reads an ESpecialOff enum value in the same way as set_SpecialDef.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_SpecialOff(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleLogic.Team team = (BattleLogic.Team)obj;
			BattleLogic.ESpecialOff specialOff = (BattleLogic.ESpecialOff)ToLua.CheckObject(L, 2, typeof(BattleLogic.ESpecialOff));
			team.SpecialOff = specialOff;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index SpecialOff on a nil value");
		}
	}

	/// <summary>
	/// StackTraits&lt;Fix64&gt;.Check reads slot 2 the same way AddFoul reads its position
	/// argument.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_InsideSingleAtkWeight(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleLogic.Team team = (BattleLogic.Team)obj;
			Common.Fix64 insideSingleAtkWeight = StackTraits<Common.Fix64>.Check(L, 2);
			team.InsideSingleAtkWeight = insideSingleAtkWeight;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index InsideSingleAtkWeight on a nil value");
		}
	}

	/// <summary>
	/// Reads a Fix64 with StackTraits, like set_InsideSingleAtkWeight.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_OutsideSingleAtkWeight(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleLogic.Team team = (BattleLogic.Team)obj;
			Common.Fix64 outsideSingleAtkWeight = StackTraits<Common.Fix64>.Check(L, 2);
			team.OutsideSingleAtkWeight = outsideSingleAtkWeight;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index OutsideSingleAtkWeight on a nil value");
		}
	}

	/// <summary>
	/// Truncates the number before it is assigned to FreeNum.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_FreeNum(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleLogic.Team team = (BattleLogic.Team)obj;
			int freeNum = (int)LuaDLL.luaL_checknumber(L, 2);
			team.FreeNum = freeNum;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index FreeNum on a nil value");
		}
	}

	/// <summary>
	/// ToLua.CheckString reads slot 2 as a string before it is assigned to Name.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Name(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleLogic.Team team = (BattleLogic.Team)obj;
			string name = ToLua.CheckString(L, 2);
			team.Name = name;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Name on a nil value");
		}
	}

	/// <summary>
	/// Reads slot 2 with CheckString, like set_Name.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_NameAbb(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleLogic.Team team = (BattleLogic.Team)obj;
			string nameAbb = ToLua.CheckString(L, 2);
			team.NameAbb = nameAbb;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index NameAbb on a nil value");
		}
	}

	/// <summary>
	/// Slot 2 is checked as a Field object; AttackBasket, by contrast, has no Lua setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_AttackField(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleLogic.Team team = (BattleLogic.Team)obj;
			BattleLogic.Field attackField = (BattleLogic.Field)ToLua.CheckObject<BattleLogic.Field>(L, 2);
			team.AttackField = attackField;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index AttackField on a nil value");
		}
	}

	/// <summary>
	/// Slot 2 is checked as a Player before it becomes MaxScoringPlayer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_MaxScoringPlayer(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleLogic.Team team = (BattleLogic.Team)obj;
			BattleLogic.Player maxScoringPlayer = (BattleLogic.Player)ToLua.CheckObject<BattleLogic.Player>(L, 2);
			team.MaxScoringPlayer = maxScoringPlayer;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index MaxScoringPlayer on a nil value");
		}
	}

	/// <summary>
	/// Slot 2 is checked as a Player before it becomes MaxHanlder.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_MaxHanlder(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleLogic.Team team = (BattleLogic.Team)obj;
			BattleLogic.Player maxHanlder = (BattleLogic.Player)ToLua.CheckObject<BattleLogic.Player>(L, 2);
			team.MaxHanlder = maxHanlder;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index MaxHanlder on a nil value");
		}
	}

	/// <summary>
	/// Truncates the number before it is assigned to TacOff; this is the last setter that Register
	/// binds.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_TacOff(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleLogic.Team team = (BattleLogic.Team)obj;
			int tacOff = (int)LuaDLL.luaL_checknumber(L, 2);
			team.TacOff = tacOff;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index TacOff on a nil value");
		}
	}
}
