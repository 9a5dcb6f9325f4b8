namespace PortAPILib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Threading;

    /// <summary>
    /// Each coclass interface carries the GUID of its class's default interface, so "new" on it
    /// compiles to "new" on the CoClass named below.
    /// </summary>
    [ComImport, Guid("DCA35F81-3CCB-4B10-B2EB-4F9D17C17A11"), CoClass(typeof(CoBusControlClass))]
    public interface CoBusControl : IBusControl
    {
    }

    [ComImport, Guid("1B9A1253-E803-4676-B742-5AF1F3AD7D96"), CoClass(typeof(CoComPortClass))]
    public interface CoComPort : IComPort, _IComPortEvents_Event
    {
    }

    [ComImport, Guid("58C9022F-0C67-4E28-8B1B-95EF66625287"), CoClass(typeof(CoELM327Class))]
    public interface CoELM327 : IELM327, _IELM327Events_Event
    {
    }

    [ComImport, Guid("95C8483D-3E39-4CF7-9C41-7CE61E45EDA3"), CoClass(typeof(CoISO7816Class))]
    public interface CoISO7816 : IISO7816
    {
    }

    [ComImport, Guid("CDFF9446-7293-48A0-9E99-03ECDCA1A11C"), CoClass(typeof(CoMCP2515Class))]
    public interface CoMCP2515 : IMCP2515
    {
    }

    [ComImport, Guid("97AA0795-4677-4BE7-846A-AA96C32003D5"), CoClass(typeof(CoSMCANUARTClass))]
    public interface CoSMCANUART : ISMCANUART
    {
    }

    [ComImport, Guid("FAFB3AD3-4ED1-4C2C-8A27-0814B418B610"), CoClass(typeof(CoSiDeviceClass))]
    public interface CoSiDevice : ISiDevice, _ISiDeviceEvents_Event
    {
    }

    [ComImport, Guid("C47D153C-C7C5-4BB0-BE5E-DBCD87373FF1"), CoClass(typeof(CoSiLoaderClass))]
    public interface CoSiLoader : ISiLoader, _ISiLoaderEvents_Event
    {
    }

    [ComImport, Guid("AC19F21F-FAF8-4C22-A9CD-F5CDB94BCB10"), CoClass(typeof(Co1WireViaComPortClass))]
    public interface Co1WireViaComPort : I1WireViaComPort, _I1WireEvents_Event
    {
    }

    /// <summary>
    /// The source interfaces the component calls back on. Each GUID is the IID that its event
    /// provider's Init asks the connection point container for.
    /// </summary>
    [ComImport, Guid("524BD39E-FE37-4C64-81CC-69A4C3281C7B"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType((short) 0x1000)]
    public interface _IComPortEvents
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void OnDataReceived([In, MarshalAs(UnmanagedType.Struct)] object data, [In] uint Count, [In] bool ElmCommand, [In] double Time);
    }

    [ComImport, Guid("0DA79CED-77D4-4ACB-87DD-A0F81B3EE9F0"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType((short) 0x1000)]
    public interface _ISiDeviceEvents
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void OnDeviceArrival([In, MarshalAs(UnmanagedType.BStr)] string DeviceType, [In, MarshalAs(UnmanagedType.BStr)] string Port, [In, MarshalAs(UnmanagedType.BStr)] string Version);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void OnDeviceRemoved([In, MarshalAs(UnmanagedType.BStr)] string Port);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void OnOpenedDeviceRemoved([In, MarshalAs(UnmanagedType.Interface)] CoSiDevice sender);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void OnOpenedDeviceArrival([In, MarshalAs(UnmanagedType.Interface)] CoSiDevice sender);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        void OnUploadFirmware([In] double Progress);
    }

    [ComImport, Guid("205319FA-00C4-4425-9CEB-77F2DA50499A"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType((short) 0x1000)]
    public interface _ISiLoaderEvents
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void OnChangeProgress([In] double percent, [In, MarshalAs(UnmanagedType.BStr)] string statusText);
    }

    [ComImport, Guid("A54C658B-CCFC-434C-89E6-B33990DC3477"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType((short) 0x1000)]
    public interface _IELM327Events
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void OnMonitorDataReceived([In, MarshalAs(UnmanagedType.Struct)] object data, [In] double Time);
    }

    [ComImport, Guid("95C21666-348C-4CAA-AD80-3BA9D864E066"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType((short) 0x1000)]
    public interface _I1WireEvents
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void OnDevicePresent([In, MarshalAs(UnmanagedType.Struct)] object x);
    }

    /// <summary>
    /// ComEventInterface names the source interface and the provider that the .NET Framework
    /// runtime builds on the COM object when a handler is added to a coclass event.
    /// </summary>
    [ComVisible(false), ComEventInterface(typeof(_IComPortEvents), typeof(_IComPortEvents_EventProvider)), TypeLibType((short) 0x10)]
    public interface _IComPortEvents_Event
    {
        event _IComPortEvents_OnDataReceivedEventHandler OnDataReceived;
    }

    [ComVisible(false), ComEventInterface(typeof(_ISiDeviceEvents), typeof(_ISiDeviceEvents_EventProvider)), TypeLibType((short) 0x10)]
    public interface _ISiDeviceEvents_Event
    {
        event _ISiDeviceEvents_OnDeviceArrivalEventHandler OnDeviceArrival;
        event _ISiDeviceEvents_OnDeviceRemovedEventHandler OnDeviceRemoved;
        event _ISiDeviceEvents_OnOpenedDeviceRemovedEventHandler OnOpenedDeviceRemoved;
        event _ISiDeviceEvents_OnOpenedDeviceArrivalEventHandler OnOpenedDeviceArrival;
        event _ISiDeviceEvents_OnUploadFirmwareEventHandler OnUploadFirmware;
    }

    [ComVisible(false), ComEventInterface(typeof(_ISiLoaderEvents), typeof(_ISiLoaderEvents_EventProvider)), TypeLibType((short) 0x10)]
    public interface _ISiLoaderEvents_Event
    {
        event _ISiLoaderEvents_OnChangeProgressEventHandler OnChangeProgress;
    }

    [ComVisible(false), ComEventInterface(typeof(_IELM327Events), typeof(_IELM327Events_EventProvider)), TypeLibType((short) 0x10)]
    public interface _IELM327Events_Event
    {
        event _IELM327Events_OnMonitorDataReceivedEventHandler OnMonitorDataReceived;
    }

    [ComVisible(false), ComEventInterface(typeof(_I1WireEvents), typeof(_I1WireEvents_EventProvider)), TypeLibType((short) 0x10)]
    public interface _I1WireEvents_Event
    {
        event _I1WireEvents_OnDevicePresentEventHandler OnDevicePresent;
    }

    [ComVisible(false)]
    public delegate void _IComPortEvents_OnDataReceivedEventHandler(object data, uint Count, bool ElmCommand, double Time);

    [ComVisible(false)]
    public delegate void _ISiDeviceEvents_OnDeviceArrivalEventHandler(string DeviceType, string Port, string Version);

    [ComVisible(false)]
    public delegate void _ISiDeviceEvents_OnDeviceRemovedEventHandler(string Port);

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

    public enum SIInterfaceType
    {
    }

    public enum SIProtocolType
    {
    }

    public enum SMCANUART_TxMode
    {
    }

    /// <summary>
    /// The XML DOM node interface that ISiLoader takes its firmware from. IXMLDOMAttribute
    /// redeclares these members, in this vtable order, ahead of its own.
    /// </summary>
    [ComImport, Guid("2933BF80-7B36-11D2-B20E-00C04F983E60"), TypeLibType((short) 0x10c0)]
    public interface IXMLDOMNode
    {
        [DispId(2)]
        string nodeName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(3)]
        object nodeValue { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [param: MarshalAs(UnmanagedType.Struct), In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(4), ComAliasName("PortAPILib.DOMNodeType")]
        DOMNodeType nodeType { [return: ComAliasName("PortAPILib.DOMNodeType")] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(6)]
        IXMLDOMNode parentNode { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(7)]
        IntPtr childNodes { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(8)]
        IXMLDOMNode firstChild { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(9)]
        IXMLDOMNode lastChild { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(10)]
        IXMLDOMNode previousSibling { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(11)]
        IXMLDOMNode nextSibling { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(12)]
        IntPtr attributes { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMNode insertBefore([In, MarshalAs(UnmanagedType.Interface)] IXMLDOMNode newChild, [MarshalAs(UnmanagedType.Struct), In] object refChild);
        [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        IXMLDOMNode replaceChild([MarshalAs(UnmanagedType.Interface), In] IXMLDOMNode newChild, [In, MarshalAs(UnmanagedType.Interface)] IXMLDOMNode oldChild);
        [DispId(15)] [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)]
        IXMLDOMNode removeChild([In, MarshalAs(UnmanagedType.Interface)] IXMLDOMNode childNode);
        [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMNode appendChild([MarshalAs(UnmanagedType.Interface), In] IXMLDOMNode newChild);
        [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall)]
        bool hasChildNodes();
        [DispId(0x12)]
        IntPtr ownerDocument { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13)]
        IXMLDOMNode cloneNode([In, MarshalAs(UnmanagedType.VariantBool)] bool deep);
        [DispId(0x15)]
        string nodeTypeString { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x18)]
        string text { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.BStr), In] set; }
        [DispId(0x16)]
        bool specified { [return: MarshalAs(UnmanagedType.VariantBool)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x17)]
        IXMLDOMNode definition { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x19)]
        object nodeTypedValue { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [param: In, MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a)] [return: MarshalAs(UnmanagedType.Struct)]
        object get_dataType();
        [DispId(0x1a), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_dataType([MarshalAs(UnmanagedType.BStr), In] string dataTypeName);
        [DispId(0x1b)]
        string xml { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x1c)]
        string transformNode([MarshalAs(UnmanagedType.Interface), In] IXMLDOMNode stylesheet);
        [DispId(0x1d), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMNodeList selectNodes([MarshalAs(UnmanagedType.BStr), In] string queryString);
        [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall), DispId(30)]
        IXMLDOMNode selectSingleNode([In, MarshalAs(UnmanagedType.BStr)] string queryString);
        [DispId(0x1f)]
        bool parsed { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x20)]
        string namespaceURI { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x21)]
        string prefix { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x22)]
        string baseName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x23), MethodImpl(MethodImplOptions.InternalCall)]
        void transformNodeToObject([In, MarshalAs(UnmanagedType.Interface)] IXMLDOMNode stylesheet, [In, MarshalAs(UnmanagedType.Struct)] object outputObject);
    }

    [ComImport, Guid("2933BF82-7B36-11D2-B20E-00C04F983E60"), TypeLibType((short) 0x10c0)]
    public interface IXMLDOMNodeList
    {
    }

    /// <summary>
    /// The Finalize that each provider's Dispose calls: it detaches every sink still advised and
    /// releases the connection point, as the last remove does.
    /// </summary>
    internal sealed partial class _IComPortEvents_EventProvider
    {
        public void Finalize()
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint != null)
                {
                    foreach (_IComPortEvents_SinkHelper helper in this.m_aEventSinkHelpers)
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

    internal sealed partial class _ISiDeviceEvents_EventProvider
    {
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
