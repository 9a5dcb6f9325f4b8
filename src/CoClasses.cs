/*
 * Declares COM-imported classes whose members are all extern InternalCall declarations, so no
 * logic runs in managed code and each call is forwarded by the runtime to the native object
 * created from the class GUID. Each class pairs with an empty interface at the end that carries a
 * CoClass attribute naming it. Classes that raise events name a source interface in
 * ComSourceInterfaces and implement a matching _Event interface, so subscribing with += goes
 * through COM connection points. Buffers and results typed object cross as VARIANTs, and strings
 * as BSTRs. Two methods take a CoSiDevice, the interface of the device class declared here, as a
 * raw interface pointer.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Expando;
using System.Runtime.CompilerServices;

namespace PortAPILib
{
    /// <summary>
    /// The GUID is the CLSID used at activation. Because the class is ComImport, its members cannot
    /// have managed bodies, and every member must stay extern.
    /// </summary>
    [Guid("74DDCC79-7BAA-40D9-8469-E8974ADBDB9A")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class CoBusControlClass : IBusControl, CoBusControl
    {

        /// <summary>
        /// The device crosses as a COM interface pointer (UnmanagedType.Interface), not as a
        /// VARIANT. Any CoSiDevice reference is handed straight to the native method, and the bool
        /// comes back from it.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsDeviceSupported([In] [MarshalAs(UnmanagedType.Interface)] CoSiDevice Device);

        /// <summary>
        /// The portIndex here and in Update is a byte, so on the managed side the index range is 0
        /// to 255.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([In] byte portIndex);

        /// <summary>
        /// One byte goes in and one byte comes back as the return value. The [In] attributes mean
        /// nothing is copied back into the arguments.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern byte Update([In] byte portIndex, [In] byte inValue);
    }

    /// <summary>
    /// Members are declared twice: as public virtual methods for IComPort and the class, and as
    /// explicit IUART members further down. A call made through an IUART reference lands on the
    /// explicit member, and both forward to the same COM object. The ComSourceInterfaces string is
    /// a NUL-separated list ended by a double NUL, here naming one source interface.
    /// </summary>
    [Guid("D6701E06-1583-4485-9A54-61E4719EFD83")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("PortAPILib._IComPortEvents\0\0")]
    [ComImport]
    public class CoComPortClass : IComPort, CoComPort, _IComPortEvents_Event, IUART
    {
        /// <summary>
        /// Adding or removing a handler is an extern call served by the runtime's COM event support
        /// for the source interface named on the class. No managed delegate list exists to inspect.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _IComPortEvents_OnDataReceivedEventHandler OnDataReceived;

        /// <summary>
        /// Has the same signature as IUART.ClearRxData below. This public one is reached through
        /// the class or IComPort.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearRxData();

        /// <summary>
        /// The result is a VARIANT unboxed to object, so callers must cast it. Its runtime type is
        /// whatever the native side stores in the VARIANT.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ReadData([In] uint length, [In] double timeout);

        /// <summary>
        /// The data is marshalled as a VARIANT, so any boxed value is accepted at compile time. The
        /// uint result comes from the native call.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern uint WriteData([In] [MarshalAs(UnmanagedType.Struct)] object data);

        /// <summary>
        /// Unlike the Open of the other serial-style class below, this one takes a port index and a
        /// baud rate as a double.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Open([In] byte portIndex, [In] double portBaudrate);

        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Close();

        /// <summary>
        /// The flag values are defined by the native object, and this code only passes the uint
        /// through.
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Purge([In] uint flags);

        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double GetBreakOnOffTime();

        /// <summary>
        /// The sequence and the mask each cross as separate VARIANTs, and the native call returns a
        /// uint.
        /// </summary>
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern uint PortEvents_AddReceiveSeparatorSequence([In] [MarshalAs(UnmanagedType.Struct)] object separatorSequence, [In] [MarshalAs(UnmanagedType.Struct)] object separatorMask, [In] bool flushEmptySequenceData);

        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PortEvents_ClearReceiveSeparatorSequences();

        /// <summary>
        /// Because it is declared explicitly, this property is reached through an IUART reference
        /// and not through the class type.
        /// </summary>
        extern double IUART.Baudrate
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // [param: In] keeps the value one-way, so a set never copies anything back.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Has only a getter, so assigning it through IUART does not compile.
        /// </summary>
        extern double IUART.RealBaudrate
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Has a getter and a setter, explicit on IUART like Baudrate.
        /// </summary>
        extern double IUART.TxDelay
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Calls made through IUART land here rather than on the public ClearRxData. Both reach the
        /// same native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IUART.ClearRxData();

        /// <summary>
        /// Read-only, and exposed only through IUART.
        /// </summary>
        extern uint IUART.RxDataLength
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Has the same parameters and VARIANT result as the public ReadData, reached through
        /// IUART.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IUART.ReadData([In] uint length, [In] double timeout);

        /// <summary>
        /// The IUART counterpart of the public WriteData, with the same VARIANT argument and uint
        /// result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern uint IUART.WriteData([In] [MarshalAs(UnmanagedType.Struct)] object data);

        /// <summary>
        /// A bool property with getter and setter, available only through IUART.
        /// </summary>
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
    /// Raises one event, through the _IELM327Events source interface named in ComSourceInterfaces.
    /// </summary>
    [Guid("834C9ADD-CBFD-4B4C-9CF4-2149F735B3D0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("PortAPILib._IELM327Events\0\0")]
    [ComImport]
    public class CoELM327Class : IELM327, CoELM327, _IELM327Events_Event
    {
        /// <summary>
        /// Subscription goes through the runtime's connection-point support, like the serial
        /// class's event.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _IELM327Events_OnMonitorDataReceivedEventHandler OnMonitorDataReceived;

        /// <summary>
        /// Takes only a byte port index, with no baud-rate argument.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Open([In] byte portIndex);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Close();

        /// <summary>
        /// The command crosses as a BSTR, which the runtime allocates and frees around the call.
        /// The three bools and the double timeout are passed by value, and the bool result comes
        /// from the native side.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SendCommand([In] [MarshalAs(UnmanagedType.BStr)] string command, [In] bool acceptableCommand, [In] bool waitUserPromptAfter, [In] bool forceSending, [In] double timeout);

        /// <summary>
        /// Takes no arguments and is a separate call from ClearMonitorData below.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearReceivedData();

        /// <summary>
        /// The get_ prefix together with SpecialName marks this as the getter of a property that
        /// takes two arguments, index and itemAutoDeleting. Its value comes back as a VARIANT.
        /// </summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_MonitorDataItems([In] uint index, [In] bool itemAutoDeleting);

        /// <summary>
        /// Has no arguments and returns nothing, unlike the two-argument getter above.
        /// </summary>
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearMonitorData();
    }

    /// <summary>
    /// Exposes only public members, and has no explicit second interface.
    /// </summary>
    [Guid("9ADE145D-349F-4363-85C3-2884B7F5B5F4")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class CoISO7816Class : IISO7816, CoISO7816
    {

        /// <summary>
        /// Has the same shape as CoBusControlClass.IsDeviceSupported, with the device passed as an
        /// interface pointer.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsDeviceSupported([In] [MarshalAs(UnmanagedType.Interface)] CoSiDevice Device);

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ColdReset();

        /// <summary>
        /// txData is passed by reference but marked [In] only, so the callee receives a VARIANT
        /// pointer and changes are not copied back. rxData is [In][Out], so after the call the
        /// caller's variable holds whatever VARIANT the native side wrote. The timeout is a ushort,
        /// capping it at 65535. receivedLength and the ushort return value are both filled by the
        /// native call.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ushort Exchange([In] [MarshalAs(UnmanagedType.Struct)] ref object txData, [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object rxData, [In] ushort timeout, out uint receivedLength);
    }

    /// <summary>
    /// Implements IMCP2515 through public members and ICANPort through explicit members that mirror
    /// them.
    /// </summary>
    [Guid("26A33669-0240-4686-B605-73D71B9E4EC8")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class CoMCP2515Class : IMCP2515, CoMCP2515, ICANPort
    {

        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsBaudrateSupported([In] double value);

        /// <summary>
        /// data is a by-reference VARIANT marked [In] only, so the callee sees a pointer but the
        /// caller's variable is not updated.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddPacket([In] byte portIndex, [In] uint id, [In] bool extendedID, [In] bool rtr, [In] [MarshalAs(UnmanagedType.Struct)] ref object data, [In] double timestamp);

        /// <summary>
        /// Uses the same one-way by-reference VARIANT for data as AddPacket, and adds
        /// waitForCompletion and a timeout.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SendPacket([In] uint id, [In] bool extendedID, [In] bool rtr, [In] [MarshalAs(UnmanagedType.Struct)] ref object data, [In] bool waitForCompletion, [In] double timeout);

        /// <summary>
        /// The getter of a property indexed by extendedID and filterIndex, marked by SpecialName
        /// and the get_ prefix. Its value is a VARIANT.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [SpecialName]
        public virtual extern object get_Filters([In] bool extendedID, [In] uint filterIndex);

        /// <summary>
        /// DeleteFilter takes the same extendedID, mask and value arguments.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddFilter([In] bool extendedID, [In] uint mask, [In] uint value);

        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteFilter([In] bool extendedID, [In] uint mask, [In] uint value);

        /// <summary>
        /// Takes only extendedID, unlike DeleteFilter.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteFilters([In] bool extendedID);

        /// <summary>
        /// Everything comes back through out parameters, and data arrives as a VARIANT unboxed to
        /// object.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PopRxPacket(out uint id, out bool extendedID, out bool rtr, [MarshalAs(UnmanagedType.Struct)] out object data, out byte filterIndex);

        /// <summary>
        /// Returns a single VARIANT rather than out parameters.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object PopRxPacketsByID([In] uint id, [In] bool extendedID);

        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearRxPackets();

        /// <summary>
        /// Takes two uint IDs plus a byte sID, and passes data as a one-way by-reference VARIANT
        /// like SendPacket.
        /// </summary>
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SendISOTPPacket([In] uint targetID, [In] uint sourceID, [In] bool extendedID, [In] byte sID, [In] [MarshalAs(UnmanagedType.Struct)] ref object data, [In] bool waitForCompletion, [In] double timeout);

        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Reset();

        /// <summary>
        /// Explicit ICANPort twins start here. Calls made through an ICANPort reference land on
        /// these members instead of the public ones.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ICANPort.IsBaudrateSupported([In] double value);

        /// <summary>
        /// No public Baudrate is declared on the class, so this property is reached through
        /// ICANPort.
        /// </summary>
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
        /// A read-only indexer on ICANPort keyed by extendedID alone. It returns a uint and is
        /// separate from get_Filters, which also takes a filter index.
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

        /// <summary>
        /// Has the same five out parameters as the public PopRxPacket.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICANPort.PopRxPacket(out uint id, out bool extendedID, out bool rtr, [MarshalAs(UnmanagedType.Struct)] out object data, out byte filterIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object ICANPort.PopRxPacketsByID([In] uint id, [In] bool extendedID);

        /// <summary>
        /// A read-only uint exposed only through ICANPort.
        /// </summary>
        extern uint ICANPort.RxPacketCount
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICANPort.ClearRxPackets();
    }

    /// <summary>
    /// Implements ISMCANUART publicly and IUART through explicit members, in the same way as the
    /// COM port class.
    /// </summary>
    [Guid("F61D8583-E1F8-4428-B07C-F1C89AAA7C4E")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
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

        /// <summary>
        /// Takes no port index or baud rate, unlike CoComPortClass.Open.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Open();

        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Close();

        /// <summary>
        /// The SMCANUART_TxMode enum crosses as its underlying integer value. The data crosses as a
        /// VARIANT, as in WriteData.
        /// </summary>
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern uint WriteDataEx([In] SMCANUART_TxMode txMode, [In] [MarshalAs(UnmanagedType.Struct)] object data);

        /// <summary>
        /// This and the following explicit members repeat the IUART block of the COM port class,
        /// reached only through an IUART reference.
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

        /// <summary>
        /// A bool property with getter and setter, available only through IUART.
        /// </summary>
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
    /// Declares five events, all on the single _ISiDeviceEvents source interface.
    /// </summary>
    [Guid("7080F76B-70C1-40EF-9711-C23839B5DF41")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("PortAPILib._ISiDeviceEvents\0\0")]
    [ComImport]
    public class CoSiDeviceClass : ISiDevice, CoSiDevice, _ISiDeviceEvents_Event
    {
        /// <summary>
        /// Each of these five events is an extern add/remove pair served through the same
        /// connection point.
        /// </summary>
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

        /// <summary>
        /// The native BSTR result is converted to a managed string.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SerialByIndex([In] uint index);

        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string LinkNameByIndex([In] uint index);

        /// <summary>
        /// Unlike the two string lookups beside it, this returns a VARIANT rather than a BSTR.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GUIDByIndex([In] uint index);

        /// <summary>
        /// serial and guid are BSTRs. SerialByIndex's string result fits the serial parameter
        /// directly, while GUIDByIndex yields object and needs a conversion to string first.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Open([In] [MarshalAs(UnmanagedType.BStr)] string serial, [In] [MarshalAs(UnmanagedType.BStr)] string guid, [In] bool waitDevice);

        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Close();

        /// <summary>
        /// data is by-reference but [In] only, so it is not copied back. rxData is [In][Out], so
        /// the caller's variable is replaced with the native side's VARIANT.
        /// </summary>
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Exchange([In] byte bRequest, [In] ushort wValue, [In] ushort wIndex, [In] [MarshalAs(UnmanagedType.Struct)] ref object data, [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object rxData, [In] double rxTimeout);

        /// <summary>
        /// Adds additionalHeaderSize and readItemSize, both ushort, to the Exchange parameters, and
        /// returns a uint from the native call.
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern uint ExchangeEx([In] byte bRequest, [In] ushort wValue, [In] ushort wIndex, [In] [MarshalAs(UnmanagedType.Struct)] ref object data, [In] ushort additionalHeaderSize, [In] ushort readItemSize, [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object rxData, [In] double rxTimeout);

        /// <summary>
        /// Returns a VARIANT for a byte pipe index.
        /// </summary>
        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetPipeData([In] byte pipeIndex);
    }

    /// <summary>
    /// FCanCreate marks the coclass as creatable. ClassInterfaceType.None means no class
    /// interface is generated, so callers must go through ISiLoader or CoSiLoader. ComImport means
    /// the runtime creates the object from the GUID below, not from managed code. The GUID must
    /// stay exactly as written, or activation fails.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("0FBD98F6-A9DF-4240-8349-51CFCB5985B6")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("PortAPILib._ISiLoaderEvents\0\0")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class CoSiLoaderClass : ISiLoader, CoSiLoader, _ISiLoaderEvents_Event
    {
        /// <summary>
        /// The only event here, on the _ISiLoaderEvents source interface.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _ISiLoaderEvents_OnChangeProgressEventHandler OnChangeProgress;

        /// <summary>
        /// The two enums cross as integers and interfaceOptions crosses as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Connect([System.Runtime.InteropServices.InAttribute()] SIInterfaceType interfaceType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string interfaceOptions, [System.Runtime.InteropServices.InAttribute()] SIProtocolType protocolType);

        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Disconnect();

        /// <summary>
        /// Takes exactly the same three arguments as Connect.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EraseDevice([System.Runtime.InteropServices.InAttribute()] SIInterfaceType interfaceType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string interfaceOptions, [System.Runtime.InteropServices.InAttribute()] SIProtocolType protocolType);

        /// <summary>
        /// Both XML nodes cross as COM interface pointers rather than VARIANTs.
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
        /// Takes the same two XML nodes as UploadFirmware. It returns a VARIANT and also fills
        /// startAddress through an out parameter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetRawFirmware([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IXMLDOMNode firmware, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IXMLDOMNode descriptorValues, out uint startAddress);
    }

    /// <summary>
    /// The five attributes sit on one line here but have the same meaning as the stacked attributes
    /// on the other classes.
    /// </summary>
    [Guid("8724E918-0E39-40C8-99B6-162293C80016"), ComSourceInterfaces("PortAPILib._I1WireEvents\0\0"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class Co1WireViaComPortClass : I1WireViaComPort, Co1WireViaComPort, _I1WireEvents_Event
    {
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _I1WireEvents_OnDevicePresentEventHandler OnDevicePresent;
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern bool Reset();
        /// <summary>
        /// Returns nothing, unlike the uint-returning WriteData of the two UART-style classes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern void WriteData([In, MarshalAs(UnmanagedType.Struct)] object data);
        /// <summary>
        /// Takes only a count, with no timeout argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ReadData([In] uint Count);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern void OpenPort([In] byte portIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern void ClosePort();
    }

    /// <summary>
    /// Each coclass interface carries the GUID of its class's default interface, so "new" on it
    /// compiles to "new" on the CoClass named below.
    /// </summary>
    [ComImport, Guid("DCA35F81-3CCB-4B10-B2EB-4F9D17C17A11"), CoClass(typeof(CoBusControlClass))]
    public interface CoBusControl : IBusControl
    {
    }

    /// <summary>
    /// Also inherits _IComPortEvents_Event, so OnDataReceived is visible on a CoComPort reference.
    /// IUART is not inherited, so its members still need a cast.
    /// </summary>
    [ComImport, Guid("1B9A1253-E803-4676-B742-5AF1F3AD7D96"), CoClass(typeof(CoComPortClass))]
    public interface CoComPort : IComPort, _IComPortEvents_Event
    {
    }

    [ComImport, Guid("58C9022F-0C67-4E28-8B1B-95EF66625287"), CoClass(typeof(CoELM327Class))]
    public interface CoELM327 : IELM327, _IELM327Events_Event
    {
    }

    /// <summary>
    /// Inherits only IISO7816, because the class raises no events.
    /// </summary>
    [ComImport, Guid("95C8483D-3E39-4CF7-9C41-7CE61E45EDA3"), CoClass(typeof(CoISO7816Class))]
    public interface CoISO7816 : IISO7816
    {
    }

    /// <summary>
    /// ICANPort is not inherited, so its explicit members on the class are reached by casting to
    /// ICANPort.
    /// </summary>
    [ComImport, Guid("CDFF9446-7293-48A0-9E99-03ECDCA1A11C"), CoClass(typeof(CoMCP2515Class))]
    public interface CoMCP2515 : IMCP2515
    {
    }

    /// <summary>
    /// IUART is not inherited here either.
    /// </summary>
    [ComImport, Guid("97AA0795-4677-4BE7-846A-AA96C32003D5"), CoClass(typeof(CoSMCANUARTClass))]
    public interface CoSMCANUART : ISMCANUART
    {
    }

    /// <summary>
    /// Inherits the events interface, so its five events are available on a CoSiDevice reference,
    /// including the one passed to IsDeviceSupported.
    /// </summary>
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
}
