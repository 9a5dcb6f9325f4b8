namespace PortAPILib.Tests
{
    using PortAPILib.Stubs;
    using Xunit;

    /// <summary>
    /// The port jobs, each run as a caller runs it: through `new CoXxx()` and the library's
    /// declarations to the loopback stand-ins in stubs/.
    /// </summary>
    public class PortTests
    {
        public PortTests()
        {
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

            Assert.Equal(new byte[] { 0x41, 0x54, 0x5A }, (byte[]) port.ReadData(3, 0.1));
            Assert.Equal(new byte[] { 0x0D, 0x0A }, (byte[]) port.ReadData(10, 0.1));
            Assert.Empty((byte[]) port.ReadData(10, 0.1));
            Assert.Equal(0u, port.RxDataLength);

            Assert.Equal(0u, port.PortEvents_AddReceiveSeparatorSequence(new byte[] { 0x0D }, new byte[] { 0xFF }, false));
            Assert.Equal(1u, port.PortEvents_AddReceiveSeparatorSequence(new byte[] { 0x0A }, new byte[] { 0xFF }, false));
            port.PortEvents_ClearReceiveSeparatorSequences();
            Assert.Equal(0u, port.PortEvents_AddReceiveSeparatorSequence(new byte[] { 0x0A }, new byte[] { 0xFF }, false));
            port.WriteData(new byte[] { 1 });
            port.Purge(0);
            Assert.Equal(0u, port.RxDataLength);
            port.Close();
        }
    }
}
