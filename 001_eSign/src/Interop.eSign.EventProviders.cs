/*
 * Finalizers of two COM event provider classes pass their connection point, their list of sink
 * helpers and a way to read each helper's cookie to one shared Release routine, which unadvises
 * every helper and then releases the connection point. Cleanup runs under a lock on the instance
 * and stores the null that Release returns, so running it again finds no connection point and does
 * nothing.
 */
namespace eSign
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    // The halves of the event providers that release their connections.
    internal sealed partial class __eSignControl_EventProvider
    {
        ~__eSignControl_EventProvider()
        {
            // Finalizers run on the finalizer thread; Release swallows every exception, because
            // one escaping a finalizer would end the process.
            this.Cleanup();
        }

        private void Cleanup()
        {
            lock (this)
            {
                // The lambda casts each list entry to this provider's own sink helper type to read
                // its cookie; an entry of another type throws InvalidCastException, which Release
                // catches, and the remaining helpers are then not unadvised.
                this.m_ConnectionPoint = EventProviderCleanup.Release(this.m_ConnectionPoint, this.m_aEventSinkHelpers, h => ((__eSignControl_SinkHelper)h).m_dwCookie);
                this.m_aEventSinkHelpers = null;
            }
        }
    }

    internal sealed partial class __Signature_EventProvider
    {
        ~__Signature_EventProvider()
        {
            this.Cleanup();
        }

        private void Cleanup()
        {
            lock (this)
            {
                this.m_ConnectionPoint = EventProviderCleanup.Release(this.m_ConnectionPoint, this.m_aEventSinkHelpers, h => ((__Signature_SinkHelper)h).m_dwCookie);
                this.m_aEventSinkHelpers = null;
            }
        }
    }

    internal static class EventProviderCleanup
    {
        /// <summary>Unadvises every sink helper still connected and releases the connection point; returns null.</summary>
        internal static IConnectionPoint Release(IConnectionPoint connectionPoint, ArrayList helpers, Func<object, int> cookie)
        {
            try
            {
                if (connectionPoint == null)
                {
                    return null;
                }
                // A null helper list is treated as empty, so only the connection point is
                // released.
                foreach (object helper in helpers ?? new ArrayList())
                {
                    connectionPoint.Unadvise(cookie(helper));
                }
                // ReleaseComObject applies only to runtime callable wrappers; a managed
                // implementation of the interface is left alone.
                if (Marshal.IsComObject(connectionPoint))
                {
                    Marshal.ReleaseComObject(connectionPoint);
                }
            }
            catch (Exception)
            {
            }
            return null;
        }
    }
}
