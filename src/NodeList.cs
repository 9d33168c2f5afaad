/*
 * Wraps a native IL2CPP object type that exposes only construction. The static constructor
 * resolves its class and public constructor handle, and the parameterless constructor allocates
 * the native object and runs that constructor through the runtime.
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
    public class NodeList : Il2CppSystem.Object
    {
        private static readonly System.IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
        [CallerCount(1864)]
        [CachedScanResults(RefRangeStart = 725, RefRangeEnd = 2589, XrefRangeStart = 725, XrefRangeEnd = 2589, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe NodeList() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<NodeList>.NativeClassPtr))
        {
            // Allocation happens in the initializer so the native constructor can run on that
            // object; a native exception from it surfaces here as a managed one.
            IntPtr exception = default;
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(((Il2CppObjectBase)this)), (void**)null, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }
        static NodeList()
        {
            Il2CppClassPointerStore<NodeList>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.StateMachines.FrameworksAndDrivers.dll", "ST.StateMachines.FrameworksAndDrivers", "NodeList");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<NodeList>.NativeClassPtr);
            NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NodeList>.NativeClassPtr, 100663311);
        }

        /// <summary>
        /// Wraps an existing native object without invoking its constructor.
        /// </summary>
        public NodeList(IntPtr pointer) : base(pointer)
        {
        }
    }
}
