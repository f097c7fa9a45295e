// Stand-in for the LuaInterface runtime, on KeraLua.
using System;
using System.Runtime.InteropServices;
using KeraLua;

namespace LuaInterface
{
	public delegate int LuaCSFunction(IntPtr L);

	public class MonoPInvokeCallbackAttribute : Attribute
	{
		public MonoPInvokeCallbackAttribute(Type type) { }
	}

	public class LuaState
	{
		public Lua Lua = new Lua();

		public void BeginClass(Type type, Type baseType, string name)
		{
			// The stub ignores baseType, so no inheritance link is made; tolua's BeginClass uses
			// it to chain the new class to its base's metatable.
			Lua.NewMetaTable(type.FullName);
			Lua.PushCopy(-1);
			Lua.SetGlobal(name ?? type.Name);
		}

		public void RegFunction(string name, LuaFunction func)
		{
			// Lua holds only the pointer. An error must not longjmp over C# frames: this closure raises it.
			GCHandle.Alloc(func);
			Lua.LoadString("local f = ... return function(...) local o, e = f(...) return o or error(e, 0) end");
			Lua.PushCFunction(func);
			Lua.Call(1, 1);
			Lua.SetField(-2, name);
		}

		public void EndClass()
		{
			Lua.Pop(1);
		}
	}

	public static class ToLua
	{
		public static void PushObject(IntPtr L, object obj)
		{
			Lua lua = Lua.FromIntPtr(L);
			Marshal.WriteIntPtr(lua.NewUserData(IntPtr.Size), GCHandle.ToIntPtr(GCHandle.Alloc(obj)));
			lua.SetMetaTable(obj.GetType().FullName);
		}

		public static int op_ToString(IntPtr L)
		{
			Lua lua = Lua.FromIntPtr(L);
			lua.PushString(GCHandle.FromIntPtr(Marshal.ReadIntPtr(lua.ToUserData(1))).Target.ToString());
			return 1;
		}
	}

	public static class LuaDLL
	{
		public static int lua_gettop(IntPtr L) => Lua.FromIntPtr(L).GetTop();

		public static int luaL_throw(IntPtr L, string msg)
		{
			Lua lua = Lua.FromIntPtr(L);
			lua.PushNil();
			lua.PushString(msg);
			return 2;
		}

		public static int toluaL_exception(IntPtr L, Exception e, string msg) => luaL_throw(L, msg ?? e.Message);
	}
}
