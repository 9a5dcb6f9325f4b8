using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Expando;
using System.Runtime.CompilerServices;

namespace PortAPILib
{
    /// <summary>
    /// The runtime creates this class through COM using the Guid, so the Guid must match the
    /// registered coclass. Every member is extern with InternalCall, so no managed body can be
    /// added and each call goes to the COM object.
    /// </summary>
    [Guid("74DDCC79-7BAA-40D9-8469-E8974ADBDB9A")]
    [TypeLibType((short)2)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class CoBusControlClass : IBusControl, CoBusControl
    {

        /// <summary>
        /// DispId values must match the dispatch identifiers in the type library; late-bound
        /// callers use these numbers, not the member names.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsDeviceSupported([In] [MarshalAs(UnmanagedType.Interface)] CoSiDevice Device);

        /// <summary>
        /// Initialize and Update both take a port index, so the same object can serve more than one
        /// port index.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([In] byte portIndex);

        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern byte Update([In] byte portIndex, [In] byte inValue);
    }

    /// <summary>
    /// Declares a serial port coclass that also raises events through its source interface.
    /// </summary>
    [Guid("D6701E06-1583-4485-9A54-61E4719EFD83")]
    [TypeLibType((short)2)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("PortAPILib._IComPortEvents\0\0")]
    [ComImport]
    public class CoComPortClass : IComPort, CoComPort, _IComPortEvents_Event, IUART
    {
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _IComPortEvents_OnDataReceivedEventHandler OnDataReceived;

        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearRxData();

        /// <summary>
        /// The return is marshalled as a VARIANT and arrives as object, so callers must cast it to
        /// the type the library returns. The timeout is a double, not a TimeSpan.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ReadData([In] uint length, [In] double timeout);

        /// <summary>
        /// The data argument goes out as a VARIANT, so callers pass the boxed value or array that
        /// the COM side expects.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern uint WriteData([In] [MarshalAs(UnmanagedType.Struct)] object data);

        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Open([In] byte portIndex, [In] double portBaudrate);

        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Close();

        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Purge([In] uint flags);

        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double GetBreakOnOffTime();

        /// <summary>
        /// Both sequence and mask go out as VARIANTs. The returned uint comes from the COM side.
        /// </summary>
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern uint PortEvents_AddReceiveSeparatorSequence([In] [MarshalAs(UnmanagedType.Struct)] object separatorSequence, [In] [MarshalAs(UnmanagedType.Struct)] object separatorMask, [In] bool flushEmptySequenceData);

        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PortEvents_ClearReceiveSeparatorSequences();

        /// <summary>
        /// IUART members are explicit implementations, so they are reachable only through an IUART
        /// reference, not through a CoComPortClass variable.
        /// </summary>
        extern double IUART.Baudrate
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern double IUART.RealBaudrate
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern double IUART.TxDelay
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// IUART declares its own ClearRxData, ReadData and WriteData, so these explicit forms sit
        /// beside the public DispId versions of the same names.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IUART.ClearRxData();

        extern uint IUART.RxDataLength
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IUART.ReadData([In] uint length, [In] double timeout);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern uint IUART.WriteData([In] [MarshalAs(UnmanagedType.Struct)] object data);

        extern bool IUART.TxLineBreak
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
    }

    /// <summary>
    /// Declares a diagnostic adapter coclass with its own event source interface. The same
    /// double-null-terminated name rule applies.
    /// </summary>
    [Guid("834C9ADD-CBFD-4B4C-9CF4-2149F735B3D0")]
    [TypeLibType((short)2)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("PortAPILib._IELM327Events\0\0")]
    [ComImport]
    public class CoELM327Class : IELM327, CoELM327, _IELM327Events_Event
    {
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _IELM327Events_OnMonitorDataReceivedEventHandler OnMonitorDataReceived;

        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Open([In] byte portIndex);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Close();

        /// <summary>
        /// The command is marshalled as a BSTR. The timeout is a double.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SendCommand([In] [MarshalAs(UnmanagedType.BStr)] string command, [In] bool acceptableCommand, [In] bool waitUserPromptAfter, [In] bool forceSending, [In] double timeout);

        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearReceivedData();

        /// <summary>
        /// SpecialName marks this as the getter of an indexed COM property. C# cannot declare a
        /// named property with parameters, so callers invoke it as a method.
        /// </summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_MonitorDataItems([In] uint index, [In] bool itemAutoDeleting);

        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearMonitorData();
    }

    /// <summary>
    /// Declares a smart-card exchange coclass. Its IsDeviceSupported takes the device interface, so
    /// callers need a device object to ask.
    /// </summary>
    [Guid("9ADE145D-349F-4363-85C3-2884B7F5B5F4")]
    [TypeLibType((short)2)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class CoISO7816Class : IISO7816, CoISO7816
    {

        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsDeviceSupported([In] [MarshalAs(UnmanagedType.Interface)] CoSiDevice Device);

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ColdReset();

        /// <summary>
        /// txData and rxData are VARIANTs passed by reference. rxData is In and Out, so the callee
        /// can replace it and the caller must read the updated variable after the call. The
        /// received length comes back separately in receivedLength.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ushort Exchange([In] [MarshalAs(UnmanagedType.Struct)] ref object txData, [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object rxData, [In] ushort timeout, out uint receivedLength);
    }

    /// <summary>
    /// Declares a CAN controller coclass that also implements ICANPort. ICANPort members below are
    /// explicit and reachable only through that interface.
    /// </summary>
    [Guid("26A33669-0240-4686-B605-73D71B9E4EC8")]
    [TypeLibType((short)2)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class CoMCP2515Class : IMCP2515, CoMCP2515, ICANPort
    {

        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsBaudrateSupported([In] double value);

        /// <summary>
        /// Packet data is a VARIANT passed by reference. The extendedID flag chooses which
        /// identifier form the id is read as.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddPacket([In] byte portIndex, [In] uint id, [In] bool extendedID, [In] bool rtr, [In] [MarshalAs(UnmanagedType.Struct)] ref object data, [In] double timestamp);

        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SendPacket([In] uint id, [In] bool extendedID, [In] bool rtr, [In] [MarshalAs(UnmanagedType.Struct)] ref object data, [In] bool waitForCompletion, [In] double timeout);

        /// <summary>
        /// SpecialName getter of an indexed Filters property. It is called as a method, with
        /// extendedID and filterIndex as indexes.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [SpecialName]
        public virtual extern object get_Filters([In] bool extendedID, [In] uint filterIndex);

        /// <summary>
        /// Filters are kept per identifier form. AddFilter, DeleteFilter and DeleteFilters each
        /// take extendedID to pick which set they change.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddFilter([In] bool extendedID, [In] uint mask, [In] uint value);

        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteFilter([In] bool extendedID, [In] uint mask, [In] uint value);

        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteFilters([In] bool extendedID);

        /// <summary>
        /// All packet fields come back as out parameters. Data is a VARIANT that must be cast by
        /// the caller.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PopRxPacket(out uint id, out bool extendedID, out bool rtr, [MarshalAs(UnmanagedType.Struct)] out object data, out byte filterIndex);

        /// <summary>
        /// Returns a VARIANT holding the packets for one id and identifier form.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object PopRxPacketsByID([In] uint id, [In] bool extendedID);

        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearRxPackets();

        /// <summary>
        /// Target and source ids are passed separately from sID. The data is a VARIANT passed by
        /// reference.
        /// </summary>
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SendISOTPPacket([In] uint targetID, [In] uint sourceID, [In] bool extendedID, [In] byte sID, [In] [MarshalAs(UnmanagedType.Struct)] ref object data, [In] bool waitForCompletion, [In] double timeout);

        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Reset();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ICANPort.IsBaudrateSupported([In] double value);

        extern double ICANPort.Baudrate
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICANPort.AddPacket([In] byte portIndex, [In] uint id, [In] bool extendedID, [In] bool rtr, [In] [MarshalAs(UnmanagedType.Struct)] ref object data, [In] double timestamp);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICANPort.SendPacket([In] uint id, [In] bool extendedID, [In] bool rtr, [In] [MarshalAs(UnmanagedType.Struct)] ref object data, [In] bool waitForCompletion, [In] double timeout);

        /// <summary>
        /// Indexer on ICANPort keyed by extendedID and returning a uint. Its get accessor is extern
        /// like the rest.
        /// </summary>
        extern uint ICANPort.this[[In] bool extendedID]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICANPort.AddFilter([In] bool extendedID, [In] uint mask, [In] uint value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICANPort.DeleteFilter([In] bool extendedID, [In] uint mask, [In] uint value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICANPort.DeleteFilters([In] bool extendedID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICANPort.PopRxPacket(out uint id, out bool extendedID, out bool rtr, [MarshalAs(UnmanagedType.Struct)] out object data, out byte filterIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object ICANPort.PopRxPacketsByID([In] uint id, [In] bool extendedID);

        extern uint ICANPort.RxPacketCount
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICANPort.ClearRxPackets();
    }

    /// <summary>
    /// Declares a UART coclass whose Open takes no port index, unlike the serial port coclass. It
    /// also implements IUART explicitly.
    /// </summary>
    [Guid("F61D8583-E1F8-4428-B07C-F1C89AAA7C4E")]
    [TypeLibType((short)2)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class CoSMCANUARTClass : ISMCANUART, CoSMCANUART, IUART
    {

        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearRxData();

        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ReadData([In] uint length, [In] double timeout);

        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern uint WriteData([In] [MarshalAs(UnmanagedType.Struct)] object data);

        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Open();

        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Close();

        /// <summary>
        /// WriteDataEx adds a transmit mode to the same VARIANT payload that WriteData takes.
        /// </summary>
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern uint WriteDataEx([In] SMCANUART_TxMode txMode, [In] [MarshalAs(UnmanagedType.Struct)] object data);

        extern double IUART.Baudrate
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern double IUART.RealBaudrate
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern double IUART.TxDelay
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IUART.ClearRxData();

        extern uint IUART.RxDataLength
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IUART.ReadData([In] uint length, [In] double timeout);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern uint IUART.WriteData([In] [MarshalAs(UnmanagedType.Struct)] object data);

        extern bool IUART.TxLineBreak
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
    }

    /// <summary>
    /// Declares the USB device coclass with an event source interface. Other coclasses take it as
    /// their device argument.
    /// </summary>
    [Guid("7080F76B-70C1-40EF-9711-C23839B5DF41")]
    [TypeLibType((short)2)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("PortAPILib._ISiDeviceEvents\0\0")]
    [ComImport]
    public class CoSiDeviceClass : ISiDevice, CoSiDevice, _ISiDeviceEvents_Event
    {
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _ISiDeviceEvents_OnDeviceArrivalEventHandler OnDeviceArrival;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _ISiDeviceEvents_OnDeviceRemovedEventHandler OnDeviceRemoved;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _ISiDeviceEvents_OnOpenedDeviceRemovedEventHandler OnOpenedDeviceRemoved;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _ISiDeviceEvents_OnOpenedDeviceArrivalEventHandler OnOpenedDeviceArrival;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _ISiDeviceEvents_OnUploadFirmwareEventHandler OnUploadFirmware;

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SerialByIndex([In] uint index);

        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string LinkNameByIndex([In] uint index);

        /// <summary>
        /// The GUID comes back as a VARIANT, while Open takes the guid as a BSTR string.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GUIDByIndex([In] uint index);

        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Open([In] [MarshalAs(UnmanagedType.BStr)] string serial, [In] [MarshalAs(UnmanagedType.BStr)] string guid, [In] bool waitDevice);

        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Close();

        /// <summary>
        /// Request, value and index parameters follow the USB control-transfer setup fields. rxData
        /// is In and Out, so the callee can replace it.
        /// </summary>
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Exchange([In] byte bRequest, [In] ushort wValue, [In] ushort wIndex, [In] [MarshalAs(UnmanagedType.Struct)] ref object data, [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object rxData, [In] double rxTimeout);

        /// <summary>
        /// ExchangeEx adds a header size and a read item size to Exchange and returns a uint count
        /// from the COM side.
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern uint ExchangeEx([In] byte bRequest, [In] ushort wValue, [In] ushort wIndex, [In] [MarshalAs(UnmanagedType.Struct)] ref object data, [In] ushort additionalHeaderSize, [In] ushort readItemSize, [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object rxData, [In] double rxTimeout);

        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetPipeData([In] byte pipeIndex);
    }
}
