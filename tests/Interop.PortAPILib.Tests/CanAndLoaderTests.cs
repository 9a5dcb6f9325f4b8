namespace PortAPILib.Tests
{
    using System;
    using System.Xml;
    using PortAPILib.Stubs;
    using Xunit;

    /// <summary>
    /// The CAN controller and the firmware loader, used through `new CoXxx()` to the stand-ins.
    /// </summary>
    public class CanAndLoaderTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so the creation callbacks are registered
        /// before each one; Register only overwrites the same entries, so repeating it is harmless.
        /// </summary>
        public CanAndLoaderTests()
        {
            StandIns.Register();
        }

        [Fact]
        public void CanControllerLoopsPacketsBackAndPopsThem()
        {
            CoMCP2515 can = new CoMCP2515();
            ICANPort port = (ICANPort) can;
            Assert.True(can.IsBaudrateSupported(500000));
            Assert.False(can.IsBaudrateSupported(2000000));
            port.Baudrate = 250000;
            Assert.Equal(250000, port.Baudrate);
            // Popping from the empty queue is expected to throw rather than hand back a blank
            // packet.
            Assert.ThrowsAny<Exception>(() => Pop(can));

            object first = new byte[] { 1, 2 };
            object second = new byte[] { 3 };
            object third = new byte[] { 4, 5, 6 };
            can.SendPacket(0x7E0, false, false, ref first, true, 1.0);
            can.AddPacket(0, 0x18DAF110, true, true, ref second, 12.5);
            can.SendPacket(0x7E0, false, false, ref third, true, 1.0);
            // The ISO-TP packet is queued under its first ID, 0x7E8, with the 0x22 byte put ahead
            // of the data, so { 1, 2 } comes back as { 0x22, 1, 2 }.
            can.SendISOTPPacket(0x7E8, 0x7E0, false, 0x22, ref first, true, 1.0);
            Assert.Equal(4u, port.RxPacketCount);

            // Popping by ID takes only the standard packets with ID 0x7E0, first and third in send
            // order, and leaves the other two queued in their order.
            Assert.Equal(new object[] { first, third }, (object[]) can.PopRxPacketsByID(0x7E0, false));
            // Pop gives the fields as ID, extended, RTR, data and filter index; with no filters
            // set the index is 0.
            Assert.Equal(new object[] { 0x18DAF110u, true, true, second, 0 }, Pop(can));
            Assert.Equal(new object[] { 0x7E8u, false, false, new byte[] { 0x22, 1, 2 }, 0 }, Pop(can));
            can.SendPacket(1, false, false, ref first, false, 0);
            can.ClearRxPackets();
            Assert.Equal(0u, port.RxPacketCount);
            can.SendPacket(1, false, false, ref first, false, 0);
            can.AddFilter(true, 0xFF, 1);
            // Reset is expected to empty both the queue and the filters.
            can.Reset();
            Assert.Equal(new uint[] { 0, 0 }, new[] { port.RxPacketCount, port[true] });
        }

        [Fact]
        public void CanFiltersPassAPacketThroughTheFirstMatchOfItsOwnForm()
        {
            CoMCP2515 can = new CoMCP2515();
            ICANPort port = (ICANPort) can;
            can.AddFilter(false, 0x7F0, 0x7E0);
            can.AddFilter(false, 0x700, 0x700);
            can.AddFilter(true, 0xFF, 0x10);
            Assert.Equal(new uint[] { 2, 1 }, new[] { port[false], port[true] });
            // get_Filters gives the two values of the standard filter at index 1, the second one
            // added.
            Assert.Equal(new uint[] { 0x700, 0x700 }, (uint[]) can.get_Filters(false, 1));

            object data = new byte[] { 0 };
            // With standard filters (0x7F0, 0x7E0) at 0 and (0x700, 0x700) at 1: 0x7E8 & 0x7F0 =
            // 0x7E0 passes filter 0; 0x710 & 0x7F0 = 0x710 fails it, but 0x710 & 0x700 = 0x700
            // passes filter 1; 0x123 matches neither and is dropped. The extended 0x7E8 meets only
            // the extended filter, 0xE8 against 0x10, and is dropped, while 0x18DAF110 & 0xFF =
            // 0x10 passes it.
            can.SendPacket(0x7E8, false, false, ref data, false, 0);
            can.SendPacket(0x710, false, false, ref data, false, 0);
            can.SendPacket(0x123, false, false, ref data, false, 0);
            can.SendPacket(0x7E8, true, false, ref data, false, 0);
            can.SendPacket(0x18DAF110, true, false, ref data, false, 0);
            Assert.Equal(new object[] { 0x7E8u, false, false, data, 0 }, Pop(can));
            Assert.Equal(new object[] { 0x710u, false, false, data, 1 }, Pop(can));
            Assert.Equal(new object[] { 0x18DAF110u, true, false, data, 0 }, Pop(can));
            Assert.Equal(0u, port.RxPacketCount);

            // No filter has the pair (0x700, 0x123), so this delete is expected to change nothing.
            // The next one removes filter 0, and the remaining filter moves down to index 0, which
            // the pop of 0x7E8 (0x7E8 & 0x700 = 0x700) then reports.
            can.DeleteFilter(false, 0x700, 0x123);
            can.DeleteFilter(false, 0x7F0, 0x7E0);
            can.SendPacket(0x7E8, false, false, ref data, false, 0);
            Assert.Equal(new object[] { 0x7E8u, false, false, data, 0 }, Pop(can));
            Assert.Equal(new uint[] { 0x700, 0x700 }, (uint[]) can.get_Filters(false, 0));
            can.DeleteFilters(false);
            // Deleting the standard filters leaves the extended one, and with no standard filter
            // left any standard packet passes.
            Assert.Equal(new uint[] { 0, 1 }, new[] { port[false], port[true] });
            can.SendPacket(0x123, false, false, ref data, false, 0);
            Assert.Equal(1u, port.RxPacketCount);

            // Only the bits in the mask are compared, also those of a value with bits outside it.
            can.ClearRxPackets();
            // The value 0x7E8 masked by 0x7F0 is 0x7E0, so 0x7E3 (masked 0x7E0) passes while 0x7F3
            // (masked 0x7F0) is dropped.
            can.AddFilter(false, 0x7F0, 0x7E8);
            can.SendPacket(0x7E3, false, false, ref data, false, 0);
            can.SendPacket(0x7F3, false, false, ref data, false, 0);
            Assert.Equal(new object[] { 0x7E3u, false, false, data, 0 }, Pop(can));
            Assert.Equal(0u, port.RxPacketCount);
        }

        [Fact]
        public void LoaderUploadsFirmwareFromAnXmlNodeToAConnectedTarget()
        {
            XmlDocument document = new XmlDocument();
            // The start attribute is read as hex, 8000 giving 0x8000, and the text as hex bytes
            // with the spaces skipped, giving six bytes.
            document.LoadXml("<firmware start=\"8000\">0C94 3400 0C94</firmware>");
            IXMLDOMNode firmware = new XmlNodeStandIn(document.DocumentElement);
            CoSiLoader loader = new CoSiLoader();
            SiLoaderStandIn target = StandIns.Behind<SiLoaderStandIn>(loader);

            uint startAddress;
            Assert.Equal(new byte[] { 0x0C, 0x94, 0x34, 0x00, 0x0C, 0x94 }, loader.GetRawFirmware(firmware, null, out startAddress));
            Assert.Equal(0x8000u, startAddress);
            // Uploading before Connect is expected to throw.
            Assert.ThrowsAny<Exception>(() => loader.UploadFirmware(firmware, null));
            loader.Connect(default(SIInterfaceType), "COM3", default(SIProtocolType));
            loader.EraseDevice(default(SIInterfaceType), "COM3", default(SIProtocolType));
            loader.UploadFirmware(firmware, null);
            loader.WriteLockByte();
            loader.SetTargetGo();
            Assert.Equal(new object[] { 0x8000u, true, true, 6 }, new object[] { target.StartAddress, target.Locked, target.Running, target.Image.Length });
            // A further upload to the locked, running target is expected to throw.
            Assert.ThrowsAny<Exception>(() => loader.UploadFirmware(firmware, null));
            loader.Disconnect();
            // Erasing still works after Disconnect and empties the image.
            loader.EraseDevice(default(SIInterfaceType), "COM3", default(SIProtocolType));
            Assert.Empty(target.Image);
        }

        /// <summary>
        /// The ID comes out as a uint, which is why the expected arrays use u literals. The filter
        /// index comes out as a byte and is widened to int, because a boxed byte 0 does not equal
        /// the boxed int 0 in the expected arrays.
        /// </summary>
        private static object[] Pop(CoMCP2515 can)
        {
            uint id;
            bool extendedID;
            bool rtr;
            object data;
            byte filterIndex;
            can.PopRxPacket(out id, out extendedID, out rtr, out data, out filterIndex);
            return new object[] { id, extendedID, rtr, data, (int) filterIndex };
        }
    }
}
