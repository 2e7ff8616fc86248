-- Lua entry: LuaManager runs this file and calls Main().
function Main()
    print("Lua Main() started")
    TalveNia.Framework.MessageSystem.Instance:SendByName("LANUCH_CLOSE")
end
