// Stand-in for the game's IL2CPP runtime (the host program), which is not here. It knows the native
// classes that src/ looks up, keeps objects in native memory (a 16-byte header whose first word is
// the class, then one 8-byte slot a field) and runs plain native bodies that any caller may replace.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Il2CppInterop.Runtime.Runtime;

/// <summary>A native method's body: the object, then the argument slots as the caller passed them.
/// It returns a bool (boxed natively), an object pointer, or null for none; what it throws comes
/// back as a native exception.</summary>
public delegate object NativeBody(IntPtr self, IntPtr[] args);

public static unsafe class NativeRuntime
{
	internal const int HeaderSize = 16, SlotSize = 8;

	internal enum Returns { Void, Bool, Object, Abstract }

	internal sealed class NativeClass
	{
		public string Assembly, Namespace, Name;
		public NativeClass Parent;
		public int FieldCount;
		public readonly List<NativeField> Fields = new();
		public readonly List<NativeMethod> Methods = new();
		public IntPtr Pointer;
	}

	internal sealed class NativeField
	{
		public string Name;
		public int Offset;
		public IntPtr Pointer;
	}

	internal sealed class NativeMethod
	{
		public NativeClass Class;
		public string Name;
		public int Token, Parameters;
		public Returns Returns;
		public NativeBody Body;
		public IntPtr Pointer;
	}

	/// <summary>Every native call, in order: the object and "Class.Method".</summary>
	public static readonly List<(IntPtr Self, string Call)> Calls = new();

	static readonly Dictionary<string, NativeClass> classes = new();
	static int nextToken = 100663297;

	static NativeRuntime()
	{
		const string frameworksAndDrivers = "ST.StateMachines.FrameworksAndDrivers", domain = "ST.StateMachines.Domain";
		Define("mscorlib.dll", "System", "Boolean", null, ["m_value"]);
		Define("mscorlib.dll", "System", "Exception", null, ["_message"]);
		Define("UnityEngine.CoreModule.dll", "UnityEngine", "ScriptableObject", null, []);
		foreach (string name in new[] { "INode", "INextStateDeterminant", "StateMachine" })
			Define(domain + ".dll", domain, name, null, []);
		// Metadata tokens follow the order in which the assembly's methods are defined.
		Define(frameworksAndDrivers + ".dll", frameworksAndDrivers, "CommentNode", null, ["_nextStateDeterminant"], (".ctor", 1, Returns.Void), ("Start", 0, Returns.Void),
			("Evaluate", 1, Returns.Bool), ("End", 0, Returns.Void), ("Say", 0, Returns.Void), ("CanSayNextSentence", 0, Returns.Bool),
			("DoesPlayerSubmit", 0, Returns.Bool), ("NeedSkipAnimation", 0, Returns.Bool), ("ShouldAutoPlay", 0, Returns.Bool), ("AnimationWait", 0, Returns.Bool));
		Define(frameworksAndDrivers + ".dll", frameworksAndDrivers, "NextStateDeterminantAsset", "ScriptableObject", [], ("CreateNextStateDeterminant", 0, Returns.Abstract), (".ctor", 0, Returns.Void));
		Define(frameworksAndDrivers + ".dll", frameworksAndDrivers, "NodeAsset", "ScriptableObject", [], ("CreateNode", 0, Returns.Abstract), (".ctor", 0, Returns.Void));
		Define(frameworksAndDrivers + ".dll", frameworksAndDrivers, "NodeList", null, [], (".ctor", 0, Returns.Void));
		Define(frameworksAndDrivers + ".dll", frameworksAndDrivers, "StateMachineAsset", "ScriptableObject", ["assets"], ("Initialize", 0, Returns.Object), (".ctor", 0, Returns.Void));
		Define(frameworksAndDrivers + ".dll", frameworksAndDrivers, "WaitCharacterInput", null, [], ("MoveNextNode", 0, Returns.Object), ("Start", 0, Returns.Void),
			("Evaluate", 1, Returns.Bool), ("End", 0, Returns.Void), (".ctor", 0, Returns.Void));
	}

	static void Define(string assembly, string namespaceName, string name, string parent, string[] fields, params (string Name, int Parameters, Returns Returns)[] methods)
	{
		var cls = new NativeClass { Assembly = assembly, Namespace = namespaceName, Name = name, Parent = parent == null ? null : classes[parent] };
		cls.Pointer = GCHandle.ToIntPtr(GCHandle.Alloc(cls));
		cls.FieldCount = cls.Parent?.FieldCount ?? 0;
		foreach (string field in fields)
		{
			var f = new NativeField { Name = field, Offset = HeaderSize + SlotSize * cls.FieldCount++ };
			f.Pointer = GCHandle.ToIntPtr(GCHandle.Alloc(f));
			cls.Fields.Add(f);
		}
		foreach (var (methodName, parameters, returns) in methods)
			AddMethod(cls, methodName, nextToken++, parameters, returns);
		classes[name] = cls;
	}

	static NativeMethod AddMethod(NativeClass cls, string name, int token, int parameters, Returns returns)
	{
		var m = new NativeMethod { Class = cls, Name = name, Token = token, Parameters = parameters, Returns = returns };
		m.Pointer = GCHandle.ToIntPtr(GCHandle.Alloc(m));
		cls.Methods.Add(m);
		return m;
	}

	/// <summary>Defines a native class that derives from <paramref name="parent"/>, such as a concrete
	/// node asset; <see cref="SetBody"/> gives it its overrides.</summary>
	public static void DefineClass(string name, string parent)
	{
		NativeClass baseClass = parent == null ? null : classes[parent];
		Define(baseClass?.Assembly ?? "Game.dll", baseClass?.Namespace ?? "", name, parent, []);
	}

	/// <summary>Gives a method of the class its native body. A method that the class only inherits
	/// becomes an override declared in that class.</summary>
	public static void SetBody(string className, string methodName, NativeBody body)
	{
		NativeClass cls = classes[className];
		NativeMethod method = Lookup(cls, methodName) ?? throw new MissingMethodException(className, methodName);
		if (method.Class != cls)
			method = AddMethod(cls, methodName, 0, method.Parameters, method.Returns);
		method.Body = body;
	}

	/// <summary>Allocates a native object of the class, without running a constructor.</summary>
	public static IntPtr New(string className) => Allocate(classes[className]);

	/// <summary>Clears the recorded calls and every body that a caller gave.</summary>
	public static void Reset()
	{
		Calls.Clear();
		foreach (NativeClass cls in classes.Values)
			cls.Methods.ForEach(m => m.Body = null);
	}

	internal static T Handle<T>(IntPtr pointer) => (T)GCHandle.FromIntPtr(pointer).Target;

	internal static NativeClass ClassOf(IntPtr classPointer) => Handle<NativeClass>(classPointer);

	internal static IntPtr FindClass(string assembly, string namespaceName, string name) =>
		classes.TryGetValue(name, out NativeClass cls) && cls.Assembly == assembly && cls.Namespace == namespaceName ? cls.Pointer : IntPtr.Zero;

	internal static IntPtr FindField(IntPtr classPointer, string name)
	{
		for (NativeClass cls = ClassOf(classPointer); cls != null; cls = cls.Parent)
			if (cls.Fields.Find(f => f.Name == name) is NativeField field)
				return field.Pointer;
		return IntPtr.Zero;
	}

	internal static IntPtr FindMethod(IntPtr classPointer, int token) => ClassOf(classPointer).Methods.Find(m => m.Token == token)?.Pointer ?? IntPtr.Zero;

	static NativeMethod Lookup(NativeClass cls, string name)
	{
		for (; cls != null; cls = cls.Parent)
			if (cls.Methods.Find(m => m.Name == name) is NativeMethod method)
				return method;
		return null;
	}

	/// <summary>The override of the method in the object's own class chain.</summary>
	internal static IntPtr VirtualMethod(IntPtr obj, IntPtr methodPointer) =>
		Lookup(ClassOf(*(IntPtr*)obj), Handle<NativeMethod>(methodPointer).Name)?.Pointer ?? methodPointer;

	// Objects are never freed: the stand-in has no collector.
	internal static IntPtr Allocate(NativeClass cls)
	{
		var obj = (IntPtr)NativeMemory.AllocZeroed((nuint)(HeaderSize + SlotSize * cls.FieldCount));
		*(IntPtr*)obj = cls.Pointer;
		return obj;
	}

	internal static IntPtr Invoke(IntPtr methodPointer, IntPtr self, void** args, ref IntPtr exception)
	{
		var method = Handle<NativeMethod>(methodPointer);
		var slots = new IntPtr[method.Parameters];
		for (int i = 0; i < slots.Length; i++)
			slots[i] = (IntPtr)args[i];
		Calls.Add((self, method.Class.Name + "." + method.Name));
		try
		{
			object result = (method.Body ?? PlainBody(method))(self, slots);
			if (result is bool value)
			{
				IntPtr boxed = Allocate(classes["Boolean"]);
				*(bool*)(boxed + HeaderSize) = value;
				return boxed;
			}
			return result is IntPtr pointer ? pointer : IntPtr.Zero;
		}
		catch (Exception e)
		{
			IntPtr native = Allocate(classes["Exception"]);
			*(IntPtr*)(native + HeaderSize) = Marshal.StringToCoTaskMemUTF8(e.Message);
			exception = native;
			return IntPtr.Zero;
		}
	}

	// The body a method has until a caller gives it one: a constructor stores its arguments into its
	// class's fields in order, a bool method answers false, anything else returns none.
	static NativeBody PlainBody(NativeMethod method) => method.Returns switch
	{
		Returns.Abstract => (_, _) => throw new MissingMethodException($"{method.Class.Name}.{method.Name} is abstract and has no body."),
		Returns.Bool => (_, _) => false,
		_ when method.Name == ".ctor" => (self, args) =>
		{
			for (int i = 0; i < args.Length; i++)
				*(IntPtr*)(self + method.Class.Fields[i].Offset) = args[i];
			return null;
		},
		_ => (_, _) => null,
	};
}
