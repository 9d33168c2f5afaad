/*
 * Wraps a native IL2CPP CommentNode object so managed code can construct it, read and write its
 * _nextStateDeterminant reference, and call its methods. Each method follows the same path: take
 * the native pointer of this, pack any arguments into an array of pointers, call
 * il2cpp_runtime_invoke with a cached method handle, turn any native exception into a managed one,
 * and unbox a bool result where there is one. The field and method handles are shared static state
 * resolved in the static constructor, which the C# runtime runs before any member can read them.
 */
using System;
using System.Buffers;
using System.Buffers.Binary;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;
using ST.StateMachines.Domain;

namespace ST.StateMachines.FrameworksAndDrivers;

public class CommentNode : Il2CppSystem.Object
{
	/// <summary>
	/// Accesses the native field directly in the object's memory rather than through a native
	/// method call, using the offset of the field handle NativeFieldInfoPtr__nextStateDeterminant.
	/// </summary>
	public unsafe ST.StateMachines.Domain.INextStateDeterminant _nextStateDeterminant
	{
		get
		{
			// The field address is the object's base address plus the field's byte offset; for
			// example, a base of 0x1000 and an offset of 0x10 give 0x1010, where the stored object
			// pointer is read from.
			IntPtr fieldPointer = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__nextStateDeterminant));
			IntPtr objectPointer = *(IntPtr*)fieldPointer;
		
			// A zero pointer maps to null; otherwise a new wrapper is built on each read, so two
			// reads of the same native object return distinct managed instances.
			return objectPointer == IntPtr.Zero ? null : new ST.StateMachines.Domain.INextStateDeterminant(objectPointer);
		}
		set
		{
			IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The store goes through the GC write barrier instead of a raw pointer write, so the
			// native garbage collector records the new reference held by this object.
			IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, objectPointer + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__nextStateDeterminant), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Allocates a fresh native object, wraps it through the pointer constructor, then runs the
	/// native constructor on it with nextStateDeterminant as the single argument.
	/// </summary>
	[Il2CppInterop.Common.Attributes.CallerCountAttribute(152)]
	[Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 37580, RefRangeEnd = 37732, XrefRangeStart = 37580, XrefRangeEnd = 37732, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe CommentNode(ST.StateMachines.Domain.INextStateDeterminant nextStateDeterminant) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<CommentNode>.NativeClassPtr))
	{
		IntPtr* __args_local = stackalloc IntPtr[1];
		*__args_local = IL2CPP.Il2CppObjectBaseToPtr(nextStateDeterminant);
		// Receives any exception raised inside the native call; the check after the invoke turns
		// it into a managed exception, so code after that check only runs when the call succeeded.
		IntPtr __exception_local = default;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_INextStateDeterminant_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)__args_local, ref __exception_local);
		Il2CppException.RaiseExceptionIfNecessary(__exception_local);
	}

	/// <summary>
	/// Forwards to the native Start. It takes no arguments, so the argument array passed to the
	/// invoke is null.
	/// </summary>
	[Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
	[Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 908282, XrefRangeEnd = 908288, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public virtual unsafe void Start()
	{
		// The returned pointer is discarded; the call only checks this before the invoke.
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		void* __args_local = null;;
		IntPtr __exception_local = default;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Start_Public_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)__args_local, ref __exception_local);
		Il2CppException.RaiseExceptionIfNecessary(__exception_local);
	}

	/// <summary>
	/// Passes deltaTime by address and returns the bool produced by the native Evaluate.
	/// </summary>
	[Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
	public virtual unsafe bool Evaluate(float deltaTime)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		// There is one argument slot, holding a pointer to the float value.
		IntPtr* __args_local = stackalloc IntPtr[1];
		*__args_local = (IntPtr)(&deltaTime);
		IntPtr __exception_local = default;
		// The invoke returns the bool boxed as a native object rather than as a raw value.
		IntPtr __result_local = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Evaluate_Public_Virtual_Final_New_Boolean_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)__args_local, ref __exception_local);
		Il2CppException.RaiseExceptionIfNecessary(__exception_local);

		// il2cpp_object_unbox yields a pointer to the boxed value, and dereferencing it as bool
		// gives the result.
		return *(bool*)IL2CPP.il2cpp_object_unbox(__result_local);
	}

	/// <summary>
	/// Follows the same pattern as Start: a null argument array, no result, and any native
	/// exception rethrown.
	/// </summary>
	[Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
	[Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 908288, XrefRangeEnd = 908294, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public virtual unsafe void End()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		void* __args_local = null;;
		IntPtr __exception_local = default;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_End_Public_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)__args_local, ref __exception_local);
		Il2CppException.RaiseExceptionIfNecessary(__exception_local);
	}

	/// <summary>
	/// Takes no arguments and returns nothing. All the work happens in the native method selected
	/// by its handle.
	/// </summary>
	[Il2CppInterop.Common.Attributes.CallerCountAttribute(11418)]
	[Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 5179, RefRangeEnd = 16597, XrefRangeStart = 5179, XrefRangeEnd = 16597, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void Say()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		void* __args_local = null;;
		IntPtr __exception_local = default;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Say_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)__args_local, ref __exception_local);
		Il2CppException.RaiseExceptionIfNecessary(__exception_local);
	}

	/// <summary>
	/// Sends no arguments, unlike Evaluate, but unboxes the bool result in the same way.
	/// </summary>
	[Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
	public unsafe bool CanSayNextSentence()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		void* __args_local = null;;
		IntPtr __exception_local = default;
		IntPtr __result_local = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_CanSayNextSentence_Private_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)__args_local, ref __exception_local);
		Il2CppException.RaiseExceptionIfNecessary(__exception_local);

		return *(bool*)IL2CPP.il2cpp_object_unbox(__result_local);
	}

	/// <summary>
	/// DoesPlayerSubmit, NeedSkipAnimation, ShouldAutoPlay and AnimationWait share one shape: no
	/// arguments, a boxed bool result, and a separate method handle for each.
	/// </summary>
	[Il2CppInterop.Common.Attributes.CallerCountAttribute(12)]
	[Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 33230, RefRangeEnd = 33242, XrefRangeStart = 33230, XrefRangeEnd = 33242, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe bool DoesPlayerSubmit()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		void* __args_local = null;;
		IntPtr __exception_local = default;
		IntPtr __result_local = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_DoesPlayerSubmit_Private_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)__args_local, ref __exception_local);
		Il2CppException.RaiseExceptionIfNecessary(__exception_local);

		return *(bool*)IL2CPP.il2cpp_object_unbox(__result_local);
	}

	/// <summary>
	/// Differs from DoesPlayerSubmit only in the method handle passed to the invoke.
	/// </summary>
	[Il2CppInterop.Common.Attributes.CallerCountAttribute(12)]
	[Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 33230, RefRangeEnd = 33242, XrefRangeStart = 33230, XrefRangeEnd = 33242, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe bool NeedSkipAnimation()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		void* __args_local = null;;
		IntPtr __exception_local = default;
		IntPtr __result_local = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_NeedSkipAnimation_Private_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)__args_local, ref __exception_local);
		Il2CppException.RaiseExceptionIfNecessary(__exception_local);

		return *(bool*)IL2CPP.il2cpp_object_unbox(__result_local);
	}

	/// <summary>
	/// Returns the unboxed bool from the native ShouldAutoPlay. Like the others, it rethrows a
	/// native exception before reading the result.
	/// </summary>
	[Il2CppInterop.Common.Attributes.CallerCountAttribute(12)]
	[Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 33230, RefRangeEnd = 33242, XrefRangeStart = 33230, XrefRangeEnd = 33242, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe bool ShouldAutoPlay()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		void* __args_local = null;;
		IntPtr __exception_local = default;
		IntPtr __result_local = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_ShouldAutoPlay_Private_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)__args_local, ref __exception_local);
		Il2CppException.RaiseExceptionIfNecessary(__exception_local);

		return *(bool*)IL2CPP.il2cpp_object_unbox(__result_local);
	}

	/// <summary>
	/// Reads its result only after the exception check, so a failed native call never reaches the
	/// unbox.
	/// </summary>
	[Il2CppInterop.Common.Attributes.CallerCountAttribute(12)]
	[Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 33230, RefRangeEnd = 33242, XrefRangeStart = 33230, XrefRangeEnd = 33242, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe bool AnimationWait()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		void* __args_local = null;;
		IntPtr __exception_local = default;
		IntPtr __result_local = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_AnimationWait_Private_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)__args_local, ref __exception_local);
		Il2CppException.RaiseExceptionIfNecessary(__exception_local);

		return *(bool*)IL2CPP.il2cpp_object_unbox(__result_local);
	}

	/// <summary>
	/// Handles that are resolved once in the static constructor and reused on every access; as
	/// static readonly fields they cannot change after that.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr__nextStateDeterminant;
	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_INextStateDeterminant_0;
	private static readonly IntPtr NativeMethodInfoPtr_Start_Public_Virtual_Final_New_Void_0;
	private static readonly IntPtr NativeMethodInfoPtr_Evaluate_Public_Virtual_Final_New_Boolean_Single_0;
	private static readonly IntPtr NativeMethodInfoPtr_End_Public_Virtual_Final_New_Void_0;
	private static readonly IntPtr NativeMethodInfoPtr_Say_Private_Void_0;
	private static readonly IntPtr NativeMethodInfoPtr_CanSayNextSentence_Private_Boolean_0;
	private static readonly IntPtr NativeMethodInfoPtr_DoesPlayerSubmit_Private_Boolean_0;
	private static readonly IntPtr NativeMethodInfoPtr_NeedSkipAnimation_Private_Boolean_0;
	private static readonly IntPtr NativeMethodInfoPtr_ShouldAutoPlay_Private_Boolean_0;
	private static readonly IntPtr NativeMethodInfoPtr_AnimationWait_Private_Boolean_0;
	static CommentNode()
	{
		// The class pointer is resolved first because every field and method lookup below needs
		// it.
		Il2CppClassPointerStore<CommentNode>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.StateMachines.FrameworksAndDrivers.dll", "ST.StateMachines.FrameworksAndDrivers", "CommentNode");
		// Runs the native class initializer before the field or methods are looked up or used, so
		// native static state is ready.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<CommentNode>.NativeClassPtr);
		// The field is found by name, while the method handles below are found by metadata token.
		NativeFieldInfoPtr__nextStateDeterminant = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CommentNode>.NativeClassPtr, "_nextStateDeterminant");
		// Each handle is passed unchanged to il2cpp_runtime_invoke by the wrapper method whose
		// name it carries.
		NativeMethodInfoPtr__ctor_Public_Void_INextStateDeterminant_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CommentNode>.NativeClassPtr, 100663297);
		NativeMethodInfoPtr_Start_Public_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CommentNode>.NativeClassPtr, 100663298);
		NativeMethodInfoPtr_Evaluate_Public_Virtual_Final_New_Boolean_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CommentNode>.NativeClassPtr, 100663299);
		NativeMethodInfoPtr_End_Public_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CommentNode>.NativeClassPtr, 100663300);
		NativeMethodInfoPtr_Say_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CommentNode>.NativeClassPtr, 100663301);
		NativeMethodInfoPtr_CanSayNextSentence_Private_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CommentNode>.NativeClassPtr, 100663302);
		NativeMethodInfoPtr_DoesPlayerSubmit_Private_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CommentNode>.NativeClassPtr, 100663303);
		NativeMethodInfoPtr_NeedSkipAnimation_Private_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CommentNode>.NativeClassPtr, 100663304);
		NativeMethodInfoPtr_ShouldAutoPlay_Private_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CommentNode>.NativeClassPtr, 100663305);
		NativeMethodInfoPtr_AnimationWait_Private_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CommentNode>.NativeClassPtr, 100663306);
	}

	/// <summary>
	/// Constructor used by Il2CppInterop to create a managed instance from an existing native (IL2CPP) object pointer.
	/// You should not call this constructor directly. Il2CppInterop uses it internally to wrap native objects into managed wrappers.
	/// </summary>
	/// <param name="pointer">The native IL2CPP object pointer (IntPtr) that this wrapper will represent.</param>
	public CommentNode(IntPtr pointer) : base(pointer)
	{
	}
}
