using System;
using System.Runtime.InteropServices;
using c;

/// <summary>
/// The rest of the module's start-up state. It serves a C++ runtime that this library does not
/// have: nothing starts it, it only has to compile and load.
/// </summary>
internal partial class Module1 : GammaRayApi.NativeMethods
{
    internal static __scrt_native_startup_state __scrt_current_native_startup_state;
    internal static uint __scrt_native_dllmain_reason;
    internal static bool am;
    internal static bool ao;
    internal static int ap;
    internal static bool ar;
    internal static bool av;
    internal unsafe static delegate*<void>* bh;
    internal static ulong bi;
    internal unsafe static delegate*<void>* bl;

    /// <summary>
    /// True in the default app domain, the only one this runtime has.
    /// </summary>
    internal static bool cb()
    {
        return AppDomain.CurrentDomain.IsDefaultAppDomain();
    }

    /// <summary>
    /// True when native code has to be started first; this library has none.
    /// </summary>
    internal static bool cc()
    {
        return false;
    }

    internal static void cf()
    {
        ao = true;
    }

    internal static unsafe void ct(LanguageSupport* b)
    {
        if (cd())
        {
            co(b);
        }

        cs(b);
    }

    internal static void cw()
    {
        dq();
    }

    internal static unsafe void di(object value)
    {
        bj = GCHandle.ToIntPtr(GCHandle.Alloc(value)).ToPointer();
    }

    internal static unsafe object dj()
    {
        return bj == null ? null : GCHandle.FromIntPtr(new IntPtr(bj)).Target;
    }

    internal static unsafe void dk()
    {
        if (bj != null)
        {
            GCHandle.FromIntPtr(new IntPtr(bj)).Free();
            bj = null;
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
