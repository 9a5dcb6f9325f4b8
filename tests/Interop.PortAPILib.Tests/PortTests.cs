namespace PortAPILib.Tests
{
    using System;
    using PortAPILib.Stubs;
    using Xunit;

    /// <summary>
    /// The ports, each used as a caller uses it: through `new CoXxx()` and the library's
    /// declarations to the loopback stand-ins in stubs/.
    /// </summary>
    public class PortTests
    {
        public PortTests()
        {
            // xUnit builds a new PortTests for each test method, so Register runs before every
            // test and before any Co object in it is created.
            StandIns.Register();
        }

        [Fact]
        public void SerialPortReadsBackWhatWasWritten()
        {
            CoComPort port = new CoComPort();
            port.Open(3, 57600);
            Assert.Equal(57600, ((IUART) port).RealBaudrate);
            Assert.Equal(2u, port.WriteData(new byte[] { 0x41, 0x54 }));
            Assert.Equal(3u, port.WriteData(new byte[] { 0x5A, 0x0D, 0x0A }));
            Assert.Equal(5u, port.RxDataLength);

            // Each read returns at most the count asked for: 3 of the 5 buffered bytes here, then
            // only the 2 left though 10 are asked, then an empty array once drained.
            Assert.Equal(new byte[] { 0x41, 0x54, 0x5A }, (byte[]) port.ReadData(3, 0.1));
            Assert.Equal(new byte[] { 0x0D, 0x0A }, (byte[]) port.ReadData(10, 0.1));
            Assert.Empty((byte[]) port.ReadData(10, 0.1));
            Assert.Equal(0u, port.RxDataLength);

            // Separator indices start at 0 and grow by one per add; after the clear on the next
            // lines, the next add gets index 0 again.
            Assert.Equal(0u, port.PortEvents_AddReceiveSeparatorSequence(new byte[] { 0x0D }, new byte[] { 0xFF }, false));
            Assert.Equal(1u, port.PortEvents_AddReceiveSeparatorSequence(new byte[] { 0x0A }, new byte[] { 0xFF }, false));
            port.PortEvents_ClearReceiveSeparatorSequences();
            Assert.Equal(0u, port.PortEvents_AddReceiveSeparatorSequence(new byte[] { 0x0A }, new byte[] { 0xFF }, false));
            port.WriteData(new byte[] { 1 });
            // The single byte written just before is dropped by Purge(0), so the count falls back
            // to 0.
            port.Purge(0);
            Assert.Equal(0u, port.RxDataLength);
            port.Close();
            Assert.False(StandIns.Behind<ComPortStandIn>(port).IsOpen);
        }

        [Fact]
        public void UartWritesBothWaysAndReadsThroughItsOwnAndTheIUARTMembers()
        {
            CoSMCANUART uart = new CoSMCANUART();
            IUART asUart = (IUART) uart;
            uart.Open();
            asUart.Baudrate = 19200;
            Assert.Equal(19200, asUart.RealBaudrate);
            Assert.Equal(2u, uart.WriteData(new byte[] { 1, 2 }));
            // WriteDataEx with the default mode feeds the same receive buffer as WriteData, so the
            // count is 2 + 3 = 5.
            Assert.Equal(3u, uart.WriteDataEx(default(SMCANUART_TxMode), new byte[] { 3, 4, 5 }));
            Assert.Equal(5u, asUart.RxDataLength);

            Assert.Equal(new byte[] { 1, 2 }, (byte[]) uart.ReadData(2, 0.1));
            // The class's own ReadData and the IUART one drain one shared buffer.
            Assert.Equal(new byte[] { 3, 4, 5 }, (byte[]) asUart.ReadData(8, 0.1));
            asUart.WriteData(new byte[] { 6 });
            uart.ClearRxData();
            Assert.Equal(0u, asUart.RxDataLength);
            uart.Close();
        }

        [Fact]
        public void OneWireFindsADeviceOnlyOnAnOpenPortAndReadsBackItsBytes()
        {
            Co1WireViaComPort wire = new Co1WireViaComPort();
            // Reset reports a device only between OpenPort and ClosePort.
            Assert.False(wire.Reset());
            wire.OpenPort(2);
            Assert.True(wire.Reset());
            wire.WriteData(new byte[] { 0xCC, 0x44 });
            Assert.Equal(new byte[] { 0xCC }, (byte[]) wire.ReadData(1));
            // Asking for 4 bytes yields only the one byte still buffered.
            Assert.Equal(new byte[] { 0x44 }, (byte[]) wire.ReadData(4));
            wire.ClosePort();
            Assert.False(wire.Reset());
        }

        [Fact]
        public void ObdAdapterKeepsEachCommandAsAMonitorDataItem()
        {
            CoELM327 adapter = new CoELM327();
            adapter.Open(1);
            // An empty command is rejected, and the asserts below show no item for it.
            Assert.False(adapter.SendCommand("", true, false, false, 1.0));
            Assert.True(adapter.SendCommand("ATZ", true, false, false, 1.0));
            Assert.True(adapter.SendCommand("01 0C", true, false, false, 1.0));

            // Index 0 with the flag true gives the first command; with it false, indices 0 and 1
            // both give "01 0C".
            Assert.Equal("01 0C", adapter.get_MonitorDataItems(1, false));
            Assert.Equal("ATZ", adapter.get_MonitorDataItems(0, true));
            Assert.Equal("01 0C", adapter.get_MonitorDataItems(0, false));
            adapter.ClearMonitorData();
            Assert.True(adapter.SendCommand("ATRV", true, false, false, 1.0));
            Assert.Equal("ATRV", adapter.get_MonitorDataItems(0, false));
            adapter.ClearReceivedData();
            // ClearReceivedData also empties the monitor items, so reading index 0 throws.
            Assert.ThrowsAny<Exception>(() => adapter.get_MonitorDataItems(0, false));
            adapter.Close();
        }
    }
}
