/*
 * Keeps a stack of EventHandler callbacks for the whole AppDomain and runs them when the current
 * domain unloads or the process exits. The static constructor creates the lock first and then the
 * single instance. That instance's constructor subscribes SingletonDomainUnload to both events.
 * AddHandler prepares each delegate ahead of time so it can run inside a constrained region, then
 * pushes it under the lock. SingletonDomainUnload takes the same lock and calls every handler from
 * the top of the stack down, so the handler added last runs first.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Security;
using System.Threading;

namespace CrtImplementationDetails
{
    internal class ModuleUninitializer : Stack
    {
        [SecuritySafeCritical]
        internal void AddHandler(EventHandler handler)
        {
            bool flag = false;
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
                RuntimeHelpers.PrepareConstrainedRegions();
                // The ref flag becomes true only once the lock is held, so the finally block
                // releases only a lock that was actually taken.
                Monitor.Enter(@lock, ref flag);
                RuntimeHelpers.PrepareDelegate(handler);
                Push(handler);
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(@lock);
                }
            }
        }

        [SecurityCritical]
        static ModuleUninitializer()
        {
            @lock = new object();
            _ModuleUninitializer = new ModuleUninitializer();
        }

        [SecuritySafeCritical]
        private ModuleUninitializer()
        {
            EventHandler handler = new EventHandler(SingletonDomainUnload);
            AppDomain.CurrentDomain.DomainUnload += handler;
            AppDomain.CurrentDomain.ProcessExit += handler;
        }

        [SecurityCritical, PrePrepareMethod]
        private void SingletonDomainUnload(object source, EventArgs arguments)
        {
            bool flag = false;
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
                RuntimeHelpers.PrepareConstrainedRegions();
                Monitor.Enter(@lock, ref flag);
                // Enumerating does not pop, so the handlers stay on the stack after they have run.
                IEnumerator enumerator = GetEnumerator();
                try
                {
                    // If a handler throws, the handlers below it do not run, but the finally
                    // blocks still dispose the enumerator and release the lock.
                    while (enumerator.MoveNext())
                    {
                        ((EventHandler)enumerator.Current)(source, arguments);
                    }
                }
                finally
                {
                    IDisposable disposable = enumerator as IDisposable;
                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }
                }
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(@lock);
                }
            }
        }
        internal static ModuleUninitializer _ModuleUninitializer;
        private static object @lock;
    }
}
