using System;
using Il2CppInterop.Runtime;

namespace ST.StateMachines.Domain
{
    /// <summary>
    /// Managed handle to a native INextStateDeterminant of ST.StateMachines.Domain.dll. Only wrapping an existing
    /// native object is exposed here.
    /// </summary>
    public class INextStateDeterminant : Il2CppSystem.Object
    {
        static INextStateDeterminant()
        {
            Il2CppClassPointerStore<INextStateDeterminant>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.StateMachines.Domain.dll", "ST.StateMachines.Domain", "INextStateDeterminant");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<INextStateDeterminant>.NativeClassPtr);
        }

        public INextStateDeterminant(IntPtr pointer) : base(pointer)
        {
        }
    }
}
