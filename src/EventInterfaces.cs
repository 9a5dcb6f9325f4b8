/*
 * Declares, for COM interop, the five event interfaces the component calls back on and the .NET
 * form a caller subscribes through. Each source interface is a dispinterface: the component
 * invokes its methods by DispId through IDispatch, so the DispId values must match the
 * component's, while the order of the declarations does not matter. Each _Event interface presents
 * one source interface as .NET events that bear the same names as its methods. The delegates at
 * the end type those events and copy the source methods' parameter lists. ComVisible(false) keeps
 * the _Event interfaces and the delegates out of what COM sees.
 */
namespace PortAPILib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The source interfaces the component calls back on. Each GUID is the IID that its event
    /// provider's Init asks the connection point container for.
    /// </summary>
    [ComImport, Guid("524BD39E-FE37-4C64-81CC-69A4C3281C7B"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IComPortEvents
    {
        /// <summary>
        /// The component passes data as a VARIANT (MarshalAs Struct), so it arrives as an object
        /// whose runtime type is whatever the component put in it, together with the count, the
        /// ElmCommand flag and a time value.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void OnDataReceived([In, MarshalAs(UnmanagedType.Struct)] object data, [In] uint Count, [In] bool ElmCommand, [In] double Time);
    }

    [ComImport, Guid("0DA79CED-77D4-4ACB-87DD-A0F81B3EE9F0"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _ISiDeviceEvents
    {
        /// <summary>
        /// Strings arrive as BSTRs and are marshaled to .NET strings. The numbers 1 to 5 are what
        /// the component invokes, so reordering these methods changes nothing, but renumbering them
        /// sends calls to the wrong method.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void OnDeviceArrival([In, MarshalAs(UnmanagedType.BStr)] string DeviceType, [In, MarshalAs(UnmanagedType.BStr)] string Port, [In, MarshalAs(UnmanagedType.BStr)] string Version);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void OnDeviceRemoved([In, MarshalAs(UnmanagedType.BStr)] string Port);
        /// <summary>
        /// The sender arrives as a COM interface pointer and is wrapped as CoSiDevice rather than
        /// as a plain object.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void OnOpenedDeviceRemoved([In, MarshalAs(UnmanagedType.Interface)] CoSiDevice sender);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void OnOpenedDeviceArrival([In, MarshalAs(UnmanagedType.Interface)] CoSiDevice sender);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        void OnUploadFirmware([In] double Progress);
    }

    [ComImport, Guid("205319FA-00C4-4425-9CEB-77F2DA50499A"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _ISiLoaderEvents
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void OnChangeProgress([In] double percent, [In, MarshalAs(UnmanagedType.BStr)] string statusText);
    }

    [ComImport, Guid("A54C658B-CCFC-434C-89E6-B33990DC3477"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IELM327Events
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void OnMonitorDataReceived([In, MarshalAs(UnmanagedType.Struct)] object data, [In] double Time);
    }

    [ComImport, Guid("95C21666-348C-4CAA-AD80-3BA9D864E066"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _I1WireEvents
    {
        /// <summary>
        /// The one argument comes as a VARIANT, so x is an object whose type the component decides.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void OnDevicePresent([In, MarshalAs(UnmanagedType.Struct)] object x);
    }

    /// <summary>
    /// ComEventInterface names the source interface and the provider that the .NET Framework
    /// runtime builds on the COM object when a handler is added to a coclass event.
    /// </summary>
    [ComVisible(false), ComEventInterface(typeof(_IComPortEvents), typeof(_IComPortEvents_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IComPortEvents_Event
    {
        /// <summary>
        /// A handler is added and removed through the provider named in ComEventInterface on this
        /// interface. Each event has the name of the source method it stands for.
        /// </summary>
        event _IComPortEvents_OnDataReceivedEventHandler OnDataReceived;
    }

    [ComVisible(false), ComEventInterface(typeof(_ISiDeviceEvents), typeof(_ISiDeviceEvents_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _ISiDeviceEvents_Event
    {
        /// <summary>
        /// There is one event for each of the five _ISiDeviceEvents methods, listed in DispId
        /// order.
        /// </summary>
        event _ISiDeviceEvents_OnDeviceArrivalEventHandler OnDeviceArrival;
        event _ISiDeviceEvents_OnDeviceRemovedEventHandler OnDeviceRemoved;
        event _ISiDeviceEvents_OnOpenedDeviceRemovedEventHandler OnOpenedDeviceRemoved;
        event _ISiDeviceEvents_OnOpenedDeviceArrivalEventHandler OnOpenedDeviceArrival;
        event _ISiDeviceEvents_OnUploadFirmwareEventHandler OnUploadFirmware;
    }

    [ComVisible(false), ComEventInterface(typeof(_ISiLoaderEvents), typeof(_ISiLoaderEvents_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _ISiLoaderEvents_Event
    {
        event _ISiLoaderEvents_OnChangeProgressEventHandler OnChangeProgress;
    }

    [ComVisible(false), ComEventInterface(typeof(_IELM327Events), typeof(_IELM327Events_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IELM327Events_Event
    {
        event _IELM327Events_OnMonitorDataReceivedEventHandler OnMonitorDataReceived;
    }

    [ComVisible(false), ComEventInterface(typeof(_I1WireEvents), typeof(_I1WireEvents_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _I1WireEvents_Event
    {
        event _I1WireEvents_OnDevicePresentEventHandler OnDevicePresent;
    }

    /// <summary>
    /// Each delegate's parameters match its source method's parameters in type and order, so a
    /// handler sees the values the component passed. Values that came as VARIANTs stay typed as
    /// object.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IComPortEvents_OnDataReceivedEventHandler(object data, uint Count, bool ElmCommand, double Time);

    [ComVisible(false)]
    public delegate void _ISiDeviceEvents_OnDeviceArrivalEventHandler(string DeviceType, string Port, string Version);

    [ComVisible(false)]
    public delegate void _ISiDeviceEvents_OnDeviceRemovedEventHandler(string Port);

    /// <summary>
    /// The sender is typed CoSiDevice, as in the source method, so a handler gets the device
    /// wrapper without a cast.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ISiDeviceEvents_OnOpenedDeviceRemovedEventHandler(CoSiDevice sender);

    [ComVisible(false)]
    public delegate void _ISiDeviceEvents_OnOpenedDeviceArrivalEventHandler(CoSiDevice sender);

    [ComVisible(false)]
    public delegate void _ISiDeviceEvents_OnUploadFirmwareEventHandler(double Progress);

    [ComVisible(false)]
    public delegate void _ISiLoaderEvents_OnChangeProgressEventHandler(double percent, string statusText);

    [ComVisible(false)]
    public delegate void _IELM327Events_OnMonitorDataReceivedEventHandler(object data, double Time);

    [ComVisible(false)]
    public delegate void _I1WireEvents_OnDevicePresentEventHandler(object x);
}
