/*
 * Gives managed code typed access to a native XML DOM through COM interop, and holds no managed
 * state or implementation of its own. The runtime wraps a native object in a runtime-callable
 * wrapper. Each call on IXMLDOMNode or IXMLDOMAttribute becomes a call on the vtable slot that
 * matches the member's declared position, with strings converted to and from BSTR and object
 * values to and from VARIANT. IXMLDOMNodeList is only an opaque result of node queries, and
 * DOMNodeType gives names to the numeric node kind.
 */
namespace PortAPILib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// With no InterfaceType attribute the runtime treats this interface as dual, so early-bound
    /// calls use the slots after IUnknown and IDispatch in declaration order. Inheriting
    /// IXMLDOMNode adds none of that interface's slots, which is why the node members are repeated
    /// before name and value; moving or dropping one would send every later call to the wrong
    /// native method.
    /// </summary>
    [ComImport, Guid("2933BF85-7B36-11D2-B20E-00C04F983E60"), TypeLibType(0x10c0)]
    public interface IXMLDOMAttribute : IXMLDOMNode
    {
        /// <summary>
        /// DispId numbers matter only to late-bound IDispatch calls. Early binding picks the slot
        /// by position, so reordering these declarations breaks calls even when every DispId stays
        /// the same.
        /// </summary>
        [DispId(2)]
        string nodeName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(3)]
        object nodeValue { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [param: MarshalAs(UnmanagedType.Struct), In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(4), ComAliasName("PortAPILib.DOMNodeType")]
        DOMNodeType nodeType { [return: ComAliasName("PortAPILib.DOMNodeType")] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(6)]
        IXMLDOMNode parentNode { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The list comes back as a bare interface pointer rather than a wrapped object. By COM
        /// convention a returned pointer carries a reference, so the caller owns it, must release
        /// it with Marshal.Release, and needs to wrap it before calling anything on it.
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
        /// <summary>
        /// refChild travels as a VARIANT rather than an interface pointer, so it can hold a node or
        /// a null, which the marshaler sends as an empty VARIANT.
        /// </summary>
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
        /// <summary>
        /// Slot order does not follow DispId order here: specified (0x16) and definition (0x17)
        /// come after text (0x18), because it is the position, not the number, that must match the
        /// native layout.
        /// </summary>
        [DispId(0x16)]
        bool specified { [return: MarshalAs(UnmanagedType.VariantBool)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x17)]
        IXMLDOMNode definition { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x19)]
        object nodeTypedValue { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [param: In, MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// dataType is split into SpecialName get_ and set_ methods because its getter returns a
        /// VARIANT while its setter takes a BSTR, and a C# property can have only one type. Both
        /// halves share DispId 0x1a, so late binding still sees a single property.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a)] [return: MarshalAs(UnmanagedType.Struct)]
        object get_dataType();
        [DispId(0x1a), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_dataType([MarshalAs(UnmanagedType.BStr), In] string dataTypeName);
        [DispId(0x1b)]
        string xml { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x1c)]
        string transformNode([MarshalAs(UnmanagedType.Interface), In] IXMLDOMNode stylesheet);
        /// <summary>
        /// The result is typed as IXMLDOMNodeList, which declares no members, so it can be held,
        /// passed on or cast to another interface, but nothing can be called on it early-bound.
        /// </summary>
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
        /// name and value are the only members IXMLDOMNode lacks. name is a read-only BSTR, while
        /// value is a VARIANT both ways, so reading it yields a boxed managed value whose type
        /// depends on what the VARIANT held.
        /// </summary>
        [DispId(0x76)]
        string name { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(120)]
        object value { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [param: MarshalAs(UnmanagedType.Struct), In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }

    /// <summary>
    /// The XML DOM node interface that ISiLoader takes its firmware from. IXMLDOMAttribute
    /// redeclares these members, in this vtable order, ahead of its own.
    /// </summary>
    [ComImport, Guid("2933BF80-7B36-11D2-B20E-00C04F983E60"), TypeLibType(0x10c0)]
    public interface IXMLDOMNode
    {
        /// <summary>
        /// A null BSTR from the native side arrives here as a null string, so callers should not
        /// assume a non-null name.
        /// </summary>
        [DispId(2)]
        string nodeName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// nodeValue is a VARIANT both ways, so callers receive object and must cast by whatever
        /// type the native side stored. Assigning null sends an empty VARIANT.
        /// </summary>
        [DispId(3)]
        object nodeValue { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [param: MarshalAs(UnmanagedType.Struct), In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// The native value is a 32-bit integer cast straight to DOMNodeType with no range check,
        /// and ComAliasName only records the type-library name.
        /// </summary>
        [DispId(4), ComAliasName("PortAPILib.DOMNodeType")]
        DOMNodeType nodeType { [return: ComAliasName("PortAPILib.DOMNodeType")] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(6)]
        IXMLDOMNode parentNode { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// childNodes, attributes and ownerDocument all return bare pointers, and each reference
        /// they carry is the caller's to release.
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
        /// <summary>
        /// In COM interop a bool return is marshaled as a two-byte VARIANT_BOOL by default, so this
        /// method and parsed read the same representation as the members that name VariantBool
        /// explicitly.
        /// </summary>
        [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall)]
        bool hasChildNodes();
        [DispId(0x12)]
        IntPtr ownerDocument { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// deep is sent as VARIANT_BOOL, so true becomes -1 and false becomes 0.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13)]
        IXMLDOMNode cloneNode([In, MarshalAs(UnmanagedType.VariantBool)] bool deep);
        [DispId(0x15)]
        string nodeTypeString { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// On get, the runtime copies the native BSTR into a managed string and frees the BSTR. On
        /// set, it allocates a fresh BSTR from the managed string.
        /// </summary>
        [DispId(0x18)]
        string text { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.BStr), In] set; }
        [DispId(0x16)]
        bool specified { [return: MarshalAs(UnmanagedType.VariantBool)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x17)]
        IXMLDOMNode definition { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x19)]
        object nodeTypedValue { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [param: In, MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// These two methods must stay adjacent and in this order, because they occupy two
        /// consecutive vtable slots just as a property's getter and setter would.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a)] [return: MarshalAs(UnmanagedType.Struct)]
        object get_dataType();
        [DispId(0x1a), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_dataType([MarshalAs(UnmanagedType.BStr), In] string dataTypeName);
        [DispId(0x1b)]
        string xml { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x1c)]
        string transformNode([MarshalAs(UnmanagedType.Interface), In] IXMLDOMNode stylesheet);
        /// <summary>
        /// queryString is sent as a BSTR, and the returned list can only be passed or cast, since
        /// IXMLDOMNodeList exposes no callable slots.
        /// </summary>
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
        /// <summary>
        /// outputObject is passed as a VARIANT, so any managed value the marshaler can convert,
        /// including a wrapped COM object, can be supplied.
        /// </summary>
        [DispId(0x23), MethodImpl(MethodImplOptions.InternalCall)]
        void transformNodeToObject([In, MarshalAs(UnmanagedType.Interface)] IXMLDOMNode stylesheet, [In, MarshalAs(UnmanagedType.Struct)] object outputObject);
    }

    /// <summary>
    /// Declaring no members leaves no vtable slots callable from managed code, while the GUID still
    /// identifies the native interface when a returned object is cast to it.
    /// </summary>
    [ComImport, Guid("2933BF82-7B36-11D2-B20E-00C04F983E60"), TypeLibType(0x10c0)]
    public interface IXMLDOMNodeList
    {
    }

    /// <summary>
    /// The values must equal the integer codes the native nodeType getter returns, because the
    /// marshaler casts that integer directly. A code outside this list still becomes a DOMNodeType
    /// value, just one with no name here.
    /// </summary>
    public enum DOMNodeType
    {

        /// <summary>
        /// Zero is also the enum's default, so an unassigned DOMNodeType field reads as
        /// NODE_INVALID.
        /// </summary>
        NODE_INVALID = 0,

        NODE_ELEMENT = 1,

        /// <summary>
        /// An object reached through IXMLDOMAttribute would be expected to report this kind, but
        /// nothing here enforces that.
        /// </summary>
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

        /// <summary>
        /// NODE_NOTATION, at 12, is the highest named code, so any integer from 0 to 12 maps to a
        /// named value.
        /// </summary>
        NODE_NOTATION = 12,

    }
}
