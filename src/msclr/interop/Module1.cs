/*
 * Manages the load and unload lifetime of a module that mixes managed and native code, and exposes
 * static wrappers that forward calls to native Gr-prefixed entry points. InitializeLanguageSupport
 * raises loadCount and stores a stage message in a GCHandle-backed string slot. It then runs
 * InitializeModule, and on failure it takes the count back down through CleanUpAfterLoadFailure
 * and rethrows with the most recent stage message. DomainUnload, registered by
 * InitializeUninitializer, runs the app-domain exit callbacks once and does final cleanup when
 * loadCount reaches zero. A use-counted shared object gates how _initatexit_m and
 * _initatexit_app_domain set up their exit-callback tables. The GammaRayApi classes pass values
 * and caller-owned pointers straight to Module1, and the msclr.interop types release marshaled
 * data when disposed.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security;
using System.Security.Permissions;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Threading;
using System.Diagnostics;
using CrtImplementationDetails;
 
internal partial class Module1
{
    /// <summary>
    /// Holds 0 or 1. DomainUnload's Interlocked.Exchange sets it to 1 for the first unload, and
    /// ResetUnloadStarted puts it back to 0. FixedAddressValueType keeps each of these statics at
    /// one address, so native code can hold pointers to them.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int unloadStarted;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static Progress aj;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static Progress al;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int aq;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static bool at;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static Progress au;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static Progress aw;
    /// <summary>
    /// Write position of the app-domain exit table. _initatexit_app_domain sets it equal to
    /// __onexitbegin_app_domain, which marks the table as empty.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal unsafe static delegate*<void>* __onexitend_app_domain;
    /// <summary>
    /// GCHandle of the shared object, stored as a raw pointer. Null means no handle is stored, and
    /// GetSharedObjectHandle then returns null.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal unsafe static void* sharedObjectHandle;
    /// <summary>
    /// Number of outstanding uses of the shared object. AddSharedObjectUse raises it and
    /// RemoveSharedObjectUse lowers it. The object is freed when the count returns to zero.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int sharedObjectUses;
    /// <summary>
    /// Capacity of the app-domain exit table in entries. It is 32 once _initatexit_app_domain has
    /// allocated the table.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static ulong __exit_list_size_app_domain;
    /// <summary>
    /// Start of the app-domain exit table. It holds the value returned by EncodePointer, not the
    /// raw buffer address.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal unsafe static delegate*<void>* __onexitbegin_app_domain;
   
    /// <summary>
    /// Windows EncodePointer returns an encoded form of the pointer. The exit-table initializers
    /// store that form rather than the buffer address itself.
    /// </summary>
    [DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
    [SuppressUnmanagedCodeSecurity]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SecurityCritical]
    public static unsafe extern void* EncodePointer(void* _Ptr);
 
    /// <summary>
    /// Releases native memory through an external implementation. DeleteNativeBuffer and
    /// char_pointer_context_node call this overload.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void Delete(void* pointer);
 
    [MethodImpl(MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void Delete(void* pointer, ulong size);
 
    /// <summary>
    /// The C runtime's _cexit runs its exit-time cleanup without ending the process.
    /// UninitializeDefaultDomain calls it only when nativeRuntimeStarted is set.
    /// </summary>
    [DllImport("msvcrt.dll", EntryPoint = "_cexit", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _cexit();
 
    #region Methods
 
    internal static unsafe void DeleteNativeBuffer(msclr.interop.details.NativeBuffer* buffer)
    {
        // The first eight bytes at buffer hold a native pointer, and Delete releases what it points
        // to.
        Delete((void*)(*(long*)buffer));
    }
 
    /// <summary>
    /// Never returns normally. It bundles the first failure with an exception raised while cleaning
    /// up after it, so CleanUpAfterLoadFailure's catch blocks end here.
    /// </summary>
    internal static void ThrowNestedModuleLoadException(Exception innerException, Exception nestedException)
    {
        throw new ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
    }
 
    /// <summary>
    /// These overloads always throw. InitializeLanguageSupport relies on that, so nothing after
    /// them in its catch blocks runs.
    /// </summary>
    internal static void ThrowModuleLoadException(string errorMessage)
    {
        throw new ModuleLoadException(errorMessage);
    }
 
    internal static void ThrowModuleLoadException(string errorMessage, Exception innerException)
    {
        throw new ModuleLoadException(errorMessage, innerException);
    }
 
    /// <summary>
    /// InitializeUninitializer passes DomainUnload through here, so DomainUnload runs when the
    /// module's unload handlers fire.
    /// </summary>
    internal static void RegisterModuleUninitializer(EventHandler handler)
    {
        ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
    }
 
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool __scrt_is_safe_for_managed_code()
    {
        // Compares as unsigned. A reason of 0 or 1 gives false, and 2 or any larger value gives
        // true.
        return __scrt_native_dllmain_reason > 1u;
    }
 
    /// <summary>
    /// Ignores cookie and always returns 0. The KeepAlive call on a boxed constant has no further
    /// effect. The signature matches UninitializeDefaultDomain's, taking a void* cookie and
    /// returning int.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe int DoNothing(void* cookie)
    {
        GC.KeepAlive(int.MaxValue);
        return 0;
    }
 
    [SecuritySafeCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsInitializationNeeded()
    {
        // Initialization is still needed if the first check succeeds while defaultDomainInitialized
        // is unset. It is also needed if the second check succeeds while nativeInitialized is unset
        // and native startup has not begun. Otherwise the module is treated as already set up.
        return (IsDefaultDomain() && !defaultDomainInitialized)
            || (NativeStartupNeeded() && !nativeInitialized
                && __scrt_current_native_startup_state == __scrt_native_startup_state.uninitialized);
    }
 
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ce()
    {
        return am;
    }
 
    internal static void cg()
    {
        aq = 0;
    }
 
    /// <summary>
    /// Clearing the flag lets the next DomainUnload pass its Interlocked.Exchange test again.
    /// Without it, the handler would do nothing after the first unload.
    /// </summary>
    internal static void ResetUnloadStarted()
    {
        unloadStarted = 0;
    }
 
    internal static void ci()
    {
        at = false;
    }
 
    internal static void cj()
    {
        au = Progress.NotStarted;
    }
 
    internal static void ck()
    {
        aj = Progress.NotStarted;
    }
 
    internal static void cl()
    {
        aw = Progress.NotStarted;
    }
 
    internal static void cm()
    {
        al = Progress.NotStarted;
    }
 
    [SecuritySafeCritical]
    internal static unsafe void InitializeDefaultAppDomain(LanguageSupport* languageSupport)
    {
        // The message is set first, so a failure inside SetDefaultDomainInitialized is reported
        // with this text.
        WriteStringRoot((StringRoot*)languageSupport, 
            "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        SetDefaultDomainInitialized();
    }
 
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void InitializeUninitializer(LanguageSupport* languageSupport)
    {
        // The registration text is stored before DomainUnload is registered. If registration
        // throws, InitializeLanguageSupport's handlers read back this message through
        // ReadStringRoot.
        WriteStringRoot((StringRoot*)languageSupport, "The C++ module failed to load during registration for the unload events.\n");
        RegisterModuleUninitializer(new EventHandler(DomainUnload));
    }

    /// <summary>
    /// Both DomainUnload and CleanUpAfterLoadFailure call this before deciding on
    /// FinalAppDomainCleanup. The callbacks therefore run on every counted release, not just the
    /// last one.
    /// </summary>
    [SecurityCritical]
    internal static void RunAppDomainExitCallbacks()
    {
        _app_exit_callback();
    }
 
    [SecurityCritical]
    internal static unsafe int UninitializeDefaultDomain(void* cookie)
    {
        _exit_callback();
        // The exit callbacks run first, so defaultDomainInitialized is cleared only after those
        // handlers have finished.
        defaultDomainInitialized = false;

        // The C runtime is torn down only if nativeRuntimeStarted was set, and its startup state is
        // then reset so a later load starts from uninitialized.
        if (nativeRuntimeStarted)
        {
            _cexit();
            __scrt_current_native_startup_state = __scrt_native_startup_state.uninitialized;
            nativeRuntimeStarted = false;
        }

        nativeInitialized = false;
        // cookie is never read. The method returns 0 whether or not the native runtime was torn
        // down.
        return 0;
    }
 
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [PrePrepareMethod]
    [SecurityCritical]
    internal static void DomainUnload(object source, EventArgs arguments)
    {
        // The handler does its work only when aq is nonzero. The exchange on unloadStarted lets
        // just the first caller through, so repeated unload events cannot decrement loadCount
        // twice.
        if (aq != 0 && Interlocked.Exchange(ref unloadStarted, 1) == 0)
        {
            // FinalAppDomainCleanup runs only for the caller that takes loadCount down to zero.
            bool lastReference = Interlocked.Decrement(ref loadCount) == 0;
            // The callbacks run even when other loads remain. For example, with loadCount at 2 the
            // decrement gives 1, lastReference is false, the callbacks run, and
            // FinalAppDomainCleanup is skipped.
            RunAppDomainExitCallbacks();

            if (lastReference)
            {
                FinalAppDomainCleanup();
            }
        }
    }
 
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void CleanUpAfterLoadFailure(LanguageSupport* languageSupport, Exception innerException)
    {
        // This undoes the count taken in InitializeLanguageSupport after a load failure. Any
        // exception raised here is wrapped together with the original one, so neither is lost.
        try
        {
            // Mirrors DomainUnload's release without the aq and unloadStarted checks. The
            // increment being undone is known to have happened because InitializeLanguageSupport
            // calls this only when countIncremented is true.
            bool lastReference = Interlocked.Decrement(ref loadCount) == 0;
            RunAppDomainExitCallbacks();

            if (lastReference)
            {
                FinalAppDomainCleanup();
            }
        }
        catch (Exception nestedException)
        {
            // ThrowNestedModuleLoadException always throws, so a failed cleanup leaves this method
            // as a ModuleLoadExceptionHandlerException holding both exceptions.
            ThrowNestedModuleLoadException(innerException, nestedException);
        }
        catch
        {
            // This parameterless catch takes thrown objects that are not Exception instances. No
            // nested exception object is available, so null is passed.
            ThrowNestedModuleLoadException(innerException, null);
        }
    }
 
    [SecurityCritical]
    internal static unsafe LanguageSupport* ConstructLanguageSupport(LanguageSupport* languageSupport)
    {
        // Gives languageSupport a fresh empty GCHandle and returns the same pointer, so calls can
        // be chained.
        AllocateStringRoot((StringRoot*)languageSupport);
        return languageSupport;
    }
 
    [SecurityCritical]
    internal static unsafe void DestroyLanguageSupport(LanguageSupport* languageSupport)
    {
        FreeStringRoot((StringRoot*)languageSupport);
    }
 
    [SecurityCritical]
    [DebuggerStepThrough]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal static unsafe void InitializeLanguageSupport(LanguageSupport* languageSupport)
    {
        // Tells the catch blocks whether loadCount was raised and so whether
        // CleanUpAfterLoadFailure must take it back down.
        bool countIncremented = false;
        // The empty try with the increment in its finally keeps the increment and the flag
        // assignment together. The runtime does not interrupt a running finally block with a
        // thread abort, so the flag cannot disagree with loadCount.
        RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            // This is the first message stored. If WriteStringRoot itself throws, countIncremented
            // is still false and no cleanup is attempted.
            WriteStringRoot((StringRoot*)languageSupport, "The C++ module failed to load.\n");
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
            }
            finally
            {
                Interlocked.Increment(ref loadCount);
                countIncremented = true;
            }

            // Any exception from InitializeModule falls into the handlers below, which rethrow it
            // as a ModuleLoadException carrying the stored message.
            InitializeModule(languageSupport);
        }
        catch (Exception loadException)
        {
            // The count is undone only if it was actually raised. Decrementing without a matching
            // increment would skew loadCount.
            if (countIncremented)
            {
                // If the cleanup throws, its ModuleLoadExceptionHandlerException leaves the catch
                // block, and the ThrowModuleLoadException call below is never reached.
                CleanUpAfterLoadFailure(languageSupport, loadException);
            }

            // ReadStringRoot returns the message most recently stored by WriteStringRoot, so the
            // thrown text names the stage that was running when the failure happened.
            ThrowModuleLoadException(ReadStringRoot((StringRoot*)languageSupport), loadException);
        }
        catch
        {
            // Handles thrown objects that are not Exception instances. It follows the same order
            // as the handler above, but no inner exception is available.
            if (countIncremented)
            {
                CleanUpAfterLoadFailure(languageSupport, null);
            }

            ThrowModuleLoadException(ReadStringRoot((StringRoot*)languageSupport), null);
        }
    }
 
    [SecuritySafeCritical]
    internal static unsafe string ReadStringRoot(StringRoot* root)
    {
        // The first eight bytes at root hold a GCHandle as an integer. ReadStringRoot,
        // WriteStringRoot and FreeStringRoot all read that slot the same way.
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)root));
        // Between AllocateStringRoot and the first WriteStringRoot the handle has no target, and
        // the cast then yields null.
        return (string)handle.Target;
    }
 
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe StringRoot* WriteStringRoot(StringRoot* root, string text)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)root));
        // This replaces the string held by the handle. The slot at root still points to the same
        // handle.
        handle.Target = text;
        // Returns root unchanged so calls can be chained. The callers shown ignore the result.
        return root;
    }
 
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeStringRoot(StringRoot* root)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)root));
        // The slot is zeroed after Free so that later reads of root do not rebuild a handle that
        // has already been released.
        handle.Free();
        *(long*)root = 0;
    }
 
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe StringRoot* AllocateStringRoot(StringRoot* root)
    {
        // Allocates a normal handle with no target. WriteStringRoot fills it in later, and
        // FreeStringRoot is what releases it.
        *(long*)root = GCHandle.ToIntPtr(GCHandle.Alloc(null)).ToInt64();
        return root;
    }
 
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe ValueType GetSharedObjectHandle()
    {
        // A null sharedObjectHandle means no handle is stored, and the result is then null rather
        // than a boxed handle.
        if (sharedObjectHandle != null)
        {
            // The GCHandle is rebuilt from the stored pointer and returned boxed as a ValueType,
            // which is why null can stand for no handle.
            return GCHandle.FromIntPtr(new IntPtr(sharedObjectHandle));
        }

        return null;
    }
 
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void SetSharedObject(object value)
    {
        // The stored handle is cleared before AllocateSharedObjectHandle runs, so while it runs
        // GetSharedObjectHandle sees no handle.
        sharedObjectHandle = null;
        AllocateSharedObjectHandle(value);
    }
 
    [DebuggerStepThrough]
    [SecurityCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasSharedObject()
    {
        // Tested before creating the object in AddSharedObjectUse and after it in
        // AddSharedObjectUseAndCheck.
        return GetSharedObject() != null;
    }
 
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void AddSharedObjectUse()
    {
        // The first call creates the object through SetSharedObject and starts the count at zero.
        // Every call then adds one, so matching RemoveSharedObjectUse calls must follow.
        if (!HasSharedObject())
        {
            SetSharedObject(new object());
            sharedObjectUses = 0;
        }

        // Example: the first call finds no object, creates one and sets the count to 0, and this
        // line makes it 1. A second call leaves the object in place and makes it 2.
        sharedObjectUses++;
    }
 
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void RemoveSharedObjectUse()
    {
        // Each call undoes one AddSharedObjectUse. FreeSharedObject runs only when the count
        // returns to exactly zero.
        sharedObjectUses--;

        // Example: with the count at 2, one call leaves 1 and the object stays. The next call
        // reaches 0 and frees it. A further call would give -1, which is not 0, so nothing is
        // freed.
        if (sharedObjectUses == 0)
        {
            FreeSharedObject();
        }
    }
 
    [SecurityCritical]
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool AddSharedObjectUseAndCheck()
    {
        // HasSharedObject is checked after AddSharedObjectUse, so callers learn whether the object
        // from AddSharedObjectUse is actually present.
        AddSharedObjectUse();
        return HasSharedObject();
    }
 
    /// <summary>
    /// Undoes the use that AddSharedObjectUseAndCheck adds. The count is raised even when the check
    /// fails, so each _initatexit call adds one use either way.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void ReleaseSharedObject()
    {
        RemoveSharedObjectUse();
    }
 
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe int _initatexit_m()
    {
        int result = 0;

        // The exit table is set up only when AddSharedObjectUseAndCheck reports that the object is
        // present. Otherwise result stays 0.
        if (AddSharedObjectUseAndCheck())
        {
            // 256 bytes hold 32 eight-byte function pointers, which is the capacity stored in
            // __exit_list_size.
            IntPtr buffer = System.Runtime.InteropServices.Marshal.AllocHGlobal(256);
            __onexitbegin_m = (delegate*<void>*)EncodePointer(buffer.ToPointer());
            // Start and end are equal, so the table begins empty. Registered callbacks move the
            // end forward, up to 32 entries.
            __onexitend_m = __onexitbegin_m;
            __exit_list_size = 32ul;
            result = 1;
        }

        return result;
    }
 
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe int _initatexit_app_domain()
    {
        // If AddSharedObjectUseAndCheck is false, no buffer is allocated, yet this method still
        // returns 1.
        if (AddSharedObjectUseAndCheck())
        {
            // Same layout as _initatexit_m: 256 bytes, 32 entries of eight bytes each, and begin
            // equal to end, meaning no callbacks yet.
            IntPtr buffer = System.Runtime.InteropServices.Marshal.AllocHGlobal(256);
            __onexitbegin_app_domain = (delegate*<void>*)EncodePointer(buffer.ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32;
        }

        return 1;
    }
 
    [DebuggerStepThrough]
    internal static ModuleHandle GetThisModuleHandle()
    {
        // The handle of the module that contains ThisModule; ResolveMethod resolves method tokens
        // against it.
        return typeof(ThisModule).Module.ModuleHandle;
    }
 
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe delegate*<void*> ResolveMethod(delegate*<void*> methodToken)
    {
        // The incoming value is a method token, not a callable pointer. It is narrowed to int and
        // resolved against this module, and the runtime's native entry point for that method is
        // returned.
        return (delegate*<void*>)GetThisModuleHandle().ResolveMethodHandle((int)(nint)methodToken).GetFunctionPointer().ToPointer();
    }
 
    #endregion
}
 
namespace msclr.interop
{
    /// <summary>
    /// _Needs_Context is static and starts as true. It belongs to the base type, not to each node.
    /// </summary>
    internal class context_node_base
    {
        public context_node_base() { }

        public static bool _Needs_Context = true;
    }

    internal class marshal_context : System.IDisposable
    {
        /// <summary>
        /// Holds objects whose cleanup is tied to this context. Only entries that implement
        /// IDisposable are acted on when the context is disposed.
        /// </summary>
        internal readonly System.Collections.Generic.LinkedList<System.Object> _clean_up_list = new System.Collections.Generic.LinkedList<System.Object>();

        public marshal_context() { }

        private void DisposeCleanUpList()
        {
            System.Collections.Generic.LinkedList<System.Object>.Enumerator enumerator;
            System.IDisposable disposable;

            // Walks the list from first to last and disposes each IDisposable entry. Entries of
            // other types are skipped. An empty list makes the first MoveNext false, so nothing
            // runs. The entries stay in the list afterwards.
            enumerator = _clean_up_list.GetEnumerator();
            if (enumerator.MoveNext())
            {
                do
                {
                    disposable = enumerator.Current as System.IDisposable;
                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }
                } while (enumerator.MoveNext());
            }
        }

        /// <summary>
        /// With disposing false nothing is released, because the list holds managed objects that
        /// are handled only on the explicit Dispose path.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                DisposeCleanUpList();
            }
        }

        /// <summary>
        /// Releases the list's disposables, then calls GC.SuppressFinalize so the finalization
        /// queue skips this object.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        public class e
        {
            public e() { }
        }
    }
}

namespace msclr.interop
{
    internal class char_pointer_context_node : context_node_base, IDisposable
    {
        /// <summary>
        /// Native character buffer owned by this node. Dispose releases it through Module1.Delete.
        /// </summary>
        private unsafe sbyte* m_marshaled;

        private unsafe void DestroyMarshaled()
        {
            Module1.Delete(m_marshaled);
        }

        private unsafe void FinalizeMarshaled()
        {
            Module1.Delete(m_marshaled);
        }

        /// <summary>
        /// Both branches release m_marshaled through Module1.Delete. The false branch reaches it
        /// through FinalizeMarshaled. The field keeps its value afterwards.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                Module1.Delete(m_marshaled);
            }
            else
            {
                FinalizeMarshaled();
            }
        }

        /// <summary>
        /// Runs the disposing path, then calls GC.SuppressFinalize so the finalization queue skips
        /// this node.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
 
namespace GammaRayApi
{
    public class _3DBib
    {
    }

	/// <summary>
	/// Static pass-throughs to the native attribute functions. No state is kept on the managed
	/// side.
	/// </summary>
	public class Attributes
	{
        public static int CountAttributes()
        {
            return Module1.GrAttributesCountAttributes();
        }

        /// <summary>
        /// numPolygons and polygonArray are passed through unchanged. The caller supplies the
        /// storage the native call fills, and that storage must stay valid for the call.
        /// </summary>
        public static unsafe void GetPolygonCoordinatesForAttribute(uint attribute, uint* numPolygons, _GRPolygonArray* polygonArray)
        {
            Module1.GrAttributesGetPolygonCoordinatesForAttribute(attribute, numPolygons, polygonArray);
        }
	}
}
 
namespace GammaRayApi
{
    /// <summary>
    /// Wraps the native environment functions. String results come back through temporary ANSI
    /// buffers, and other values go straight through.
    /// </summary>
    public class Environment
    {
        public static unsafe void Enumerate(int idex, ref string background, int size)
        {
            // Marshal.StringToHGlobalAnsi copies background into unmanaged memory as ANSI text,
            // padded to size characters so that the buffer holds the size the host is told.
            sbyte* mstr = 
                (sbyte*)System.Runtime.InteropServices.Marshal.
                StringToHGlobalAnsi(background.PadRight(size)).ToPointer();

            // The native call receives the buffer and size. For example, an empty background with
            // size 8 gives eight spaces plus a terminator, so 9 bytes.
            Module1.GrEnvironmentEnumerate(idex, mstr, size);
            // PtrToStringAnsi stops at the first zero byte, so the returned string can be shorter
            // than size. The buffer is freed only after the text has been copied out.
            background = System.Runtime.InteropServices.Marshal.PtrToStringAnsi((IntPtr)mstr);
            System.Runtime.InteropServices.Marshal.FreeHGlobal((IntPtr)mstr);
        }

        /// <summary>
        /// Setters pass their values by value. Getters take pointers the native call writes
        /// through, so callers must pass pointers to storage they own, such as fixed or stackalloc
        /// locals.
        /// </summary>
        public class Properties
        {
            public static void SetActive([MarshalAs(UnmanagedType.U1)] bool on)
            {
                Module1.GrEnvironmentPropertiesSetActive(on);
            }

            public static unsafe void GetActive(bool* on)
            {
                Module1.GrEnvironmentPropertiesGetActive(on);
            }

            public static void SetBrightness(float brightness)
            {
                Module1.GrEnvironmentPropertiesSetBrightness(brightness);
            }

            public static unsafe void GetBrightness(float* brightness)
            {
                Module1.GrEnvironmentPropertiesGetBrightness(brightness);
            }

            public static void SetColor(float red, float green, float blue)
            {
                Module1.GrEnvironmentPropertiesSetColor(red, green, blue);
            }

            public static unsafe void GetColor(float* red, float* green, float* blue)
            {
                Module1.GrEnvironmentPropertiesGetColor(red, green, blue);
            }

            public static unsafe void GetTextureName(ref string textureName)
            {
                sbyte* mstr = (sbyte*)System.Runtime.InteropServices.Marshal.
                    StringToHGlobalAnsi(textureName).ToPointer();

                // The buffer holds the incoming textureName's characters plus a terminator, and
                // the native call gets only the pointer, with no length.
                Module1.GrEnvironmentPropertiesGetTextureName(mstr);
                // The new textureName is whatever the buffer holds up to its first zero byte after
                // the call. FreeHGlobal then releases the buffer.
                textureName = System.Runtime.InteropServices.Marshal.PtrToStringAnsi((IntPtr)mstr);
                System.Runtime.InteropServices.Marshal.FreeHGlobal((IntPtr)mstr);
            }
        }
    }
}

namespace GammaRayApi
{
    /// <summary>
    /// Static pass-throughs to the native calculation-settings functions. Every call goes directly
    /// to the matching Module1 entry, with no checks or cached values here.
    /// </summary>
    public class CalculationSettings
    {
        public static void MakeACopyOfAllSettings([MarshalAs(UnmanagedType.U1)] bool yes)
        {
            Module1.GrCalculationSettingsMakeACopyOfAllSettings(yes);
        }

        public static void SetUseForRender(int rendermode)
        {
            Module1.GrCalculationSettingsSetUseForRender(rendermode);
        }

        /// <summary>
        /// Returns the native count as is. No range check is applied to values later passed to
        /// SetUseForRender or SetRenderMode.
        /// </summary>
        public static int GetNumberOfRenderModes()
        {
            return Module1.GrCalculationSettingsGetNumberOfRenderModes();
        }

        /// <summary>
        /// Getters write through caller-supplied pointers, and setters pass values directly. A bool
        /// pointer here refers to storage of C# bool size, one byte.
        /// </summary>
        public class Properties
        {
            public static void SetEdgeQuality(int quality)
            {
                Module1.GrCalculationSettingsPropertiesSetEdgeQuality(quality);
            }

            public static unsafe void GetEdgeQuality(int* quality)
            {
                Module1.GrCalculationSettingsPropertiesGetEdgeQuality(quality);
            }

            public static void SetImageQuality(int quality)
            {
                Module1.GrCalculationSettingsPropertiesSetImageQuality(quality);
            }

            public static unsafe void GetImageQuality(int* quality)
            {
                Module1.GrCalculationSettingsPropertiesGetImageQuality(quality);
            }

            public static void SetSmoothCutlines([MarshalAs(UnmanagedType.U1)] bool on)
            {
                Module1.GrCalculationSettingsPropertiesSetSmoothCutlines(on);
            }

            public static unsafe void GetSmoothCutlines(bool* on)
            {
                Module1.GrCalculationSettingsPropertiesGetSmoothCutlines(on);
            }

            public static void SetSmoothingInReflection(int quality)
            {
                Module1.GrCalculationSettingsPropertiesSetSmoothingInReflection(quality);
            }

            public static unsafe void GetSmoothingInReflection(int* quality)
            {
                Module1.GrCalculationSettingsPropertiesGetSmoothingInReflection(quality);
            }

            public static void SetSmoothingInReflectionNumberOfRays(int depth)
            {
                Module1.GrCalculationSettingsPropertiesSetSmoothingInReflectionNumberOfRays(depth);
            }

            public static unsafe void GetSmoothingInReflectionNumberOfRays(int* depth)
            {
                Module1.GrCalculationSettingsPropertiesGetSmoothingInReflectionNumberOfRays(depth);
            }

            public static void SetSmoothingInReflectionLimitOfRay(int limit)
            {
                Module1.GrCalculationSettingsPropertiesSetSmoothingInReflectionLimitOfRay(limit);
            }

            public static unsafe void GetSmoothingInReflectionLimitOfRay(int* limit)
            {
                Module1.GrCalculationSettingsPropertiesGetSmoothingInReflectionLimitOfRay(limit);
            }

            public static void SetSmoothingOfShadows(int quality)
            {
                Module1.GrCalculationSettingsPropertiesSetSmoothingOfShadows(quality);
            }

            public static unsafe void GetSmoothingOfShadows(int* quality)
            {
                Module1.GrCalculationSettingsPropertiesGetSmoothingOfShadows(quality);
            }

            public static void SetSmoothingOfShadowsNumberOfRays(int number)
            {
                Module1.GrCalculationSettingsPropertiesSetSmoothingOfShadowsNumberOfRays(number);
            }

            public static unsafe void GetSmoothingOfShadowsNumberOfRays(int* number)
            {
                Module1.GrCalculationSettingsPropertiesGetSmoothingOfShadowsNumberOfRays(number);
            }

            public static void SetSmoothingOfShadowsLimitOfRay(int limit)
            {
                Module1.GrCalculationSettingsPropertiesSetSmoothingOfShadowsLimitOfRay(limit);
            }

            public static unsafe void GetSmoothingOfShadowsLimitOfRay(int* limit)
            {
                Module1.GrCalculationSettingsPropertiesGetSmoothingOfShadowsLimitOfRay(limit);
            }

            public static void SetSmoothingInTransparency(int quality)
            {
                Module1.GrCalculationSettingsPropertiesSetSmoothingInTransparency(quality);
            }

            public static unsafe void GetSmoothingInTransparency(int* quality)
            {
                Module1.GrCalculationSettingsPropertiesGetSmoothingInTransparency(quality);
            }

            public static void SetSmoothingInTransparencyNumberOfRays(int number)
            {
                Module1.GrCalculationSettingsPropertiesSetSmoothingInTransparencyNumberOfRays(number);
            }

            public static unsafe void GetSmoothingInTransparencyNumberOfRays(int* number)
            {
                Module1.GrCalculationSettingsPropertiesGetSmoothingInTransparencyNumberOfRays(number);
            }

            public static void SetSmoothingInTransparencyLimitOfRay(int limit)
            {
                Module1.GrCalculationSettingsPropertiesSetSmoothingInTransparencyLimitOfRay(limit);
            }

            public static unsafe void GetSmoothingInTransparencyLimitOfRay(int* limit)
            {
                Module1.GrCalculationSettingsPropertiesGetSmoothingInTransparencyLimitOfRay(limit);
            }

            public static void SetAcceleratorType(int type)
            {
                Module1.GrCalculationSettingsPropertiesSetAcceleratorType(type);
            }

            public static unsafe void GetAcceleratorType(int* type)
            {
                Module1.GrCalculationSettingsPropertiesGetAcceleratorType(type);
            }

            public static void SetShowTextures([MarshalAs(UnmanagedType.U1)] bool on)
            {
                Module1.GrCalculationSettingsPropertiesSetShowTextures(on);
            }

            public static unsafe void GetShowTextures(bool* on)
            {
                Module1.GrCalculationSettingsPropertiesGetShowTextures(on);
            }
            
            public static unsafe void GetBackfaceCulling(bool* on)
            {
                Module1.GrCalculationSettingsPropertiesGetBackfaceCulling(on);
            }
            
            public static void SetShowEnvironment([MarshalAs(UnmanagedType.U1)] bool on)
            {
                Module1.GrCalculationSettingsPropertiesSetShowEnvironment(on);
            }

            public static unsafe void GetShowEnvironment(bool* on)
            {
                Module1.GrCalculationSettingsPropertiesGetShowEnvironment(on);
            }

            public static void SetBumpTexture([MarshalAs(UnmanagedType.U1)] bool on)
            {
                Module1.GrCalculationSettingsPropertiesSetBumpTexture(on);
            }

            public static unsafe void GetBumpTexture(bool* on)
            {
                Module1.GrCalculationSettingsPropertiesGetBumpTexture(on);
            }

            public static void SetHiddenEdges([MarshalAs(UnmanagedType.U1)] bool on)
            {
                Module1.GrCalculationSettingsPropertiesSetHiddenEdges(on);
            }

            public static unsafe void GetHiddenEdges(bool* on)
            {
                Module1.GrCalculationSettingsPropertiesGetHiddenEdges(on);
            }

            public static void SetLightReflex([MarshalAs(UnmanagedType.U1)] bool on)
            {
                Module1.GrCalculationSettingsPropertiesSetLightReflex(on);
            }

            public static unsafe void GetLightReflex(bool* on)
            {
                Module1.GrCalculationSettingsPropertiesGetLightReflex(on);
            }

            public static void SetMaterialReflex([MarshalAs(UnmanagedType.U1)] bool on)
            {
                Module1.GrCalculationSettingsPropertiesSetMaterialReflex(on);
            }

            public static unsafe void GetMaterialReflex(bool* on)
            {
                Module1.GrCalculationSettingsPropertiesGetMaterialReflex(on);
            }

            public static void SetMirrorAndRefraction([MarshalAs(UnmanagedType.U1)] bool on)
            {
                Module1.GrCalculationSettingsPropertiesSetMirrorAndRefraction(on);
            }

            public static unsafe void GetMirrorAndRefraction(bool* on)
            {
                Module1.GrCalculationSettingsPropertiesGetMirrorAndRefraction(on);
            }

            public static void SetShowMaterialChangesImmediate([MarshalAs(UnmanagedType.U1)] bool on)
            {
                Module1.GrCalculationSettingsPropertiesSetShowMaterialChangesImmediate(on);
            }

            public static unsafe void GetShowMaterialChangesImmediate(bool* on)
            {
                Module1.GrCalculationSettingsPropertiesGetShowMaterialChangesImmediate(on);
            }

            public static void SetDaylight([MarshalAs(UnmanagedType.U1)] bool on)
            {
                Module1.GrCalculationSettingsPropertiesSetDaylight(on);
            }

            public static unsafe void GetDaylight(bool* on)
            {
                Module1.GrCalculationSettingsPropertiesGetDaylight(on);
            }
            
            public static void SetShadow([MarshalAs(UnmanagedType.U1)] bool on)
            {
                Module1.GrCalculationSettingsPropertiesSetShadow(on);
            }

            public static unsafe void GetShadow(bool* on)
            {
                Module1.GrCalculationSettingsPropertiesGetShadow(on);
            }

            public static void SetShadowSmooth([MarshalAs(UnmanagedType.U1)] bool on)
            {
                Module1.GrCalculationSettingsPropertiesSetShadowSmooth(on);
            }

            public static unsafe void GetShadowSmooth(bool* on)
            {
                Module1.GrCalculationSettingsPropertiesGetShadowSmooth(on);
            }
            
            public static void SetImproveTextureQuality([MarshalAs(UnmanagedType.U1)] bool on)
            {
                Module1.GrCalculationSettingsPropertiesSetImproveTextureQuality(on);
            }

            public static unsafe void GetImproveTextureQuality(bool* on)
            {
                Module1.GrCalculationSettingsPropertiesGetImproveTextureQuality(on);
            }
            
            public static void SetVisibleLight([MarshalAs(UnmanagedType.U1)] bool on)
            {
                Module1.GrCalculationSettingsPropertiesSetVisibleLight(on);
            }

            public static unsafe void GetVisibleLight(bool* on)
            {
                Module1.GrCalculationSettingsPropertiesGetVisibleLight(on);
            }

            public static void SetHorizontalSize(int size)
            {
                Module1.GrCalculationSettingsPropertiesSetHorizontalSize(size);
            }

            public static unsafe void GetHorizontalSize(int* size)
            {
                Module1.GrCalculationSettingsPropertiesGetHorizontalSize(size);
            }

            public static void SetMaxDepth(int depth)
            {
                Module1.GrCalculationSettingsPropertiesSetMaxDepth(depth);
            }

            public static unsafe void GetMaxDepth(int* depth)
            {
                Module1.GrCalculationSettingsPropertiesGetMaxDepth(depth);
            }

            public static void SetMaxReflectionDepth(int depth)
            {
                Module1.GrCalculationSettingsPropertiesSetMaxReflectionDepth(depth);
            }

            public static unsafe void GetMaxReflectionDepth(int* depth)
            {
                Module1.GrCalculationSettingsPropertiesGetMaxReflectionDepth(depth);
            }

            public static void SetMaxTransparencyDepth(int depth)
            {
                Module1.GrCalculationSettingsPropertiesSetMaxTransparencyDepth(depth);
            }

            public static unsafe void GetMaxTransparencyDepth(int* depth)
            {
                Module1.GrCalculationSettingsPropertiesGetMaxTransparencyDepth(depth);
            }

            public static void SetMinReflectionThreshold(float threshold)
            {
                Module1.GrCalculationSettingsPropertiesSetMinReflectionThreshold(threshold);
            }

            public static unsafe void GetMinReflectionThreshold(float* threshold)
            {
                Module1.GrCalculationSettingsPropertiesGetMinReflectionThreshold(threshold);
            }

            public static void SetMinTransparencyThreshold(float threshold)
            {
                Module1.GrCalculationSettingsPropertiesSetMinTransparencyThreshold(threshold);
            }

            public static unsafe void GetMinTransparencyThreshold(float* threshold)
            {
                Module1.GrCalculationSettingsPropertiesGetMinTransparencyThreshold(threshold);
            }

            public static void SetImageSize(int size)
            {
                Module1.GrCalculationSettingsPropertiesSetImageSize(size);
            }

            public static unsafe void GetImageSize(int* size)
            {
                Module1.GrCalculationSettingsPropertiesGetImageSize(size);
            }

            /// <summary>
            /// The preset setters take no arguments, and each selects its size entirely on the
            /// native side.
            /// </summary>
            public static void SetImageSize2560x1812()
            {
                Module1.GrCalculationSettingsPropertiesSetImageSize2560x1812();
            }

            public static void SetImageSize1812x2560()
            {
                Module1.GrCalculationSettingsPropertiesSetImageSize1812x2560();
            }

            public static void SetImageSizeA4200dpi()
            {
                Module1.GrCalculationSettingsPropertiesSetImageSizeA4200dpi();
            }

            public static void SetImageSizeA4300dpi()
            {
                Module1.GrCalculationSettingsPropertiesSetImageSizeA4300dpi();
            }

            public static void SetImageSizeAdjustable()
            {
                Module1.GrCalculationSettingsPropertiesSetImageSizeAdjustable();
            }

            public static void SetImageSizeLikeBackground()
            {
                Module1.GrCalculationSettingsPropertiesSetImageSizeLikeBackground();
            }

            public static void SetImageSizeVCDPAL()
            {
                Module1.GrCalculationSettingsPropertiesSetImageSizeVCDPAL();
            }

            public static void SetImageSizeVCDNTSC()
            {
                Module1.GrCalculationSettingsPropertiesSetImageSizeVCDNTSC();
            }

            public static void SetImageSizeDVDPAL()
            {
                Module1.GrCalculationSettingsPropertiesSetImageSizeDVDPAL();
            }

            public static void SetImageSizeDVDNTSC()
            {
                Module1.GrCalculationSettingsPropertiesSetImageSizeDVDNTSC();
            }

            /// <summary>
            /// width and height go to the native side together in one call.
            /// </summary>
            public static void SetAdjustableSize(int width, int height)
            {
                Module1.GrCalculationSettingsPropertiesSetAdjustableSize(width, height);
            }

            /// <summary>
            /// mode is forwarded as given. GetRenderMode reads the value back through a
            /// caller-owned pointer.
            /// </summary>
            public static void SetRenderMode(int mode)
            {
                Module1.GrCalculationSettingsPropertiesSetRenderMode(mode);
            }

            public static unsafe void GetRenderMode(int* mode)
            {
                Module1.GrCalculationSettingsPropertiesGetRenderMode(mode);
            }

            public static void SetShowOnlySilhouette([MarshalAs(UnmanagedType.U1)] bool on)
            {
                Module1.GrCalculationSettingsPropertiesSetShowOnlySilhouette(on);
            }

            public static unsafe void GetShowOnlySilhouette(bool* on)
            {
                Module1.GrCalculationSettingsPropertiesGetShowOnlySilhouette(on);
            }

            public static void SetVerticalSize(int size)
            {
                Module1.GrCalculationSettingsPropertiesSetVerticalSize(size);
            }

            public static unsafe void GetVerticalSize(int* size)
            {
                Module1.GrCalculationSettingsPropertiesGetVerticalSize(size);
            }
        }
    }
}

namespace GammaRayApi
{
    /// <summary>
    /// Static pass-throughs to the native camera functions. Positions and reference points are
    /// handled as three separate floats.
    /// </summary>
    public class Camera
    {
        public static void SetFromFront()
        {
            Module1.GrCameraSetFromFront();
        }

        public class Properties
        {
            /// <summary>
            /// Sends x, y and z in one call, so all three coordinates are set together.
            /// </summary>
            public static void SetPosition(float x, float y, float z)
            {
                Module1.GrCameraPropertiesSetPosition(x, y, z);
            }

            /// <summary>
            /// The native call writes each coordinate through its pointer. All three pointers must
            /// refer to valid float storage owned by the caller.
            /// </summary>
            public static unsafe void GetPosition(float* x, float* y, float* z)
            {
                Module1.GrCameraPropertiesGetPosition(x, y, z);
            }

            public static void SetReference(float x, float y, float z)
            {
                Module1.GrCameraPropertiesSetReference(x, y, z);
            }

            public static unsafe void GetReference(float* x, float* y, float* z)
            {
                Module1.GrCameraPropertiesGetReference(x, y, z);
            }
        }
    }
}
