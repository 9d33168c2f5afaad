/*
 * Lets managed code create and use a native IL2CPP ScriptableObject whose
 * CreateNextStateDeterminant method is resolved and called through the IL2CPP runtime. The static
 * constructor looks up the class and method handles once. Each call then passes a handle to the
 * runtime invoke API, rethrows any native exception as a managed one and wraps the returned
 * pointer.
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
    public class NextStateDeterminantAsset : UnityEngine.ScriptableObject
    {
        private static readonly System.IntPtr NativeMethodInfoPtr_CreateNextStateDeterminant_Public_Abstract_Virtual_New_INextStateDeterminant_0;
        [CallerCount(0)]
        public unsafe virtual ST.StateMachines.Domain.INextStateDeterminant CreateNextStateDeterminant()
        {
            // Run only for its null check, so a wrapper with no native object fails before the
            // native call; the returned pointer is discarded.
            IL2CPP.Il2CppObjectBaseToPtrNotNull(((Il2CppObjectBase)this));
            IntPtr exception = default;
            // Resolving through the object's runtime type makes a native subclass override run
            // instead of the abstract slot; the method takes no arguments.
            var ptr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_CreateNextStateDeterminant_Public_Abstract_Virtual_New_INextStateDeterminant_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(((Il2CppObjectBase)this)), (void**)null, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            // A zero pointer is a null native result and stays null instead of being wrapped.
            var __result = ptr == IntPtr.Zero ? null : new ST.StateMachines.Domain.INextStateDeterminant(ptr);
            return __result;
        }
        private static readonly System.IntPtr NativeMethodInfoPtr__ctor_Protected_Void_0;
        [CallerCount(56)]
        [CachedScanResults(RefRangeStart = 91214, RefRangeEnd = 91270, XrefRangeStart = 91214, XrefRangeEnd = 91270, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe NextStateDeterminantAsset() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<NextStateDeterminantAsset>.NativeClassPtr))
        {
            // The pointer constructor has already bound a freshly allocated native object, so the
            // native constructor below runs on that object.
            IntPtr exception = default;
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Protected_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(((Il2CppObjectBase)this)), (void**)null, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }
        static NextStateDeterminantAsset()
        {
            Il2CppClassPointerStore<NextStateDeterminantAsset>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.StateMachines.FrameworksAndDrivers.dll", "ST.StateMachines.FrameworksAndDrivers", "NextStateDeterminantAsset");
            // Class init runs after the handle is stored, since it and both token lookups read
            // that handle.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<NextStateDeterminantAsset>.NativeClassPtr);
            NativeMethodInfoPtr_CreateNextStateDeterminant_Public_Abstract_Virtual_New_INextStateDeterminant_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NextStateDeterminantAsset>.NativeClassPtr, 100663307);
            NativeMethodInfoPtr__ctor_Protected_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NextStateDeterminantAsset>.NativeClassPtr, 100663308);
        }

        /// <summary>
        /// Binds to an existing native object without running its native constructor.
        /// </summary>
        public NextStateDeterminantAsset(IntPtr pointer) : base(pointer)
        {
        }
    }
}
