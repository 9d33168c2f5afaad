// Stand-in for Il2CppInterop's runtime library (IL2CPP, Il2CppClassPointerStore, Il2CppException):
// no registry here serves it. Each il2cpp_* member hands on to the stand-in native runtime in
// NativeRuntime.cs, as the real library hands on to the game's runtime.
using System;
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppInterop.Runtime;

public static unsafe class IL2CPP
{
	public static IntPtr GetIl2CppClass(string assemblyName, string namespaceName, string className) => NativeRuntime.FindClass(assemblyName, namespaceName, className);

	public static IntPtr GetIl2CppField(IntPtr classPointer, string fieldName) => NativeRuntime.FindField(classPointer, fieldName);

	public static IntPtr GetIl2CppMethodByToken(IntPtr classPointer, int token) => NativeRuntime.FindMethod(classPointer, token);

	public static void il2cpp_runtime_class_init(IntPtr classPointer) => NativeRuntime.ClassOf(classPointer);

	public static IntPtr il2cpp_object_new(IntPtr classPointer) => NativeRuntime.Allocate(NativeRuntime.ClassOf(classPointer));

	public static IntPtr il2cpp_runtime_invoke(IntPtr method, IntPtr obj, void** args, ref IntPtr exception) => NativeRuntime.Invoke(method, obj, args, ref exception);

	public static IntPtr il2cpp_object_get_virtual_method(IntPtr obj, IntPtr method) => NativeRuntime.VirtualMethod(obj, method);

	public static uint il2cpp_field_get_offset(IntPtr field) => (uint)NativeRuntime.Handle<NativeRuntime.NativeField>(field).Offset;

	public static void il2cpp_gc_wbarrier_set_field(IntPtr obj, IntPtr targetAddress, IntPtr value) => *(IntPtr*)targetAddress = value;

	public static IntPtr il2cpp_object_unbox(IntPtr obj) => obj + NativeRuntime.HeaderSize;

	public static IntPtr Il2CppObjectBaseToPtr(Il2CppObjectBase obj) => obj?.Pointer ?? IntPtr.Zero;

	public static IntPtr Il2CppObjectBaseToPtrNotNull(Il2CppObjectBase obj)
	{
		IntPtr pointer = Il2CppObjectBaseToPtr(obj);
		return pointer != IntPtr.Zero ? pointer : throw new NullReferenceException("The wrapper holds no native object.");
	}
}

/// <summary>The native class of each wrapper type, set by the wrapper's static constructor.</summary>
public static class Il2CppClassPointerStore<T>
{
	public static IntPtr NativeClassPtr;
}

/// <summary>A native exception raised on the managed side, with the native message.</summary>
public class Il2CppException : Exception
{
	public Il2CppException(string message) : base(message)
	{
	}

	public static unsafe void RaiseExceptionIfNecessary(IntPtr exception)
	{
		if (exception == IntPtr.Zero)
			return;
		// The message is a UTF-8 string that the native exception object holds in its _message field.
		IntPtr field = IL2CPP.GetIl2CppField(*(IntPtr*)exception, "_message");
		throw new Il2CppException(Marshal.PtrToStringUTF8(*(IntPtr*)(exception + (nint)IL2CPP.il2cpp_field_get_offset(field))));
	}
}
