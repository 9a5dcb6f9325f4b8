namespace PortAPILib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// TypeLibType 0x10c0 combines the Dispatchable, Dual and NonExtensible flags. Calls go through
    /// the vtable, so members must stay in the driver's declared order and must not be reordered,
    /// inserted or removed.
    /// </summary>
    [ComImport, Guid("97AA0795-4677-4BE7-846A-AA96C32003D5"), TypeLibType((short) 0x10c0)]
    public interface ISMCANUART : IUART
    {
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void ClearRxData();
        /// <summary>
        /// The result comes back as a VARIANT (UnmanagedType.Struct), so callers receive a boxed
        /// object and must cast it to the array type the driver actually returns.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)]
        object ReadData([In] uint length, [In] double timeout);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        uint WriteData([In, MarshalAs(UnmanagedType.Struct)] object data);
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        void Open();
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        void Close();
        /// <summary>
        /// This is the only member added beyond IUART. txMode selects how the driver sends the
        /// payload, and the return value is a uint like WriteData's.
        /// </summary>
        [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall)]
        uint WriteDataEx([In] SMCANUART_TxMode txMode, [In, MarshalAs(UnmanagedType.Struct)] object data);
    }

    /// <summary>
    /// This interface lists attached adapters by index and opens one of them for control and pipe
    /// exchanges. Open must be called before Exchange, ExchangeEx or GetPipeData refer to that
    /// device.
    /// </summary>
    [ComImport, Guid("FAFB3AD3-4ED1-4C2C-8A27-0814B418B610"), TypeLibType((short) 0x10c0)]
    public interface ISiDevice
    {
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)]
        string SerialByIndex([In] uint index);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)]
        string LinkNameByIndex([In] uint index);
        /// <summary>
        /// The GUID is returned as a VARIANT rather than a string, while Open expects the GUID as a
        /// BSTR, so a caller must convert it before passing it back.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)]
        object GUIDByIndex([In] uint index);
        /// <summary>
        /// waitDevice is a bool here, whereas IUART.TxLineBreak is marshalled explicitly as
        /// VARIANT_BOOL. Keep each parameter's marshalling as declared.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        void Open([In, MarshalAs(UnmanagedType.BStr)] string serial, [In, MarshalAs(UnmanagedType.BStr)] string guid, [In] bool waitDevice);
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        void Close();
        /// <summary>
        /// data is passed by ref but marked In only, so changes the driver makes to it are not
        /// copied back. rxData is In/Out, so the caller pre-sets it and reads the received VARIANT
        /// from it after the call. rxTimeout is a double.
        /// </summary>
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
        void Exchange([In] byte bRequest, [In] ushort wValue, [In] ushort wIndex, [In, MarshalAs(UnmanagedType.Struct)] ref object data, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object rxData, [In] double rxTimeout);
        /// <summary>
        /// This is like Exchange but adds additionalHeaderSize and readItemSize, which shape how
        /// the reply is read. The uint result is the driver's count for the exchange.
        /// </summary>
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall)]
        uint ExchangeEx([In] byte bRequest, [In] ushort wValue, [In] ushort wIndex, [In, MarshalAs(UnmanagedType.Struct)] ref object data, [In] ushort additionalHeaderSize, [In] ushort readItemSize, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object rxData, [In] double rxTimeout);
        [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)]
        object GetPipeData([In] byte pipeIndex);
    }

    /// <summary>
    /// The firmware steps are exposed as separate calls: Connect, EraseDevice, UploadFirmware,
    /// WriteLockByte, SetTargetGo and Disconnect. The order in which a host calls them is decided
    /// by the caller.
    /// </summary>
    [Guid("C47D153C-C7C5-4BB0-BE5E-DBCD87373FF1"), ComImport, TypeLibType((short) 0x10c0)]
    public interface ISiLoader
    {
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void Connect([In] SIInterfaceType interfaceType, [In, MarshalAs(UnmanagedType.BStr)] string interfaceOptions, [In] SIProtocolType protocolType);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void Disconnect();
        /// <summary>
        /// EraseDevice takes the same interface, options and protocol arguments as Connect, so it
        /// does not rely on an earlier Connect for these settings.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void EraseDevice([In] SIInterfaceType interfaceType, [In, MarshalAs(UnmanagedType.BStr)] string interfaceOptions, [In] SIProtocolType protocolType);
        /// <summary>
        /// The firmware and descriptor values are passed as XML DOM nodes from this library's
        /// IXMLDOMNode, not as System.Xml objects.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        void UploadFirmware([In, MarshalAs(UnmanagedType.Interface)] IXMLDOMNode firmware, [In, MarshalAs(UnmanagedType.Interface)] IXMLDOMNode descriptorValues);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        void WriteLockByte();
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        void SetTargetGo();
        /// <summary>
        /// The raw image is returned as a VARIANT. The address at which it starts is returned
        /// through the out parameter startAddress.
        /// </summary>
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)]
        object GetRawFirmware([In, MarshalAs(UnmanagedType.Interface)] IXMLDOMNode firmware, [In, MarshalAs(UnmanagedType.Interface)] IXMLDOMNode descriptorValues, [Out] out uint startAddress);
    }

    /// <summary>
    /// This is the base serial interface. Baudrate is what the caller requests, and RealBaudrate is
    /// read-only and reports the rate the hardware actually uses.
    /// </summary>
    [Guid("485A5A00-B385-4FB7-B7DF-0CC4F5D4300B"), ComImport, TypeLibType((short) 0x10c0)]
    public interface IUART
    {
        [DispId(1)]
        double Baudrate { [return: MarshalAs(UnmanagedType.R8)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.R8)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(2)]
        double RealBaudrate { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.R8)] get; }
        [DispId(3)]
        double TxDelay { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.R8)] get; [param: In, MarshalAs(UnmanagedType.R8)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void ClearRxData();
        /// <summary>
        /// RxDataLength reports how much received data is buffered. ClearRxData discards that
        /// buffer.
        /// </summary>
        [DispId(5)]
        uint RxDataLength { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.U4)] get; }
        /// <summary>
        /// length and timeout are marshalled explicitly as U4 and R8 to match the driver's
        /// signature.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)]
        object ReadData([In, MarshalAs(UnmanagedType.U4)] uint length, [In, MarshalAs(UnmanagedType.R8)] double timeout);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        uint WriteData([In, MarshalAs(UnmanagedType.Struct)] object data);
        [DispId(8)]
        bool TxLineBreak { [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.VariantBool)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }

    /// <summary>
    /// This interface mirrors the XML DOM attribute interface. Its node members are redeclared in
    /// vtable order ahead of the attribute-specific members, name and value.
    /// </summary>
    [ComImport, Guid("2933BF85-7B36-11D2-B20E-00C04F983E60"), TypeLibType((short) 0x10c0)]
    public interface IXMLDOMAttribute : IXMLDOMNode
    {
        [DispId(2)]
        string nodeName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(3)]
        object nodeValue { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [param: MarshalAs(UnmanagedType.Struct), In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(4), ComAliasName("PortAPILib.DOMNodeType")]
        DOMNodeType nodeType { [return: ComAliasName("PortAPILib.DOMNodeType")] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(6)]
        IXMLDOMNode parentNode { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// childNodes, attributes and ownerDocument are returned as raw IntPtr values rather than
        /// as interface wrappers, so the runtime does not manage their lifetime.
        /// </summary>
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
        /// <summary>
        /// dataType is declared as a get_/set_ method pair that shares DispId 0x1a. This is because
        /// the getter returns a VARIANT while the setter takes a BSTR, and a single C# property
        /// cannot express that.
        /// </summary>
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
        /// <summary>
        /// name and value come after the node members. Their DispIds, 0x76 and 120, are outside the
        /// node range and must stay as they are.
        /// </summary>
        [DispId(0x76)]
        string name { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(120)]
        object value { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [param: MarshalAs(UnmanagedType.Struct), In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }
}
