/*
 * Lets managed code drive a native WaitCharacterInput object: create it, call Start, Evaluate and
 * End, and ask it for the next node through MoveNextNode. Every method first confirms the wrapper
 * holds a native pointer, then invokes the matching native method through a handle that the static
 * constructor resolved, and rethrows any native exception. Results are marshalled back by hand: a
 * pointer result is wrapped in an INode proxy, and the boolean from Evaluate is read out of its
 * boxed form. The wrapper itself enforces no order among Start, Evaluate and End and keeps no
 * state of its own beyond the native pointer.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.Runtime;
using global::ST.StateMachines.Domain;

namespace ST.StateMachines.FrameworksAndDrivers;

public class WaitCharacterInput : Il2CppSystem.Object
{
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 908326, XrefRangeEnd = 908332, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe INode MoveNextNode()
	{
		// This first conversion only throws if the wrapper has no native pointer; its result is
		// discarded, and the conversion is repeated in the invoke call.
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exception = default;
		// No arguments are passed, so the argument array is null. A native exception is returned
		// through the exception pointer and rethrown just below.
		IntPtr nodePointer = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_MoveNextNode_Public_INode_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
		global::ST.StateMachines.Domain.INode result;
		// A zero pointer maps to null; otherwise the pointer is wrapped in an INode proxy built
		// from it.
		if (nodePointer != IntPtr.Zero)
		{
			result = new global::ST.StateMachines.Domain.INode(nodePointer);
		}
		else
		{
			result = null;
		}
		return result;
	}

	/// <summary>
	/// Start takes no arguments and returns nothing, so only the exception result is checked.
	/// </summary>
	[CallerCount(11418)]
	[CachedScanResults(RefRangeStart = 5179, RefRangeEnd = 16597, XrefRangeStart = 5179, XrefRangeEnd = 16597, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public virtual unsafe void Start()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exception = default;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Start_Public_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	/// <summary>
	/// Evaluate forwards deltaTime to the native method and returns its boolean answer; with
	/// 0.016f, the single argument slot holds the address of that local float.
	/// </summary>
	[CallerCount(0)]
	public virtual unsafe bool Evaluate(float deltaTime)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exception = default;
		// The float is passed as a pointer to its value in the one argument slot.
		IntPtr* args = stackalloc IntPtr[1];
		*args = (IntPtr)(&deltaTime);
		// The argument slot points into this method's stack frame, which is valid because the
		// native call completes before Evaluate returns.
		IntPtr boxedResult = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Evaluate_Public_Virtual_Final_New_Boolean_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
		// The native bool comes back boxed and is read through the unboxed pointer.
		return *(bool*)IL2CPP.il2cpp_object_unbox(boxedResult);
	}

	/// <summary>
	/// End has the same shape as Start: no arguments, no return value, and native exceptions
	/// rethrown.
	/// </summary>
	[CallerCount(11418)]
	[CachedScanResults(RefRangeStart = 5179, RefRangeEnd = 16597, XrefRangeStart = 5179, XrefRangeEnd = 16597, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public virtual unsafe void End()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exception = default;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_End_Public_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	/// <summary>
	/// Allocates a new native object, binds this wrapper to it, and then runs the native
	/// parameterless constructor.
	/// </summary>
	[CallerCount(1864)]
	[CachedScanResults(RefRangeStart = 725, RefRangeEnd = 2589, XrefRangeStart = 725, XrefRangeEnd = 2589, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe WaitCharacterInput()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<WaitCharacterInput>.NativeClassPtr))
	{
		IntPtr exception = default;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	/// <summary>
	/// These method handles are resolved once in the static constructor and shared by every
	/// instance.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr_MoveNextNode_Public_INode_0;

	private static readonly IntPtr NativeMethodInfoPtr_Start_Public_Virtual_Final_New_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr_Evaluate_Public_Virtual_Final_New_Boolean_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_End_Public_Virtual_Final_New_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	/// <summary>
	/// The class pointer is stored and its class initialized before the method lookups, since each
	/// lookup takes that pointer.
	/// </summary>
	static WaitCharacterInput()
	{
		Il2CppClassPointerStore<WaitCharacterInput>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.StateMachines.FrameworksAndDrivers.dll", "ST.StateMachines.FrameworksAndDrivers", "WaitCharacterInput");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<WaitCharacterInput>.NativeClassPtr);
		NativeMethodInfoPtr_MoveNextNode_Public_INode_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<WaitCharacterInput>.NativeClassPtr, 100663314);
		NativeMethodInfoPtr_Start_Public_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<WaitCharacterInput>.NativeClassPtr, 100663315);
		NativeMethodInfoPtr_Evaluate_Public_Virtual_Final_New_Boolean_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<WaitCharacterInput>.NativeClassPtr, 100663316);
		NativeMethodInfoPtr_End_Public_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<WaitCharacterInput>.NativeClassPtr, 100663317);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<WaitCharacterInput>.NativeClassPtr, 100663318);
	}

	/// <summary>
	/// Wraps an existing native object, as MoveNextNode does for its result, without calling the
	/// native constructor.
	/// </summary>
	public WaitCharacterInput(IntPtr pointer) : base(pointer)
	{
	}
}
