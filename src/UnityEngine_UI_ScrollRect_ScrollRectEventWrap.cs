/// <summary>
/// Exposes ScrollRect.ScrollRectEvent to Lua: Register declares it with UnityEvent&lt;Vector2&gt;
/// as its base and binds "New" and "__tostring", and the constructor callback pushes a new instance
/// to Lua.
/// </summary>
public class UnityEngine_UI_ScrollRect_ScrollRectEventWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.UI.ScrollRect.ScrollRectEvent), typeof(UnityEngine.Events.UnityEvent<UnityEngine.Vector2>), null);
		L.RegFunction("New", _CreateUnityEngine_UI_ScrollRect_ScrollRectEvent);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateUnityEngine_UI_ScrollRect_ScrollRectEvent(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only the no-argument form is constructible; any other count raises a Lua error.
			if (count == 0)
			{
				UnityEngine.UI.ScrollRect.ScrollRectEvent obj = new UnityEngine.UI.ScrollRect.ScrollRectEvent();
				LuaInterface.ToLua.PushObject(L, obj);
				// Returning 1 tells Lua that one value, the new event object, was pushed onto the
				// stack.
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.UI.ScrollRect.ScrollRectEvent.New");
			}
		}
		catch (System.Exception e)
		{
			// Managed exceptions are turned into a Lua error instead of propagating as exceptions.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}
}
