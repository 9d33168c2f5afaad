/*
 * Exposes a native IL2CPP Unity ScriptableObject to managed code through Il2CppInterop, so callers
 * can construct it, call its Initialize method and read or replace its assets list. The static
 * constructor resolves the native class once, runs its class initialization, and looks up the
 * field and method handles that every later call depends on. Each call passes this wrapper's
 * native pointer and a handle to il2cpp_runtime_invoke, then rethrows any native exception as a
 * managed one. Native pointers that come back are wrapped in managed proxies, and a zero pointer
 * becomes null.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;

namespace ST.StateMachines.FrameworksAndDrivers;

public class StateMachineAsset : ScriptableObject
{
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 908294, XrefRangeEnd = 908326, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe global::ST.StateMachines.Domain.StateMachine Initialize()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exception = default;
		// Initialize takes no arguments, so the argument array is null; a native exception is
		// reported through the exception pointer and rethrown on the next line.
		IntPtr stateMachinePointer = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Initialize_Public_StateMachine_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
		global::ST.StateMachines.Domain.StateMachine result;
		// A zero pointer becomes null, so callers never receive a proxy wrapping address zero.
		if (stateMachinePointer != IntPtr.Zero)
		{
			result = new global::ST.StateMachines.Domain.StateMachine(stateMachinePointer);
		}
		else
		{
			result = null;
		}
		return result;
	}

	/// <summary>
	/// Allocates a fresh native object, binds this wrapper to it through the pointer constructor,
	/// and then runs the native parameterless constructor on it.
	/// </summary>
	[CallerCount(56)]
	[CachedScanResults(RefRangeStart = 91214, RefRangeEnd = 91270, XrefRangeStart = 91214, XrefRangeEnd = 91270, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe StateMachineAsset()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<StateMachineAsset>.NativeClassPtr))
	{
		IntPtr exception = default;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	/// <summary>
	/// Holds the runtime handle of the native assets field. The field's byte offset is asked for
	/// again on each get and set rather than cached.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr_assets;

	private static readonly IntPtr NativeMethodInfoPtr_Initialize_Public_StateMachine_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	/// <summary>
	/// The class pointer must be stored before the field and method lookups because each of them
	/// takes it as an argument; C# runs this before any member of the type is first used.
	/// </summary>
	static StateMachineAsset()
	{
		Il2CppClassPointerStore<StateMachineAsset>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.StateMachines.FrameworksAndDrivers.dll", "ST.StateMachines.FrameworksAndDrivers", "StateMachineAsset");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<StateMachineAsset>.NativeClassPtr);
		NativeFieldInfoPtr_assets = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<StateMachineAsset>.NativeClassPtr, "assets");
		NativeMethodInfoPtr_Initialize_Public_StateMachine_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StateMachineAsset>.NativeClassPtr, 100663312);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<StateMachineAsset>.NativeClassPtr, 100663313);
	}

	/// <summary>
	/// Wraps an existing native object without running its native constructor.
	/// </summary>
	public StateMachineAsset(IntPtr pointer) : base(pointer)
	{
	}

	public unsafe global::Il2CppSystem.Collections.Generic.List<global::Il2CppSystem.ValueTuple<global::ST.StateMachines.FrameworksAndDrivers.NodeAsset, global::ST.StateMachines.FrameworksAndDrivers.NextStateDeterminantAsset>> assets
	{
		get
		{
			// The field's address is the object base plus the offset the runtime reports; with an
			// offset of 24, for instance, the list reference sits 24 bytes past the base.
			IntPtr fieldPointer = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_assets));
			IntPtr listPointer = *(IntPtr*)fieldPointer;
			global::Il2CppSystem.Collections.Generic.List<global::Il2CppSystem.ValueTuple<global::ST.StateMachines.FrameworksAndDrivers.NodeAsset, global::ST.StateMachines.FrameworksAndDrivers.NextStateDeterminantAsset>> result;
			if (listPointer == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = new global::Il2CppSystem.Collections.Generic.List<global::Il2CppSystem.ValueTuple<global::ST.StateMachines.FrameworksAndDrivers.NodeAsset, global::ST.StateMachines.FrameworksAndDrivers.NextStateDeterminantAsset>>(listPointer);
			}
			return result;
		}
		set
		{
			IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The store goes through the GC write barrier so the collector tracks the new
			// reference. The value uses the conversion without the not-null check, so a null list
			// can be written.
			IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, (IntPtr)((byte*)objectPointer + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_assets)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}
}
