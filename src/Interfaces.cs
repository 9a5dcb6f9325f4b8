#pragma warning disable 1591

namespace PortAPILib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// 4288 is the decimal form of 0x10c0, the value the later interfaces write in hex, so every
    /// interface here carries the same type-library flags. ComImport with the Guid makes the
    /// runtime get this interface from a native object by QueryInterface for that IID. A cast from
    /// a wrapper whose native object does not answer that IID throws InvalidCastException.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(4288)]
    [System.Runtime.InteropServices.GuidAttribute("AC19F21F-FAF8-4C22-A9CD-F5CDB94BCB10")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface I1WireViaComPort
    {
        /// <summary>
        /// PreserveSig is not set on any member here, so a failing HRESULT is thrown as an
        /// exception, and the declared return is the native out-return value. A false result is
        /// therefore a reply from the native object, not a failed call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool Reset();

        /// <summary>
        /// MarshalAs Struct sends the argument as a VARIANT, so any managed value the interop
        /// marshaler can convert may be passed. In marks it as input only.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void WriteData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object data);

        /// <summary>
        /// The VARIANT result is unwrapped to a managed object, and the caller must cast it to the
        /// type it expects. Nothing checks that type at compile time.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object ReadData([System.Runtime.InteropServices.InAttribute()] uint Count);

        /// <summary>
        /// The index is a byte, so only 0 through 255 fit, and C# needs an explicit cast from an
        /// int argument.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OpenPort([System.Runtime.InteropServices.InAttribute()] byte portIndex);

        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ClosePort();
    }

    /// <summary>
    /// Late-bound IDispatch callers reach members by the DispIds 1, 4 and 5. Early-bound calls go
    /// through vtable slots, which the runtime assigns in declaration order, so reordering or
    /// inserting members changes which native method each call reaches.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(4288)]
    [System.Runtime.InteropServices.GuidAttribute("DCA35F81-3CCB-4B10-B2EB-4F9D17C17A11")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IBusControl
    {
        /// <summary>
        /// The device argument is marshaled as an interface pointer rather than as a VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsDeviceSupported([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CoSiDevice Device);

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Initialize([System.Runtime.InteropServices.InAttribute()] byte portIndex);

        /// <summary>
        /// Takes the same byte port index as Initialize plus one input byte, and returns a single
        /// byte per call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        byte Update([System.Runtime.InteropServices.InAttribute()] byte portIndex, [System.Runtime.InteropServices.InAttribute()] byte inValue);
    }

    /// <summary>
    /// CAN port contract: baud rate, packet send and injection, filters that every filter member
    /// addresses by an extendedID flag, and a receive queue read by popping. IISOTPCANPort and
    /// IMCP2515 build on it.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(4288)]
    [System.Runtime.InteropServices.GuidAttribute("7AEF3B06-1BD9-487C-86CC-A8E2C86A70A2")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface ICANPort
    {
        /// <summary>
        /// Takes the rate as a double, so a candidate value can be tested without assigning
        /// Baudrate.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsBaudrateSupported([System.Runtime.InteropServices.InAttribute()] double value);

        /// <summary>
        /// The property and both accessors share DispId 2, because IDispatch tells a get from a put
        /// by invoke kind, not by number.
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
        /// data is passed as a VARIANT pointer but marked In only, so the caller's variable should
        /// not be read back for a result. The target port is chosen per packet by the byte
        /// portIndex, and the packet carries a double timestamp.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddPacket([System.Runtime.InteropServices.InAttribute()] byte portIndex, [System.Runtime.InteropServices.InAttribute()] uint id, [System.Runtime.InteropServices.InAttribute()] bool extendedID, [System.Runtime.InteropServices.InAttribute()] bool rtr, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object data, [System.Runtime.InteropServices.InAttribute()] double timestamp);

        /// <summary>
        /// waitForCompletion and the double timeout travel together in one call. Whether the call
        /// blocks is decided by the native side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SendPacket([System.Runtime.InteropServices.InAttribute()] uint id, [System.Runtime.InteropServices.InAttribute()] bool extendedID, [System.Runtime.InteropServices.InAttribute()] bool rtr, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object data, [System.Runtime.InteropServices.InAttribute()] bool waitForCompletion, [System.Runtime.InteropServices.InAttribute()] double timeout);

        /// <summary>
        /// IndexerName makes the compiled accessor get_FiltersCount, matching the COM property
        /// name, while C# callers read it as port[flag]. For example, port[true] passes extendedID
        /// = true and returns a uint count.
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
        /// Declared as a SpecialName method because C# cannot declare a named property with two
        /// arguments, so callers call get_Filters(extendedID, filterIndex) directly. The VARIANT
        /// result must be cast by the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object get_Filters([System.Runtime.InteropServices.InAttribute()] bool extendedID, [System.Runtime.InteropServices.InAttribute()] uint filterIndex);

        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddFilter([System.Runtime.InteropServices.InAttribute()] bool extendedID, [System.Runtime.InteropServices.InAttribute()] uint mask, [System.Runtime.InteropServices.InAttribute()] uint value);

        /// <summary>
        /// Takes the same (extendedID, mask, value) triple as AddFilter, so removing one filter
        /// needs the values it was added with, not its index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeleteFilter([System.Runtime.InteropServices.InAttribute()] bool extendedID, [System.Runtime.InteropServices.InAttribute()] uint mask, [System.Runtime.InteropServices.InAttribute()] uint value);

        /// <summary>
        /// Takes only the flag, unlike DeleteFilter, so no mask or value is needed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeleteFilters([System.Runtime.InteropServices.InAttribute()] bool extendedID);

        /// <summary>
        /// All five results come back through out parameters in one call: id, both flags, the
        /// payload as a VARIANT, and a byte filterIndex. The caller must declare a variable for
        /// each.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PopRxPacket(out uint id, out bool extendedID, out bool rtr, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object data, out byte filterIndex);

        /// <summary>
        /// Takes an id and flag and returns a single VARIANT. The caller casts it to whatever
        /// collection type the native side puts in it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object PopRxPacketsByID([System.Runtime.InteropServices.InAttribute()] uint id, [System.Runtime.InteropServices.InAttribute()] bool extendedID);

        /// <summary>
        /// Read-only count of queued receive packets. It pairs with PopRxPacket and ClearRxPackets
        /// as the queue's query, removal and reset.
        /// </summary>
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
    /// Redeclares ClearRxData, ReadData and WriteData with IUART's signatures and DispIds 4, 6 and
    /// 7. The runtime builds a ComImport interface's vtable only from members declared on that
    /// interface itself. Its own Open and Close use DispIds 9 and 10, which differ from
    /// ISMCANUART's 10 and 11, so DispIds are not shared between sibling interfaces.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(4288)]
    [System.Runtime.InteropServices.GuidAttribute("1B9A1253-E803-4676-B742-5AF1F3AD7D96")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IComPort : IUART
    {
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ClearRxData();

        /// <summary>
        /// length is the uint count requested and timeout a double. The bytes that were read arrive
        /// as a VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object ReadData([System.Runtime.InteropServices.InAttribute()] uint length, [System.Runtime.InteropServices.InAttribute()] double timeout);

        /// <summary>
        /// Unlike I1WireViaComPort.WriteData, this returns a uint from the native side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        uint WriteData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object data);

        /// <summary>
        /// The port is opened with its baud rate in the same call, unlike ISMCANUART.Open, which
        /// takes no arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Open([System.Runtime.InteropServices.InAttribute()] byte portIndex, [System.Runtime.InteropServices.InAttribute()] double portBaudrate);

        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Close();

        /// <summary>
        /// flags is a raw uint passed through unchanged; no named constants are declared for it
        /// here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Purge([System.Runtime.InteropServices.InAttribute()] uint flags);

        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetBreakOnOffTime();

        /// <summary>
        /// Takes a separator sequence and a mask as two VARIANTs and returns a uint. The only
        /// removal member declared, PortEvents_ClearReceiveSeparatorSequences, takes no argument,
        /// so the returned value cannot be used to remove a single sequence through this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        uint PortEvents_AddReceiveSeparatorSequence([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object separatorSequence, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object separatorMask, [System.Runtime.InteropServices.InAttribute()] bool flushEmptySequenceData);

        [System.Runtime.InteropServices.DispIdAttribute(22)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PortEvents_ClearReceiveSeparatorSequences();
    }

    /// <summary>
    /// ELM327 command channel opened by a byte port index, driven by SendCommand, and read through
    /// get_MonitorDataItems, with separate clear members for received and monitor data.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(4288)]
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
        /// command crosses as a BSTR. The four bools and the double timeout travel with it on every
        /// call, and the bool result is the native reply.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SendCommand([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string command, [System.Runtime.InteropServices.InAttribute()] bool acceptableCommand, [System.Runtime.InteropServices.InAttribute()] bool waitUserPromptAfter, [System.Runtime.InteropServices.InAttribute()] bool forceSending, [System.Runtime.InteropServices.InAttribute()] double timeout);

        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ClearReceivedData();

        /// <summary>
        /// Same SpecialName pattern as ICANPort.get_Filters: a two-argument property getter exposed
        /// as a method that callers invoke by name. It takes a uint index and the itemAutoDeleting
        /// flag.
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
    /// Smart-card style contract: a device check, a cold reset, and a single transmit-and-receive
    /// Exchange.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(4288)]
    [System.Runtime.InteropServices.GuidAttribute("95C8483D-3E39-4CF7-9C41-7CE61E45EDA3")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IISO7816
    {
        /// <summary>
        /// Same signature and DispId as IBusControl.IsDeviceSupported, but declared separately, so
        /// the two interfaces do not share a vtable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsDeviceSupported([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CoSiDevice Device);

        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ColdReset();

        /// <summary>
        /// txData is In only, while rxData is In and Out, so a VARIANT the native side places in
        /// rxData is copied back into the caller's variable. receivedLength is an extra out value
        /// alongside the ushort return. The timeout here is a ushort, not a double as in the other
        /// interfaces.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        ushort Exchange([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object txData, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object rxData, [System.Runtime.InteropServices.InAttribute()] ushort timeout, out uint receivedLength);
    }

    /// <summary>
    /// Redeclares ICANPort's methods with new and the same DispIds, because a ComImport interface's
    /// vtable is built only from its own declarations. new only tells C# the hiding is intended. It
    /// adds SendISOTPPacket as DispId 14.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(4288)]
    [System.Runtime.InteropServices.GuidAttribute("189F4BBD-1A16-47AD-841F-36D01CEEF5AD")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IISOTPCANPort : ICANPort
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

        /// <summary>
        /// Takes separate target and source ids, a byte sID, and a VARIANT payload passed In only,
        /// plus the same waitForCompletion and timeout pair as SendPacket.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SendISOTPPacket([System.Runtime.InteropServices.InAttribute()] uint targetID, [System.Runtime.InteropServices.InAttribute()] uint sourceID, [System.Runtime.InteropServices.InAttribute()] bool extendedID, [System.Runtime.InteropServices.InAttribute()] byte sID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object data, [System.Runtime.InteropServices.InAttribute()] bool waitForCompletion, [System.Runtime.InteropServices.InAttribute()] double timeout);
    }

    /// <summary>
    /// Repeats IISOTPCANPort's method declarations again with new, for the same vtable reason, and
    /// appends Reset as DispId 15.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(4288)]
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
        /// Not related to the Reset members of I1WireViaComPort, which has DispId 1 there and
        /// returns bool; this one returns nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Reset();
    }

    /// <summary>
    /// Same TypeLibType value as the 4288 used above, written in hex. Like IComPort, it redeclares
    /// IUART's data members with DispIds 4, 6 and 7.
    /// </summary>
    [ComImport, Guid("97AA0795-4677-4BE7-846A-AA96C32003D5"), TypeLibType(0x10c0)]
    public interface ISMCANUART : IUART
    {
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void ClearRxData();
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)]
        object ReadData([In] uint length, [In] double timeout);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        uint WriteData([In, MarshalAs(UnmanagedType.Struct)] object data);
        /// <summary>
        /// Opens with no arguments, so nothing here selects a port or rate at open time.
        /// </summary>
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        void Open();
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        void Close();
        /// <summary>
        /// 0x10 is DispId 16. txMode is an enum, so it crosses as its underlying 32-bit int ahead
        /// of the VARIANT payload.
        /// </summary>
        [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall)]
        uint WriteDataEx([In] SMCANUART_TxMode txMode, [In, MarshalAs(UnmanagedType.Struct)] object data);
    }

    /// <summary>
    /// Device access by index: SerialByIndex, LinkNameByIndex and GUIDByIndex take the same uint
    /// index, and Open then takes a serial and a GUID as BSTR strings. GUIDByIndex returns a
    /// VARIANT, so a conversion to string is needed before passing its result to Open.
    /// </summary>
    [ComImport, Guid("FAFB3AD3-4ED1-4C2C-8A27-0814B418B610"), TypeLibType(0x10c0)]
    public interface ISiDevice
    {
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)]
        string SerialByIndex([In] uint index);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)]
        string LinkNameByIndex([In] uint index);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)]
        object GUIDByIndex([In] uint index);
        /// <summary>
        /// waitDevice is passed through as a bool, and any failure to open comes back as an
        /// exception, not as a return value.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        void Open([In, MarshalAs(UnmanagedType.BStr)] string serial, [In, MarshalAs(UnmanagedType.BStr)] string guid, [In] bool waitDevice);
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        void Close();
        /// <summary>
        /// bRequest, wValue and wIndex go out with the VARIANT data, which is In only. rxData is In
        /// and Out, so what the native side puts there replaces the caller's value, and rxTimeout
        /// is a double.
        /// </summary>
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
        void Exchange([In] byte bRequest, [In] ushort wValue, [In] ushort wIndex, [In, MarshalAs(UnmanagedType.Struct)] ref object data, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object rxData, [In] double rxTimeout);
        /// <summary>
        /// Adds two ushort sizes to Exchange's arguments and returns a uint, which Exchange does
        /// not.
        /// </summary>
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall)]
        uint ExchangeEx([In] byte bRequest, [In] ushort wValue, [In] ushort wIndex, [In, MarshalAs(UnmanagedType.Struct)] ref object data, [In] ushort additionalHeaderSize, [In] ushort readItemSize, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object rxData, [In] double rxTimeout);
        /// <summary>
        /// 0x11 is DispId 17. The byte pipeIndex limits the index to 0 through 255.
        /// </summary>
        [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)]
        object GetPipeData([In] byte pipeIndex);
    }

    /// <summary>
    /// Loader contract: connect or erase by an interface type, an options string and a protocol
    /// type, then upload, lock and start the target, or fetch the raw image without uploading.
    /// </summary>
    [Guid("C47D153C-C7C5-4BB0-BE5E-DBCD87373FF1"), ComImport, TypeLibType(0x10c0)]
    public interface ISiLoader
    {
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void Connect([In] SIInterfaceType interfaceType, [In, MarshalAs(UnmanagedType.BStr)] string interfaceOptions, [In] SIProtocolType protocolType);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void Disconnect();
        /// <summary>
        /// Takes the same interface, options and protocol triple as Connect.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void EraseDevice([In] SIInterfaceType interfaceType, [In, MarshalAs(UnmanagedType.BStr)] string interfaceOptions, [In] SIProtocolType protocolType);
        /// <summary>
        /// Both XML nodes cross as interface pointers. GetRawFirmware takes the same pair, so one
        /// set of inputs serves both calls.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        void UploadFirmware([In, MarshalAs(UnmanagedType.Interface)] IXMLDOMNode firmware, [In, MarshalAs(UnmanagedType.Interface)] IXMLDOMNode descriptorValues);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        void WriteLockByte();
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        void SetTargetGo();
        /// <summary>
        /// startAddress is out only, so its incoming value is ignored, and the image itself returns
        /// as a VARIANT.
        /// </summary>
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)]
        object GetRawFirmware([In, MarshalAs(UnmanagedType.Interface)] IXMLDOMNode firmware, [In, MarshalAs(UnmanagedType.Interface)] IXMLDOMNode descriptorValues, [Out] out uint startAddress);
    }

    /// <summary>
    /// Base serial contract used by IComPort and ISMCANUART, with DispIds 1 through 8 following
    /// declaration order.
    /// </summary>
    [Guid("485A5A00-B385-4FB7-B7DF-0CC4F5D4300B"), ComImport, TypeLibType(0x10c0)]
    public interface IUART
    {
        /// <summary>
        /// R8 states the double marshaling explicitly on both accessors. RealBaudrate is a separate
        /// read-only property, so the value set here and the value reported there can differ.
        /// </summary>
        [DispId(1)]
        double Baudrate { [return: MarshalAs(UnmanagedType.R8)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.R8)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(2)]
        double RealBaudrate { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.R8)] get; }
        [DispId(3)]
        double TxDelay { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.R8)] get; [param: In, MarshalAs(UnmanagedType.R8)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void ClearRxData();
        /// <summary>
        /// U4 is a 32-bit unsigned count, the same width as ReadData's length argument.
        /// </summary>
        [DispId(5)]
        uint RxDataLength { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.U4)] get; }
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)]
        object ReadData([In, MarshalAs(UnmanagedType.U4)] uint length, [In, MarshalAs(UnmanagedType.R8)] double timeout);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        uint WriteData([In, MarshalAs(UnmanagedType.Struct)] object data);
        /// <summary>
        /// The setter marshals explicitly as VARIANT_BOOL, a 16-bit value. The getter uses the
        /// default COM marshaling for bool, which is also VARIANT_BOOL.
        /// </summary>
        [DispId(8)]
        bool TxLineBreak { [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.VariantBool)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }

    /// <summary>
    /// An enum's underlying type is int, so a value of it crosses to COM as a 32-bit integer.
    /// </summary>
    public enum SIInterfaceType
    {
    }

    /// <summary>
    /// Marshals as its underlying int, the same as SIInterfaceType, in Connect and EraseDevice.
    /// </summary>
    public enum SIProtocolType
    {
    }

    /// <summary>
    /// Marshals as its underlying int as the first argument of WriteDataEx.
    /// </summary>
    public enum SMCANUART_TxMode
    {
    }
}
#pragma warning restore 1591
