#pragma warning disable 1591

namespace PortAPILib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Type library flag 2 marks the coclass as creatable. ClassInterface(0) means no class
    /// interface is generated, so callers must go through ISiLoader or CoSiLoader. ComImport means
    /// the runtime creates the object from the GUID below, not from managed code. The GUID must
    /// stay exactly as written, or activation fails.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((System.Int16)(2)))]
    [System.Runtime.InteropServices.GuidAttribute("0FBD98F6-A9DF-4240-8349-51CFCB5985B6")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(((short)(0)))]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("PortAPILib._ISiLoaderEvents\0\0")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class CoSiLoaderClass : ISiLoader, CoSiLoader, _ISiLoaderEvents_Event
    {
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ISiLoaderEvents_OnChangeProgressEventHandler OnChangeProgress;

        /// <summary>
        /// The server dispatches late-bound calls by these DispIds, so each one must match the type
        /// library whatever the C# name is. Renaming a method is harmless, but changing a DispId is
        /// not. The gap at 8 is left as declared.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Connect([System.Runtime.InteropServices.InAttribute()] SIInterfaceType interfaceType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string interfaceOptions, [System.Runtime.InteropServices.InAttribute()] SIProtocolType protocolType);

        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Disconnect();

        /// <summary>
        /// EraseDevice takes its own connection parameters, so it can run without a prior Connect.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EraseDevice([System.Runtime.InteropServices.InAttribute()] SIInterfaceType interfaceType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string interfaceOptions, [System.Runtime.InteropServices.InAttribute()] SIProtocolType protocolType);

        /// <summary>
        /// Both arguments go across as COM IXMLDOMNode interface pointers, not as managed XML
        /// types. A System.Xml node cannot be passed here directly.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UploadFirmware([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IXMLDOMNode firmware, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IXMLDOMNode descriptorValues);

        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void WriteLockByte();

        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetTargetGo();

        /// <summary>
        /// The return value is a VARIANT (UnmanagedType.Struct) unpacked into an object, so callers
        /// must check its runtime type before casting. startAddress is an out value written by the
        /// server alongside the image.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetRawFirmware([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IXMLDOMNode firmware, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IXMLDOMNode descriptorValues, out uint startAddress);
    }
    
    /// <summary>
    /// Flag 4288 is 0x10C0: dual, nonextensible and dispatchable. Because the interface is dual,
    /// callers can bind early through the vtable or late through IDispatch. The members must
    /// therefore stay in vtable order, and their DispIds must stay fixed.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((System.Int16)(4288)))]
    [System.Runtime.InteropServices.GuidAttribute("AC19F21F-FAF8-4C22-A9CD-F5CDB94BCB10")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface I1WireViaComPort
    {
        /// <summary>
        /// Reset returns a bool from the server, so the call can report success through its return
        /// value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool Reset();

        /// <summary>
        /// data goes across as a VARIANT, so a byte array or another automation-compatible value
        /// must be boxed into an object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void WriteData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object data);

        /// <summary>
        /// Count is unsigned, so a negative length cannot be passed. The result is a VARIANT that
        /// the caller has to unpack.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object ReadData([System.Runtime.InteropServices.InAttribute()] uint Count);

        /// <summary>
        /// portIndex is a byte, which limits the port index to 0 through 255.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OpenPort([System.Runtime.InteropServices.InAttribute()] byte portIndex);

        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ClosePort();
    }

    /// <summary>
    /// This interface is declared dual and ComImport like the other port interfaces, so its member
    /// order is part of its binary layout.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((System.Int16)(4288)))]
    [System.Runtime.InteropServices.GuidAttribute("DCA35F81-3CCB-4B10-B2EB-4F9D17C17A11")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IBusControl
    {
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsDeviceSupported([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CoSiDevice Device);

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Initialize([System.Runtime.InteropServices.InAttribute()] byte portIndex);

        /// <summary>
        /// Update takes one byte and returns one byte for the given port index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        byte Update([System.Runtime.InteropServices.InAttribute()] byte portIndex, [System.Runtime.InteropServices.InAttribute()] byte inValue);
    }

    /// <summary>
    /// The CAN interface is the base of IISOTPCANPort and IMCP2515. Reordering its members shifts
    /// the vtable slots that those derived interfaces depend on.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((System.Int16)(4288)))]
    [System.Runtime.InteropServices.GuidAttribute("7AEF3B06-1BD9-487C-86CC-A8E2C86A70A2")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface ICANPort
    {
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsBaudrateSupported([System.Runtime.InteropServices.InAttribute()] double value);

        /// <summary>
        /// Baudrate is a double. Its getter and setter share DispId 2, as a COM property get/put
        /// pair does.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        double Baudrate
        {
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// data is passed as a by-reference VARIANT marked In. The server receives a pointer to it,
        /// but the attribute declares no copy back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddPacket([System.Runtime.InteropServices.InAttribute()] byte portIndex, [System.Runtime.InteropServices.InAttribute()] uint id, [System.Runtime.InteropServices.InAttribute()] bool extendedID, [System.Runtime.InteropServices.InAttribute()] bool rtr, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object data, [System.Runtime.InteropServices.InAttribute()] double timestamp);

        /// <summary>
        /// When waitForCompletion is set, the call can block for up to timeout. The unit of timeout
        /// is whatever the server defines.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SendPacket([System.Runtime.InteropServices.InAttribute()] uint id, [System.Runtime.InteropServices.InAttribute()] bool extendedID, [System.Runtime.InteropServices.InAttribute()] bool rtr, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object data, [System.Runtime.InteropServices.InAttribute()] bool waitForCompletion, [System.Runtime.InteropServices.InAttribute()] double timeout);

        /// <summary>
        /// IndexerName makes the C# indexer compile to a property named FiltersCount, so the name
        /// matches the COM property. It returns the count for either the standard or the extended
        /// ID set.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.IndexerName("FiltersCount")]
        uint this[[System.Runtime.InteropServices.InAttribute()] bool extendedID]
        {
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// C# cannot declare a parameterized property, so the COM getter appears as a get_Filters
        /// method. SpecialName keeps it bound to the property with DispId 6.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object get_Filters([System.Runtime.InteropServices.InAttribute()] bool extendedID, [System.Runtime.InteropServices.InAttribute()] uint filterIndex);

        /// <summary>
        /// Filters are kept separately for standard and extended IDs, each given as a mask and
        /// value pair.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddFilter([System.Runtime.InteropServices.InAttribute()] bool extendedID, [System.Runtime.InteropServices.InAttribute()] uint mask, [System.Runtime.InteropServices.InAttribute()] uint value);

        /// <summary>
        /// DeleteFilter takes the same mask and value pair that was passed to AddFilter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeleteFilter([System.Runtime.InteropServices.InAttribute()] bool extendedID, [System.Runtime.InteropServices.InAttribute()] uint mask, [System.Runtime.InteropServices.InAttribute()] uint value);

        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeleteFilters([System.Runtime.InteropServices.InAttribute()] bool extendedID);

        /// <summary>
        /// Every field comes back through an out parameter. data is a VARIANT, and filterIndex
        /// reports which filter accepted the packet.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PopRxPacket(out uint id, out bool extendedID, out bool rtr, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object data, out byte filterIndex);

        /// <summary>
        /// PopRxPacketsByID returns a VARIANT holding all queued packets for one ID in one call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object PopRxPacketsByID([System.Runtime.InteropServices.InAttribute()] uint id, [System.Runtime.InteropServices.InAttribute()] bool extendedID);

        [System.Runtime.InteropServices.DispIdAttribute(12)]
        uint RxPacketCount
        {
            [System.Runtime.InteropServices.DispIdAttribute(12)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ClearRxPackets();
    }
    
    /// <summary>
    /// IComPort derives from IUART. In COM interop, the base interface's slots come first in the
    /// vtable, followed by these members.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((System.Int16)(4288)))]
    [System.Runtime.InteropServices.GuidAttribute("1B9A1253-E803-4676-B742-5AF1F3AD7D96")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IComPort : IUART
    {
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ClearRxData();

        /// <summary>
        /// The data comes back as a VARIANT, and length and timeout are both given by the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object ReadData([System.Runtime.InteropServices.InAttribute()] uint length, [System.Runtime.InteropServices.InAttribute()] double timeout);

        /// <summary>
        /// WriteData returns the count reported by the server as a uint.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        uint WriteData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object data);

        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Open([System.Runtime.InteropServices.InAttribute()] byte portIndex, [System.Runtime.InteropServices.InAttribute()] double portBaudrate);

        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Close();

        /// <summary>
        /// flags is passed through to the server unchanged as a uint.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Purge([System.Runtime.InteropServices.InAttribute()] uint flags);

        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetBreakOnOffTime();

        /// <summary>
        /// The sequence and mask are both VARIANTs. The returned uint is the server's value for the
        /// added separator.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        uint PortEvents_AddReceiveSeparatorSequence([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object separatorSequence, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object separatorMask, [System.Runtime.InteropServices.InAttribute()] bool flushEmptySequenceData);

        /// <summary>
        /// ClearReceiveSeparatorSequences drops every separator added through
        /// AddReceiveSeparatorSequence.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PortEvents_ClearReceiveSeparatorSequences();
    }

    [System.Runtime.InteropServices.TypeLibTypeAttribute(((System.Int16)(4288)))]
    [System.Runtime.InteropServices.GuidAttribute("58C9022F-0C67-4E28-8B1B-95EF66625287")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IELM327
    {
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Open([System.Runtime.InteropServices.InAttribute()] byte portIndex);

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Close();

        /// <summary>
        /// The command goes across as a BSTR. The four flags and the timeout control how
        /// SendCommand sends and waits, and the bool result reports the outcome.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SendCommand([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string command, [System.Runtime.InteropServices.InAttribute()] bool acceptableCommand, [System.Runtime.InteropServices.InAttribute()] bool waitUserPromptAfter, [System.Runtime.InteropServices.InAttribute()] bool forceSending, [System.Runtime.InteropServices.InAttribute()] double timeout);

        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ClearReceivedData();

        /// <summary>
        /// This is a parameterized COM property getter shown as a method, as with get_Filters.
        /// itemAutoDeleting is passed per call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object get_MonitorDataItems([System.Runtime.InteropServices.InAttribute()] uint index, [System.Runtime.InteropServices.InAttribute()] bool itemAutoDeleting);

        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ClearMonitorData();
    }
    
    /// <summary>
    /// The smart card interface exposes IsDeviceSupported with the same CoSiDevice argument as
    /// IBusControl.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((System.Int16)(4288)))]
    [System.Runtime.InteropServices.GuidAttribute("95C8483D-3E39-4CF7-9C41-7CE61E45EDA3")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IISO7816
    {
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsDeviceSupported([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CoSiDevice Device);

        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ColdReset();

        /// <summary>
        /// rxData is In and Out, so the caller passes a VARIANT buffer that the server may replace.
        /// receivedLength says how much of it is valid. timeout here is a ushort, unlike the double
        /// timeouts elsewhere.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        ushort Exchange([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object txData, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object rxData, [System.Runtime.InteropServices.InAttribute()] ushort timeout, out uint receivedLength);
    }

    /// <summary>
    /// COM interop does not inherit base interface slots into a derived ComImport interface. Each
    /// base member is therefore redeclared with new, in the same order and with the same DispId, so
    /// the vtable lines up.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((System.Int16)(4288)))]
    [System.Runtime.InteropServices.GuidAttribute("189F4BBD-1A16-47AD-841F-36D01CEEF5AD")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IISOTPCANPort : ICANPort
    {
        /// <summary>
        /// This redeclares ICANPort's first member with the same signature and DispId. Any change
        /// must be made in both places.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new bool IsBaudrateSupported([System.Runtime.InteropServices.InAttribute()] double value);

        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void AddPacket([System.Runtime.InteropServices.InAttribute()] byte portIndex, [System.Runtime.InteropServices.InAttribute()] uint id, [System.Runtime.InteropServices.InAttribute()] bool extendedID, [System.Runtime.InteropServices.InAttribute()] bool rtr, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object data, [System.Runtime.InteropServices.InAttribute()] double timestamp);

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void SendPacket([System.Runtime.InteropServices.InAttribute()] uint id, [System.Runtime.InteropServices.InAttribute()] bool extendedID, [System.Runtime.InteropServices.InAttribute()] bool rtr, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object data, [System.Runtime.InteropServices.InAttribute()] bool waitForCompletion, [System.Runtime.InteropServices.InAttribute()] double timeout);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        new object get_Filters([System.Runtime.InteropServices.InAttribute()] bool extendedID, [System.Runtime.InteropServices.InAttribute()] uint filterIndex);

        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void AddFilter([System.Runtime.InteropServices.InAttribute()] bool extendedID, [System.Runtime.InteropServices.InAttribute()] uint mask, [System.Runtime.InteropServices.InAttribute()] uint value);

        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void DeleteFilter([System.Runtime.InteropServices.InAttribute()] bool extendedID, [System.Runtime.InteropServices.InAttribute()] uint mask, [System.Runtime.InteropServices.InAttribute()] uint value);

        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void DeleteFilters([System.Runtime.InteropServices.InAttribute()] bool extendedID);

        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void PopRxPacket(out uint id, out bool extendedID, out bool rtr, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object data, out byte filterIndex);

        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        new object PopRxPacketsByID([System.Runtime.InteropServices.InAttribute()] uint id, [System.Runtime.InteropServices.InAttribute()] bool extendedID);

        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void ClearRxPackets();

        /// <summary>
        /// SendISOTPPacket is the first member added beyond ICANPort. It takes separate target and
        /// source IDs, plus a byte sID that goes across unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SendISOTPPacket([System.Runtime.InteropServices.InAttribute()] uint targetID, [System.Runtime.InteropServices.InAttribute()] uint sourceID, [System.Runtime.InteropServices.InAttribute()] bool extendedID, [System.Runtime.InteropServices.InAttribute()] byte sID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object data, [System.Runtime.InteropServices.InAttribute()] bool waitForCompletion, [System.Runtime.InteropServices.InAttribute()] double timeout);
    }

    /// <summary>
    /// IMCP2515 redeclares everything from IISOTPCANPort for the same vtable reason before it adds
    /// Reset. Its member order must follow the base exactly.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((System.Int16)(4288)))]
    [System.Runtime.InteropServices.GuidAttribute("CDFF9446-7293-48A0-9E99-03ECDCA1A11C")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IMCP2515 : IISOTPCANPort
    {
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new bool IsBaudrateSupported([System.Runtime.InteropServices.InAttribute()] double value);

        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void AddPacket([System.Runtime.InteropServices.InAttribute()] byte portIndex, [System.Runtime.InteropServices.InAttribute()] uint id, [System.Runtime.InteropServices.InAttribute()] bool extendedID, [System.Runtime.InteropServices.InAttribute()] bool rtr, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object data, [System.Runtime.InteropServices.InAttribute()] double timestamp);

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void SendPacket([System.Runtime.InteropServices.InAttribute()] uint id, [System.Runtime.InteropServices.InAttribute()] bool extendedID, [System.Runtime.InteropServices.InAttribute()] bool rtr, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object data, [System.Runtime.InteropServices.InAttribute()] bool waitForCompletion, [System.Runtime.InteropServices.InAttribute()] double timeout);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        new object get_Filters([System.Runtime.InteropServices.InAttribute()] bool extendedID, [System.Runtime.InteropServices.InAttribute()] uint filterIndex);

        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void AddFilter([System.Runtime.InteropServices.InAttribute()] bool extendedID, [System.Runtime.InteropServices.InAttribute()] uint mask, [System.Runtime.InteropServices.InAttribute()] uint value);

        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void DeleteFilter([System.Runtime.InteropServices.InAttribute()] bool extendedID, [System.Runtime.InteropServices.InAttribute()] uint mask, [System.Runtime.InteropServices.InAttribute()] uint value);

        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void DeleteFilters([System.Runtime.InteropServices.InAttribute()] bool extendedID);

        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void PopRxPacket(out uint id, out bool extendedID, out bool rtr, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object data, out byte filterIndex);

        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        new object PopRxPacketsByID([System.Runtime.InteropServices.InAttribute()] uint id, [System.Runtime.InteropServices.InAttribute()] bool extendedID);

        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void ClearRxPackets();

        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void SendISOTPPacket([System.Runtime.InteropServices.InAttribute()] uint targetID, [System.Runtime.InteropServices.InAttribute()] uint sourceID, [System.Runtime.InteropServices.InAttribute()] bool extendedID, [System.Runtime.InteropServices.InAttribute()] byte sID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object data, [System.Runtime.InteropServices.InAttribute()] bool waitForCompletion, [System.Runtime.InteropServices.InAttribute()] double timeout);

        /// <summary>
        /// Reset is the only member that IMCP2515 adds, and it sits at DispId 15, after the
        /// inherited slots.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Reset();
    }
    
    /// <summary>
    /// These values match the DOM node type numbering used by IXMLDOMNode, so they must not be
    /// renumbered. Zero marks an invalid node.
    /// </summary>
    public enum DOMNodeType
    {

        NODE_INVALID = 0,

        NODE_ELEMENT = 1,

        NODE_ATTRIBUTE = 2,

        NODE_TEXT = 3,

        NODE_CDATA_SECTION = 4,

        NODE_ENTITY_REFERENCE = 5,

        NODE_ENTITY = 6,

        NODE_PROCESSING_INSTRUCTION = 7,

        NODE_COMMENT = 8,

        NODE_DOCUMENT = 9,

        NODE_DOCUMENT_TYPE = 10,

        NODE_DOCUMENT_FRAGMENT = 11,

        NODE_NOTATION = 12,

    }
}
#pragma warning restore 1591
