// Stand-in for the game's generated interop types of its core library (Il2CppSystem) and of the
// engine (UnityEngine): only the (IntPtr) constructors that src/ calls.
using System;
using Il2CppInterop.Runtime.InteropTypes;

namespace Il2CppSystem
{
	public class Object : Il2CppObjectBase
	{
		public Object(IntPtr pointer) : base(pointer)
		{
		}
	}

	public class ValueTuple<T1, T2> : Object
	{
		public ValueTuple(IntPtr pointer) : base(pointer)
		{
		}
	}
}

namespace Il2CppSystem.Collections.Generic
{
	public class List<T> : Object
	{
		public List(IntPtr pointer) : base(pointer)
		{
		}
	}
}

namespace UnityEngine
{
	public class ScriptableObject : Il2CppSystem.Object
	{
		public ScriptableObject(IntPtr pointer) : base(pointer)
		{
		}
	}
}
