using System;
using Il2CppInterop.Runtime;

namespace ST.StateMachines.Domain
{
    /// <summary>
    /// Managed handle to a native StateMachine of ST.StateMachines.Domain.dll. Only wrapping an existing
    /// native object is exposed here.
    /// </summary>
    public class StateMachine : Il2CppSystem.Object
    {
        static StateMachine()
        {
            Il2CppClassPointerStore<StateMachine>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.StateMachines.Domain.dll", "ST.StateMachines.Domain", "StateMachine");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<StateMachine>.NativeClassPtr);
        }

        public StateMachine(IntPtr pointer) : base(pointer)
        {
        }
    }
}
