using System;
using Il2CppInterop.Runtime;

namespace ST.StateMachines.Domain
{
    /// <summary>
    /// Managed handle to a native INode of ST.StateMachines.Domain.dll. Only wrapping an existing
    /// native object is exposed here.
    /// </summary>
    public class INode : Il2CppSystem.Object
    {
        static INode()
        {
            Il2CppClassPointerStore<INode>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.StateMachines.Domain.dll", "ST.StateMachines.Domain", "INode");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<INode>.NativeClassPtr);
        }

        public INode(IntPtr pointer) : base(pointer)
        {
        }
    }
}
