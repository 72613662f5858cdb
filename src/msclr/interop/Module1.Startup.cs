using System;
using System.Runtime.InteropServices;
using CrtImplementationDetails;

/// <summary>
/// The rest of the module's start-up state. It serves a C++ runtime that this library does not
/// have: nothing starts it, it only has to compile and load.
/// </summary>
internal partial class Module1 : GammaRayApi.NativeMethods
{
    internal static __scrt_native_startup_state __scrt_current_native_startup_state;
    internal static uint __scrt_native_dllmain_reason;
    internal static bool am;
    internal static bool defaultDomainInitialized;
    internal static int loadCount;
    internal static bool nativeRuntimeStarted;
    internal static bool nativeInitialized;
    internal unsafe static delegate*<void>* __onexitbegin_m;
    internal static ulong __exit_list_size;
    internal unsafe static delegate*<void>* __onexitend_m;

    /// <summary>
    /// True in the default app domain, the only one this runtime has.
    /// </summary>
    internal static bool IsDefaultDomain()
    {
        return AppDomain.CurrentDomain.IsDefaultAppDomain();
    }

    /// <summary>
    /// True when native code has to be started first; this library has none.
    /// </summary>
    internal static bool NativeStartupNeeded()
    {
        return false;
    }

    internal static void SetDefaultDomainInitialized()
    {
        defaultDomainInitialized = true;
    }

    internal static unsafe void InitializeModule(LanguageSupport* languageSupport)
    {
        if (IsInitializationNeeded())
        {
            InitializeDefaultAppDomain(languageSupport);
        }

        InitializeUninitializer(languageSupport);
    }

    internal static void FinalAppDomainCleanup()
    {
        ReleaseSharedObject();
    }

    internal static unsafe void AllocateSharedObjectHandle(object value)
    {
        sharedObjectHandle = GCHandle.ToIntPtr(GCHandle.Alloc(value)).ToPointer();
    }

    internal static unsafe object GetSharedObject()
    {
        return sharedObjectHandle == null ? null : GCHandle.FromIntPtr(new IntPtr(sharedObjectHandle)).Target;
    }

    internal static unsafe void FreeSharedObject()
    {
        if (sharedObjectHandle != null)
        {
            GCHandle.FromIntPtr(new IntPtr(sharedObjectHandle)).Free();
            sharedObjectHandle = null;
        }
    }

    /// <summary>
    /// The exit lists stay empty: nothing in this library adds to them, so there is nothing to run.
    /// </summary>
    internal static void _app_exit_callback()
    {
    }

    internal static void _exit_callback()
    {
    }
}
