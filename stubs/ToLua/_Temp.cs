// TEMPORARY, not committed
namespace LuaInterface {
  public enum LuaGCOptions { LUA_GCSTOP, LUA_GCRESTART }
  public class NoToLuaAttribute : System.Attribute {}
  public class LuaFunction { public void Call(){ System.Console.WriteLine("Lua Main() started"); } public void Dispose(){} }
  public class LuaState { public void AddSearchPath(string s){} public void Start(){} public void DoFile(string f){} public LuaFunction GetFunction(string n){return new LuaFunction();} public void LuaGC(LuaGCOptions o){} public void Collect(){} public void Dispose(){} }
}
