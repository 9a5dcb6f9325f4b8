/*
 * Tears down a provider's COM subscription, written out once for each of the five event providers
 * and the same in all of them. Under a lock on the provider object, it unadvises from
 * m_ConnectionPoint every sink helper in m_aEventSinkHelpers, using each helper's cookie. It then
 * releases the connection point's runtime callable wrapper and nulls both fields. All of this work
 * sits inside the check that m_ConnectionPoint is non-null, so a second call, or any call after
 * the fields were cleared, does nothing.
 */
namespace PortAPILib
{
    using System.Runtime.InteropServices;
    using System.Threading;

    /// <summary>
    /// The Finalize that each provider's Dispose calls: it detaches every sink still advised and
    /// releases the connection point, as the last remove does.
    /// </summary>
    internal sealed partial class _IComPortEvents_EventProvider
    {
        public void Finalize()
        {
            // The lock is taken on this, and Exit sits in finally, so the lock is released even
            // when Unadvise or ReleaseComObject throws. The exception still leaves Finalize.
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint != null)
                {
                    foreach (_IComPortEvents_SinkHelper helper in this.m_aEventSinkHelpers)
                    {
                        // Unadvise takes the cookie that was returned when the helper was advised.
                        // If one call throws, the helpers after it stay advised, and the
                        // connection point is neither released nor cleared.
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // ReleaseComObject drops the wrapper's reference to the COM connection point
                    // now rather than at garbage collection. The field is nulled next because the
                    // released wrapper must not be used again.
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
    }

    internal sealed partial class _ISiDeviceEvents_EventProvider
    {
        /// <summary>
        /// This is the same teardown as in _IComPortEvents_EventProvider, applied to the
        /// _ISiDeviceEvents connection point and its sink helpers.
        /// </summary>
        public void Finalize()
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint != null)
                {
                    foreach (_ISiDeviceEvents_SinkHelper helper in this.m_aEventSinkHelpers)
                    {
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
    }

    internal sealed partial class _ISiLoaderEvents_EventProvider
    {
        /// <summary>
        /// This is the same teardown, for the _ISiLoaderEvents connection point and its sink
        /// helpers.
        /// </summary>
        public void Finalize()
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint != null)
                {
                    foreach (_ISiLoaderEvents_SinkHelper helper in this.m_aEventSinkHelpers)
                    {
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
    }

    internal sealed partial class _IELM327Events_EventProvider
    {
        /// <summary>
        /// This is the same teardown, for the _IELM327Events connection point and its sink helpers.
        /// </summary>
        public void Finalize()
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint != null)
                {
                    foreach (_IELM327Events_SinkHelper helper in this.m_aEventSinkHelpers)
                    {
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
    }

    internal sealed partial class _I1WireEvents_EventProvider
    {
        /// <summary>
        /// This is the same teardown, for the _I1WireEvents connection point and its sink helpers.
        /// </summary>
        public void Finalize()
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint != null)
                {
                    foreach (_I1WireEvents_SinkHelper helper in this.m_aEventSinkHelpers)
                    {
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
    }
}
