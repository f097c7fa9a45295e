// Registers the ScrollRectEvent wrapper into a fresh Lua state, then runs the script named by the
// first argument.
LuaInterface.LuaState L = new();
UnityEngine_UI_ScrollRect_ScrollRectEventWrap.Register(L);
if (L.Lua.DoFile(args[0]))
{
	// When DoFile reports failure, the error message is left at the top of the stack.
	throw new System.Exception(L.Lua.ToString(-1));
}
