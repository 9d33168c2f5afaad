/*
 * Wraps a native IL2CPP ScriptableObject whose CreateNode method and protected constructor are
 * looked up by token in the static constructor and then invoked through the IL2CPP runtime, with
 * native exceptions rethrown as managed ones.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Common.Attributes;

namespace ST.StateMachines.FrameworksAndDrivers
{
    public class NodeAsset : UnityEngine.ScriptableObject
    {
        private static readonly System.IntPtr NativeMethodInfoPtr_CreateNode_Public_Abstract_Virtual_New_INode_0;
        [CallerCount(0)]
        public unsafe virtual ST.StateMachines.Domain.INode CreateNode()
        {
            // Checks only that this wrapper points at a native object; the returned pointer is not
            // used.
            IL2CPP.Il2CppObjectBaseToPtrNotNull(((Il2CppObjectBase)this));
            IntPtr exception = default;
            // The virtual lookup dispatches to the override on the object's actual native class,
            // since the base method is abstract.
            var ptr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_CreateNode_Public_Abstract_Virtual_New_INode_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(((Il2CppObjectBase)this)), (void**)null, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            // A null native result maps to a null INode rather than a wrapper around a zero
            // pointer.
            var __result = ptr == IntPtr.Zero ? null : new ST.StateMachines.Domain.INode(ptr);
            return __result;
        }
        private static readonly System.IntPtr NativeMethodInfoPtr__ctor_Protected_Void_0;
        [CallerCount(56)]
        [CachedScanResults(RefRangeStart = 91214, RefRangeEnd = 91270, XrefRangeStart = 91214, XrefRangeEnd = 91270, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe NodeAsset() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<NodeAsset>.NativeClassPtr))
        {
            // Allocation already happened in the constructor initializer, so the protected native
            // constructor invoked here has an object to run on.
            IntPtr exception = default;
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Protected_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(((Il2CppObjectBase)this)), (void**)null, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }
        static NodeAsset()
        {
            Il2CppClassPointerStore<NodeAsset>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.StateMachines.FrameworksAndDrivers.dll", "ST.StateMachines.FrameworksAndDrivers", "NodeAsset");
            // The class handle is stored first because class init and both method lookups below
            // read it.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<NodeAsset>.NativeClassPtr);
            NativeMethodInfoPtr_CreateNode_Public_Abstract_Virtual_New_INode_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NodeAsset>.NativeClassPtr, 100663309);
            NativeMethodInfoPtr__ctor_Protected_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NodeAsset>.NativeClassPtr, 100663310);
        }

        /// <summary>
        /// Used when a native object already exists; its native constructor is not run again.
        /// </summary>
        public NodeAsset(IntPtr pointer) : base(pointer)
        {
        }
    }
}
