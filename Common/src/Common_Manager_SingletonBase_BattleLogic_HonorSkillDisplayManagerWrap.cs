using System;
using LuaInterface;

/// <summary>
/// Binds the base of HonorSkillDisplayManager, Common.Manager.SingletonBase of it, to Lua, so that
/// BattleLogic.HonorSkillDisplayManager.Instance reaches the singleton through its class's base.
/// </summary>
public class Common_Manager_SingletonBase_BattleLogic_HonorSkillDisplayManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Common.Manager.SingletonBase<BattleLogic.HonorSkillDisplayManager>), typeof(System.Object), "SingletonBase_BattleLogic_HonorSkillDisplayManager");
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, Common.Manager.SingletonBase<BattleLogic.HonorSkillDisplayManager>.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
