-- Lua entry: LuaManager runs this file and calls Main().
function Main()
    print("Lua Main() started")
end
