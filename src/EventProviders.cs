/*
 * Connects COM connection-point events to .NET delegates for five event interfaces:
 * _IComPortEvents, _ISiDeviceEvents, _ISiLoaderEvents, _IELM327Events and _I1WireEvents. Each sink
 * helper implements one COM event interface and passes each callback to the delegate in its public
 * field, doing nothing while that field is null. Each event provider wraps an object cast to
 * IConnectionPointContainer. The first handler added calls Init, which finds the connection point
 * for a fixed interface GUID; every add then creates a new sink, advises it, and keeps it in a
 * list with its cookie. Removing a handler unadvises the first sink holding an equal delegate, and
 * removing the last sink releases the connection point so the next add runs Init again; add and
 * remove lock on the provider instance.
 */
namespace PortAPILib
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Threading;

    /// <summary>
    /// ClassInterfaceType.None stops COM from generating a class interface, so COM callers reach
    /// this object only through _IComPortEvents. FHidden marks the type as hidden in a type
    /// library.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IComPortEvents_SinkHelper : _IComPortEvents
    {
        /// <summary>
        /// Set by the provider only after Advise has returned, so it is null for a short time after
        /// the sink is connected; any callback in that time is ignored.
        /// </summary>
        public _IComPortEvents_OnDataReceivedEventHandler m_OnDataReceivedDelegate;
        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise for this sink. The provider passes it back to
        /// Unadvise when the matching handler is removed, so it must not change after it is set.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// The COM source calls this through the connection point. The four arguments are passed to
        /// the delegate exactly as received.
        /// </summary>
        public void OnDataReceived(object data, uint Count, bool ElmCommand, double Time)
        {
            // This null check covers the gap in the provider's add accessor between Advise
            // connecting the sink and the delegate being stored.
            if (this.m_OnDataReceivedDelegate != null)
            {
                this.m_OnDataReceivedDelegate(data, Count, ElmCommand, Time);
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly, such as the provider's add accessor, creates
        /// sinks. Each starts with cookie 0 and no delegate.
        /// </summary>
        internal _IComPortEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnDataReceivedDelegate = null;
        }
    }
    internal sealed partial class _IComPortEvents_EventProvider : _IComPortEvents_Event, IDisposable
    {
        /// <summary>
        /// Holds one sink per added handler, in the order they were added. It is null before Init
        /// and again after the last sink is removed, and the remove accessor treats null as nothing
        /// to remove.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Set by Init. A null value means not connected, and the add accessor uses that as its
        /// signal to run Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Set once in the constructor and kept, so Init can run again after a full disconnect has
        /// cleared the connection point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// The custom accessors give each handler its own COM connection and sink, instead of
        /// combining delegates into one multicast field.
        /// </summary>
        public event _IComPortEvents_OnDataReceivedEventHandler OnDataReceived
        {
            add
            {
                // Locks the provider itself so the Init check, Advise and the list update happen
                // as one step when add and remove run on different threads. The finally block
                // releases the lock even when Init or Advise throws.
                Monitor.Enter(this);
                try
                {
                    // Lazy connection: the first add, or the first add after the last removal,
                    // looks up the connection point.
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    // A new sink is made for every add, even for a delegate already added. Adding
                    // the same delegate twice gives two connections, and each remove undoes only
                    // one of them.
                    _IComPortEvents_SinkHelper sink = new _IComPortEvents_SinkHelper();
                    int cookie = 0;
                    // If Advise throws, the sink is never listed. The connection point found by
                    // Init stays in place for later adds.
                    this.m_ConnectionPoint.Advise(sink, out cookie);
                    sink.m_dwCookie = cookie;
                    // The cookie and delegate are stored only after Advise succeeds, so a failed
                    // Advise never leaves a half-set sink in the list.
                    sink.m_OnDataReceivedDelegate = value;
                    // Listing the sink keeps a managed reference to it and lets the remove
                    // accessor find it.
                    this.m_aEventSinkHelpers.Add(sink);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            // Finds the first sink whose delegate equals the given one under Delegate.Equals,
            // meaning the same method and target, and disconnects only that sink. A handler that
            // was never added, or a remove before any add, changes nothing.
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        // The count is read before anything is removed. It is used for the loop
                        // bound and to tell whether the sink being removed is the last one.
                        int helperCount = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < helperCount)
                        {
                            // The loop stops at the first match or when index reaches helperCount.
                            // For example, with three sinks and a match at index 1, it checks
                            // index 0, then index 1, removes that sink, and stops.
                            while (true)
                            {
                                _IComPortEvents_SinkHelper helper = (_IComPortEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                                // Sinks with a null delegate are skipped, such as one added with a
                                // null handler.
                                if ((helper.m_OnDataReceivedDelegate != null) && helper.m_OnDataReceivedDelegate.Equals(value))
                                {
                                    // The sink leaves the list before Unadvise, so if Unadvise
                                    // throws, the list no longer holds it.
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    // Unadvise with the stored cookie ends the COM connection for
                                    // this sink only; other sinks stay connected.
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    // helperCount is the count before removal, so 1 means the list
                                    // is now empty. The connection point is then released and both
                                    // fields cleared, so the next add runs Init again.
                                    if (helperCount <= 1)
                                    {
                                        // ReleaseComObject drops the runtime callable wrapper's
                                        // reference to the connection point at once, instead of
                                        // waiting for garbage collection.
                                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index++;
                                if (index >= helperCount)
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException here if the object does not implement
        /// IConnectionPointContainer. No COM call is made until the first handler is added.
        /// </summary>
        public _IComPortEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container;
        }

        /// <summary>
        /// Runs the finalization logic directly, then tells the garbage collector not to call the
        /// finalizer for this object later.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Finds the connection point for the event interface given by the fixed GUID below, which
        /// is built from its 16-byte binary form.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCPOut = null;
            Guid iIDEvents = new Guid(new byte[] { 
                0x9e, 0xd3, 0x4b, 0x52, 0x37, 0xfe, 100, 0x4c, 0x81, 0xcc, 0x69, 0xa4, 0xc3, 40, 0x1c, 0x7b
             });
            // A failing HRESULT from FindConnectionPoint is raised as an exception. That leaves
            // m_ConnectionPoint null and the list unset, so a later add tries Init again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref iIDEvents, out pCPOut);
            this.m_ConnectionPoint = pCPOut;
            // Init creates a new list each time, so no sinks carry over from an earlier
            // connection.
            this.m_aEventSinkHelpers = new ArrayList();
        }
    }

    /// <summary>
    /// Same COM visibility settings as the port sink, exposing the object to COM only through
    /// _ISiDeviceEvents.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _ISiDeviceEvents_SinkHelper : _ISiDeviceEvents
    {
        /// <summary>
        /// There are five delegate fields, one per callback. A sink made by the provider has only
        /// the field for the event it was added under set, so its other four callbacks do nothing.
        /// </summary>
        public _ISiDeviceEvents_OnDeviceArrivalEventHandler m_OnDeviceArrivalDelegate;
        public _ISiDeviceEvents_OnDeviceRemovedEventHandler m_OnDeviceRemovedDelegate;
        public _ISiDeviceEvents_OnOpenedDeviceRemovedEventHandler m_OnOpenedDeviceRemovedDelegate;
        public _ISiDeviceEvents_OnOpenedDeviceArrivalEventHandler m_OnOpenedDeviceArrivalDelegate;
        public _ISiDeviceEvents_OnUploadFirmwareEventHandler m_OnUploadFirmwareDelegate;
        /// <summary>
        /// Cookie from Advise, which the provider later passes to Unadvise for this one sink.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Passes the three strings to the arrival delegate unchanged. A sink made for one of the
        /// other four events ignores this call.
        /// </summary>
        public void OnDeviceArrival(string DeviceType, string Port, string Version)
        {
            if (this.m_OnDeviceArrivalDelegate != null)
            {
                this.m_OnDeviceArrivalDelegate(DeviceType, Port, Version);
            }
        }

        /// <summary>
        /// Only sinks added through OnDeviceRemoved have this delegate set, so only they run a
        /// handler for this callback.
        /// </summary>
        public void OnDeviceRemoved(string Port)
        {
            if (this.m_OnDeviceRemovedDelegate != null)
            {
                this.m_OnDeviceRemovedDelegate(Port);
            }
        }

        /// <summary>
        /// The CoSiDevice argument is handed to the delegate as the same reference it arrived as.
        /// </summary>
        public void OnOpenedDeviceRemoved(CoSiDevice sender)
        {
            if (this.m_OnOpenedDeviceRemovedDelegate != null)
            {
                this.m_OnOpenedDeviceRemovedDelegate(sender);
            }
        }

        /// <summary>
        /// Same forwarding as OnOpenedDeviceRemoved, but through the opened-device arrival field.
        /// </summary>
        public void OnOpenedDeviceArrival(CoSiDevice sender)
        {
            if (this.m_OnOpenedDeviceArrivalDelegate != null)
            {
                this.m_OnOpenedDeviceArrivalDelegate(sender);
            }
        }

        /// <summary>
        /// The progress value is passed on unchanged; this sink does no scaling or range check.
        /// </summary>
        public void OnUploadFirmware(double Progress)
        {
            if (this.m_OnUploadFirmwareDelegate != null)
            {
                this.m_OnUploadFirmwareDelegate(Progress);
            }
        }

        /// <summary>
        /// Internal constructor; all five delegates start null and the cookie starts at 0 until the
        /// provider sets them.
        /// </summary>
        internal _ISiDeviceEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnDeviceArrivalDelegate = null;
            this.m_OnDeviceRemovedDelegate = null;
            this.m_OnOpenedDeviceRemovedDelegate = null;
            this.m_OnOpenedDeviceArrivalDelegate = null;
            this.m_OnUploadFirmwareDelegate = null;
        }
    }

    internal sealed partial class _ISiDeviceEvents_EventProvider : _ISiDeviceEvents_Event, IDisposable
    {
        /// <summary>
        /// All five events share this one list and connection point, whichever event each handler
        /// was added under.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Each add connects a separate sink whose only set field is m_OnDeviceArrivalDelegate.
        /// </summary>
        public event _ISiDeviceEvents_OnDeviceArrivalEventHandler OnDeviceArrival
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    // The check is shared by all five events. Once a handler for any of them has
                    // connected, adding a handler to another event reuses that same connection
                    // point.
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _ISiDeviceEvents_SinkHelper sink = new _ISiDeviceEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(sink, out cookie);
                    sink.m_dwCookie = cookie;
                    sink.m_OnDeviceArrivalDelegate = value;
                    this.m_aEventSinkHelpers.Add(sink);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int helperCount = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < helperCount)
                        {
                            while (true)
                            {
                                _ISiDeviceEvents_SinkHelper helper = (_ISiDeviceEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                                // Matches only on the arrival field. A handler that is also added
                                // under another event is not touched by this remove.
                                if ((helper.m_OnDeviceArrivalDelegate != null) && helper.m_OnDeviceArrivalDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    // Because the list is shared, a count of 1 means the last sink
                                    // of any of the five events is being removed. For example,
                                    // with one arrival sink and one removal sink listed, removing
                                    // the arrival handler leaves the connection open.
                                    if (helperCount <= 1)
                                    {
                                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index++;
                                if (index >= helperCount)
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same pattern as OnDeviceArrival, but each sink stores its handler in
        /// m_OnDeviceRemovedDelegate.
        /// </summary>
        public event _ISiDeviceEvents_OnDeviceRemovedEventHandler OnDeviceRemoved
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    // Even if arrival handlers already exist, this add creates a separate sink and
                    // a separate connection.
                    _ISiDeviceEvents_SinkHelper sink = new _ISiDeviceEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(sink, out cookie);
                    sink.m_dwCookie = cookie;
                    sink.m_OnDeviceRemovedDelegate = value;
                    this.m_aEventSinkHelpers.Add(sink);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int helperCount = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < helperCount)
                        {
                            while (true)
                            {
                                _ISiDeviceEvents_SinkHelper helper = (_ISiDeviceEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                                // Remove looks only at the removed-device field, so sinks made for
                                // the other events are skipped by the null test.
                                if ((helper.m_OnDeviceRemovedDelegate != null) && helper.m_OnDeviceRemovedDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    // Releases the shared connection point only when this sink was
                                    // the last one listed under any event.
                                    if (helperCount <= 1)
                                    {
                                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index++;
                                if (index >= helperCount)
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Handlers for an opened device being removed get their own sinks in the same shared list.
        /// </summary>
        public event _ISiDeviceEvents_OnOpenedDeviceRemovedEventHandler OnOpenedDeviceRemoved
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _ISiDeviceEvents_SinkHelper sink = new _ISiDeviceEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(sink, out cookie);
                    sink.m_dwCookie = cookie;
                    // Only this one field is set on the new sink; its other four delegates stay
                    // null.
                    sink.m_OnOpenedDeviceRemovedDelegate = value;
                    this.m_aEventSinkHelpers.Add(sink);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int helperCount = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < helperCount)
                        {
                            while (true)
                            {
                                _ISiDeviceEvents_SinkHelper helper = (_ISiDeviceEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                                // Matching uses the opened-device-removed field, so the first
                                // equal handler stored there is the one disconnected.
                                if ((helper.m_OnOpenedDeviceRemovedDelegate != null) && helper.m_OnOpenedDeviceRemovedDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    // As in the other removes, emptying the shared list clears
                                    // both the list and the connection point.
                                    if (helperCount <= 1)
                                    {
                                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index++;
                                if (index >= helperCount)
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Opened-device arrival handlers follow the same per-handler Advise pattern.
        /// </summary>
        public event _ISiDeviceEvents_OnOpenedDeviceArrivalEventHandler OnOpenedDeviceArrival
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _ISiDeviceEvents_SinkHelper sink = new _ISiDeviceEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(sink, out cookie);
                    sink.m_dwCookie = cookie;
                    // The delegate is stored after Advise, so an arrival reported in that gap
                    // reaches a sink that still ignores it.
                    sink.m_OnOpenedDeviceArrivalDelegate = value;
                    this.m_aEventSinkHelpers.Add(sink);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int helperCount = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < helperCount)
                        {
                            while (true)
                            {
                                _ISiDeviceEvents_SinkHelper helper = (_ISiDeviceEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                                // Looks only at the opened-device-arrival field, and a handler
                                // that was never added changes nothing.
                                if ((helper.m_OnOpenedDeviceArrivalDelegate != null) && helper.m_OnOpenedDeviceArrivalDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    // helperCount counts sinks of every event, so this branch runs
                                    // only when no sink of any kind remains.
                                    if (helperCount <= 1)
                                    {
                                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index++;
                                if (index >= helperCount)
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Firmware upload progress handlers are added with the same shared-list pattern.
        /// </summary>
        public event _ISiDeviceEvents_OnUploadFirmwareEventHandler OnUploadFirmware
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _ISiDeviceEvents_SinkHelper sink = new _ISiDeviceEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(sink, out cookie);
                    sink.m_dwCookie = cookie;
                    // Each progress handler gets its own sink, so every callback reaches each sink
                    // separately.
                    sink.m_OnUploadFirmwareDelegate = value;
                    this.m_aEventSinkHelpers.Add(sink);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int helperCount = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < helperCount)
                        {
                            while (true)
                            {
                                _ISiDeviceEvents_SinkHelper helper = (_ISiDeviceEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                                // Removes only the first sink whose upload-progress delegate
                                // equals the value; duplicates stay until removed one at a time.
                                if ((helper.m_OnUploadFirmwareDelegate != null) && helper.m_OnUploadFirmwareDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    // A final removal here also disconnects any further device
                                    // events until a new handler is added.
                                    if (helperCount <= 1)
                                    {
                                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index++;
                                if (index >= helperCount)
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Stores the container only; the connection point is looked up later, on the first add
        /// under any of the five events.
        /// </summary>
        public _ISiDeviceEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container;
        }

        /// <summary>
        /// Same Dispose sequence as the other providers: run the finalization logic, then suppress
        /// the finalizer.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// A single lookup serves all five events, because they share one event interface GUID.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCPOut = null;
            Guid iIDEvents = new Guid(new byte[] { 
                0xed, 0x9c, 0xa7, 0x0d, 0xd4, 0x77, 0xcb, 0x4a, 0x87, 0xdd, 0xa0, 0xf8, 0x1b, 0x3e, 0xe9, 240
             });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref iIDEvents, out pCPOut);
            this.m_ConnectionPoint = pCPOut;
            // The new list replaces any earlier one, so sinks from a previous connection never
            // come back.
            this.m_aEventSinkHelpers = new ArrayList();
        }
    }

    /// <summary>
    /// COM sees this sink only through _ISiLoaderEvents.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _ISiLoaderEvents_SinkHelper : _ISiLoaderEvents
    {
        /// <summary>
        /// Holds the progress handler; it stays null until the provider sets it after Advise.
        /// </summary>
        public _ISiLoaderEvents_OnChangeProgressEventHandler m_OnChangeProgressDelegate;
        public int m_dwCookie;

        /// <summary>
        /// Passes the percent and status text to the handler unchanged, with no check on the
        /// percent range.
        /// </summary>
        public void OnChangeProgress(double percent, string statusText)
        {
            if (this.m_OnChangeProgressDelegate != null)
            {
                this.m_OnChangeProgressDelegate(percent, statusText);
            }
        }

        /// <summary>
        /// Starts with no delegate and cookie 0.
        /// </summary>
        internal _ISiLoaderEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnChangeProgressDelegate = null;
        }
    }

    internal sealed partial class _ISiLoaderEvents_EventProvider : _ISiLoaderEvents_Event, IDisposable
    {
        /// <summary>
        /// One list and one connection point for the single loader event; null until the first add.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Each added progress handler gets its own sink and COM connection.
        /// </summary>
        public event _ISiLoaderEvents_OnChangeProgressEventHandler OnChangeProgress
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    // The connection point is created lazily, so a provider that never gets a
                    // handler makes no COM call.
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _ISiLoaderEvents_SinkHelper sink = new _ISiLoaderEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(sink, out cookie);
                    sink.m_dwCookie = cookie;
                    // The handler is stored after Advise and the cookie, following the same order
                    // as the other providers.
                    sink.m_OnChangeProgressDelegate = value;
                    this.m_aEventSinkHelpers.Add(sink);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int helperCount = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < helperCount)
                        {
                            while (true)
                            {
                                _ISiLoaderEvents_SinkHelper helper = (_ISiLoaderEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                                // Finds the first sink whose handler equals the one being removed;
                                // if none matches, nothing changes.
                                if ((helper.m_OnChangeProgressDelegate != null) && helper.m_OnChangeProgressDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    // A count of 1 before removal means the list is now empty, so
                                    // the connection point is released and the next add runs Init
                                    // again.
                                    if (helperCount <= 1)
                                    {
                                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index++;
                                if (index >= helperCount)
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// The cast fails here if the object does not implement IConnectionPointContainer.
        /// </summary>
        public _ISiLoaderEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container;
        }

        /// <summary>
        /// Runs the finalization logic, then keeps the garbage collector from running the finalizer
        /// again.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Looks up the loader event connection point for its own fixed GUID.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCPOut = null;
            Guid iIDEvents = new Guid(new byte[] { 
                0xfa, 0x19, 0x53, 0x20, 0xc4, 0, 0x25, 0x44, 0x9c, 0xeb, 0x77, 0xf2, 0xda, 80, 0x49, 0x9a
             });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref iIDEvents, out pCPOut);
            this.m_ConnectionPoint = pCPOut;
            // A new list each time Init runs.
            this.m_aEventSinkHelpers = new ArrayList();
        }
    }

    /// <summary>
    /// COM sees this sink only through _IELM327Events.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IELM327Events_SinkHelper : _IELM327Events
    {
        /// <summary>
        /// Holds the handler for monitor data; it is null until set by the provider.
        /// </summary>
        public _IELM327Events_OnMonitorDataReceivedEventHandler m_OnMonitorDataReceivedDelegate;
        public int m_dwCookie;

        /// <summary>
        /// The data object and time value reach the handler as received.
        /// </summary>
        public void OnMonitorDataReceived(object data, double Time)
        {
            if (this.m_OnMonitorDataReceivedDelegate != null)
            {
                this.m_OnMonitorDataReceivedDelegate(data, Time);
            }
        }

        /// <summary>
        /// Starts with no delegate and cookie 0.
        /// </summary>
        internal _IELM327Events_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnMonitorDataReceivedDelegate = null;
        }
    }

    internal sealed partial class _IELM327Events_EventProvider : _IELM327Events_Event, IDisposable
    {
        /// <summary>
        /// The list, connection point and container follow the same lifecycle as in the other
        /// providers.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Each added handler gets its own sink and connection.
        /// </summary>
        public event _IELM327Events_OnMonitorDataReceivedEventHandler OnMonitorDataReceived
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    // The first add, or the first add after the connection was released, runs
                    // Init.
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _IELM327Events_SinkHelper sink = new _IELM327Events_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(sink, out cookie);
                    sink.m_dwCookie = cookie;
                    // The handler is stored only after Advise returns its cookie.
                    sink.m_OnMonitorDataReceivedDelegate = value;
                    this.m_aEventSinkHelpers.Add(sink);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int helperCount = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < helperCount)
                        {
                            while (true)
                            {
                                _IELM327Events_SinkHelper helper = (_IELM327Events_SinkHelper) this.m_aEventSinkHelpers[index];
                                // Finds the first sink whose handler equals the given one by
                                // Delegate.Equals.
                                if ((helper.m_OnMonitorDataReceivedDelegate != null) && helper.m_OnMonitorDataReceivedDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    // Removing the last sink releases the connection point and
                                    // clears the list.
                                    if (helperCount <= 1)
                                    {
                                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index++;
                                if (index >= helperCount)
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Only the container is kept; the connection point is looked up on the first add.
        /// </summary>
        public _IELM327Events_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container;
        }

        /// <summary>
        /// Runs the finalization logic, then suppresses the finalizer.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Looks up the monitor event connection point for its own fixed GUID.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCPOut = null;
            Guid iIDEvents = new Guid(new byte[] { 
                0x8b, 0x65, 0x4c, 0xa5, 0xfc, 0xcc, 0x4c, 0x43, 0x89, 230, 0xb3, 0x39, 0x90, 220, 0x34, 0x77
             });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref iIDEvents, out pCPOut);
            this.m_ConnectionPoint = pCPOut;
            // A new list is made so sinks from an earlier connection never carry over.
            this.m_aEventSinkHelpers = new ArrayList();
        }
    }

    /// <summary>
    /// COM sees this sink only through _I1WireEvents.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _I1WireEvents_SinkHelper : _I1WireEvents
    {
        /// <summary>
        /// Holds the device-present handler; it stays null until the provider sets it.
        /// </summary>
        public _I1WireEvents_OnDevicePresentEventHandler m_OnDevicePresentDelegate;
        public int m_dwCookie;

        /// <summary>
        /// The single object argument is passed to the handler as received.
        /// </summary>
        public void OnDevicePresent(object x)
        {
            if (this.m_OnDevicePresentDelegate != null)
            {
                this.m_OnDevicePresentDelegate(x);
            }
        }

        /// <summary>
        /// Starts with no delegate and cookie 0.
        /// </summary>
        internal _I1WireEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnDevicePresentDelegate = null;
        }
    }

    internal sealed partial class _I1WireEvents_EventProvider : _I1WireEvents_Event, IDisposable
    {
        /// <summary>
        /// The same lazy-connection state as the other providers: null list and connection point
        /// until the first add.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Each added device-present handler gets its own sink and Advise call.
        /// </summary>
        public event _I1WireEvents_OnDevicePresentEventHandler OnDevicePresent
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    // Init runs only while no connection point is held.
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _I1WireEvents_SinkHelper sink = new _I1WireEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(sink, out cookie);
                    sink.m_dwCookie = cookie;
                    // The handler is set after Advise; a callback arriving before that is dropped
                    // by the sink's null check.
                    sink.m_OnDevicePresentDelegate = value;
                    this.m_aEventSinkHelpers.Add(sink);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int helperCount = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < helperCount)
                        {
                            while (true)
                            {
                                _I1WireEvents_SinkHelper helper = (_I1WireEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                                // Only the first equal handler is removed; a duplicate add needs a
                                // second remove.
                                if ((helper.m_OnDevicePresentDelegate != null) && helper.m_OnDevicePresentDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    // helperCount is the count before removal, so 1 here means no
                                    // sinks remain and the connection point is released.
                                    if (helperCount <= 1)
                                    {
                                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index++;
                                if (index >= helperCount)
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// The constructor makes no COM call; it only casts and stores the container.
        /// </summary>
        public _I1WireEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container;
        }

        /// <summary>
        /// Runs the finalization logic, then suppresses the finalizer so it does not run again.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Looks up the device-present connection point for its own fixed GUID.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCPOut = null;
            Guid iIDEvents = new Guid(new byte[] { 
                0x66, 0x16, 0xc2, 0x95, 140, 0x34, 170, 0x4c, 0xad, 0x80, 0x3b, 0xa9, 0xd8, 100, 0xe0, 0x66
             });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref iIDEvents, out pCPOut);
            this.m_ConnectionPoint = pCPOut;
            // A new list is made, so after a full disconnect the next add starts from an empty
            // list.
            this.m_aEventSinkHelpers = new ArrayList();
        }
    }
}
