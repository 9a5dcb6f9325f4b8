// Stand-in, not the real COM component: a firmware loader whose target is a memory image, and an
// XML DOM node over System.Xml in place of the Windows XML DOM that a caller takes nodes from.
//
// The stand-in's firmware node is an element whose "start" attribute is the hexadecimal start
// address and whose text is the image as hexadecimal byte pairs:
//     <firmware start="8000">0C9434000C944600</firmware>
namespace PortAPILib.Stubs
{
    using System;
    using System.Globalization;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Xml;

    /// <summary>
    /// The firmware loader, for CoSiLoaderClass. Uploading, locking and starting need a connected
    /// target; a locked target takes no firmware until it is erased.
    /// </summary>
    public class SiLoaderStandIn : ISiLoader, IConnectionPointContainer
    {
        public ConnectionPoint Events { get; } = new ConnectionPoint(typeof(_ISiLoaderEvents));

        public bool Connected { get; private set; }

        public bool Locked { get; private set; }

        public bool Running { get; private set; }

        public byte[] Image { get; private set; } = new byte[0];

        public uint StartAddress { get; private set; }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            ppCP = this.Events.Find(riid);
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotSupportedException();
        }

        public void Connect(SIInterfaceType interfaceType, string interfaceOptions, SIProtocolType protocolType)
        {
            this.Connected = true;
        }

        public void Disconnect()
        {
            this.Connected = false;
        }

        public void EraseDevice(SIInterfaceType interfaceType, string interfaceOptions, SIProtocolType protocolType)
        {
            this.Progress(0, "Erasing");
            this.Image = new byte[0];
            this.StartAddress = 0;
            this.Locked = false;
            this.Running = false;
            this.Progress(100, "Erased");
        }

        public void UploadFirmware(IXMLDOMNode firmware, IXMLDOMNode descriptorValues)
        {
            this.RequireConnected();
            if (this.Locked)
            {
                throw new COMException("The target is locked");
            }
            this.Progress(0, "Uploading");
            uint startAddress;
            this.Image = Read(firmware, out startAddress);
            this.StartAddress = startAddress;
            this.Progress(100, "Uploaded");
        }

        public void WriteLockByte()
        {
            this.RequireConnected();
            this.Locked = true;
        }

        public void SetTargetGo()
        {
            this.RequireConnected();
            this.Running = true;
        }

        public object GetRawFirmware(IXMLDOMNode firmware, IXMLDOMNode descriptorValues, out uint startAddress)
        {
            return Read(firmware, out startAddress);
        }

        private static byte[] Read(IXMLDOMNode firmware, out uint startAddress)
        {
            startAddress = uint.Parse(firmware.selectSingleNode("@start").text, NumberStyles.HexNumber);
            string hex = new string(firmware.text.Where(c => !char.IsWhiteSpace(c)).ToArray());
            return Enumerable.Range(0, hex.Length / 2).Select(i => byte.Parse(hex.Substring(2 * i, 2), NumberStyles.HexNumber)).ToArray();
        }

        private void RequireConnected()
        {
            if (!this.Connected)
            {
                throw new COMException("The loader is not connected to a target");
            }
        }

        private void Progress(double percent, string statusText)
        {
            this.Events.Raise<_ISiLoaderEvents>(sink => sink.OnChangeProgress(percent, statusText));
        }
    }

    /// <summary>
    /// An XML DOM node over a System.Xml node. Only what the loader reads works: text and
    /// selectSingleNode.
    /// </summary>
    public class XmlNodeStandIn : IXMLDOMNode
    {
        private readonly XmlNode node;

        public XmlNodeStandIn(XmlNode node)
        {
            this.node = node;
        }

        public string text
        {
            get { return this.node.InnerText; }
            // Setting text throws in this stub, unlike the Windows XML DOM, where it replaces the
            // node's content with a single text node.
            set { throw new NotSupportedException(); }
        }

        public IXMLDOMNode selectSingleNode(string queryString)
        {
            XmlNode found = this.node.SelectSingleNode(queryString);
            return found == null ? null : new XmlNodeStandIn(found);
        }

        public string nodeName
        {
            // In this stub, this member and every one below it throws NotSupportedException. In
            // the Windows XML DOM, by contrast, nodeName gives the node's qualified name and the
            // other members read or change the tree.
            get { throw new NotSupportedException(); }
        }

        public object nodeValue
        {
            get { throw new NotSupportedException(); }
            set { throw new NotSupportedException(); }
        }

        public DOMNodeType nodeType
        {
            get { throw new NotSupportedException(); }
        }

        public IXMLDOMNode parentNode
        {
            get { throw new NotSupportedException(); }
        }

        public IntPtr childNodes
        {
            get { throw new NotSupportedException(); }
        }

        public IXMLDOMNode firstChild
        {
            get { throw new NotSupportedException(); }
        }

        public IXMLDOMNode lastChild
        {
            get { throw new NotSupportedException(); }
        }

        public IXMLDOMNode previousSibling
        {
            get { throw new NotSupportedException(); }
        }

        public IXMLDOMNode nextSibling
        {
            get { throw new NotSupportedException(); }
        }

        public IntPtr attributes
        {
            get { throw new NotSupportedException(); }
        }

        public IntPtr ownerDocument
        {
            get { throw new NotSupportedException(); }
        }

        public string nodeTypeString
        {
            get { throw new NotSupportedException(); }
        }

        public bool specified
        {
            get { throw new NotSupportedException(); }
        }

        public IXMLDOMNode definition
        {
            get { throw new NotSupportedException(); }
        }

        public object nodeTypedValue
        {
            get { throw new NotSupportedException(); }
            set { throw new NotSupportedException(); }
        }

        public string xml
        {
            get { throw new NotSupportedException(); }
        }

        public bool parsed
        {
            get { throw new NotSupportedException(); }
        }

        public string namespaceURI
        {
            get { throw new NotSupportedException(); }
        }

        public string prefix
        {
            get { throw new NotSupportedException(); }
        }

        public string baseName
        {
            get { throw new NotSupportedException(); }
        }

        public IXMLDOMNode insertBefore(IXMLDOMNode newChild, object refChild)
        {
            throw new NotSupportedException();
        }

        public IXMLDOMNode replaceChild(IXMLDOMNode newChild, IXMLDOMNode oldChild)
        {
            throw new NotSupportedException();
        }

        public IXMLDOMNode removeChild(IXMLDOMNode childNode)
        {
            throw new NotSupportedException();
        }

        public IXMLDOMNode appendChild(IXMLDOMNode newChild)
        {
            throw new NotSupportedException();
        }

        public bool hasChildNodes()
        {
            throw new NotSupportedException();
        }

        public IXMLDOMNode cloneNode(bool deep)
        {
            throw new NotSupportedException();
        }

        public object get_dataType()
        {
            throw new NotSupportedException();
        }

        public void set_dataType(string dataTypeName)
        {
            throw new NotSupportedException();
        }

        public string transformNode(IXMLDOMNode stylesheet)
        {
            throw new NotSupportedException();
        }

        public IXMLDOMNodeList selectNodes(string queryString)
        {
            throw new NotSupportedException();
        }

        public void transformNodeToObject(IXMLDOMNode stylesheet, object outputObject)
        {
            throw new NotSupportedException();
        }
    }
}
