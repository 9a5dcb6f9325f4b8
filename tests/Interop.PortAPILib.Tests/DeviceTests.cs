/*
 * Exercises the USB adapter, smart card and bus controller coclasses against two adapters that the
 * constructor attaches before each test and Dispose detaches after it. Attach and Detach are
 * static, so the adapter list outlives any one CoSiDevice, and each test must leave it as it found
 * it. The smart card and bus tests open the CANBUS adapter first, because both report no support
 * for a device that is not open.
 */
namespace PortAPILib.Tests
{
    using System;
    using PortAPILib.Stubs;
    using Xunit;

    /// <summary>
    /// The USB adapter, the smart card and the bus controller, used through `new CoXxx()` to the
    /// stand-ins.
    /// </summary>
    public class DeviceTests : IDisposable
    {
        private const string Guid1 = "{6A8B7C2E-0D1F-4E5A-9B3C-2D4E6F8A0B1C}";
        private const string Guid2 = "{1F2E3D4C-5B6A-4798-8A9B-0C1D2E3F4A5B}";

        public DeviceTests()
        {
            StandIns.Register();
            // Indexes follow the order of attaching, SN-100 at 0 and SN-200 at 1, and the index
            // lookups below rely on that.
            SiDeviceStandIn.Attach("SN-100", "USB0", Guid1, "CANBUS", "1.2");
            SiDeviceStandIn.Attach("SN-200", "USB1", Guid2, "UART", "2.0");
        }

        public void Dispose()
        {
            SiDeviceStandIn.Detach("SN-100");
            SiDeviceStandIn.Detach("SN-200");
        }

        [Fact]
        public void UsbAdapterListsOpensAndExchanges()
        {
            CoSiDevice device = new CoSiDevice();
            Assert.Equal("SN-200", device.SerialByIndex(1));
            Assert.Equal("USB1", device.LinkNameByIndex(1));
            Assert.Equal(Guid1, (string) device.GUIDByIndex(0));
            // Opening with the other adapter's GUID is expected to fail, so the serial and the
            // GUID must belong to the same adapter.
            Assert.ThrowsAny<Exception>(() => device.Open("SN-200", Guid1, false));
            device.Open("SN-200", (string) device.GUIDByIndex(1), false);

            object sent = new byte[] { 0xA0, 0xA1, 1, 2, 3, 4, 5 };
            object answer = null;
            // Exchange is expected to echo the sent bytes into answer. Its third argument, 2,
            // names the pipe whose latest data GetPipeData returns.
            device.Exchange(0x40, 0, 2, ref sent, ref answer, 1.0);
            Assert.Equal(sent, answer);
            object items = null;
            // ExchangeEx on pipe 3 is expected to return 2 and to give, as items, the sent bytes
            // after the first two: 0xA0 and 0xA1 are dropped, leaving 1 to 5.
            Assert.Equal(2u, device.ExchangeEx(0x41, 0, 3, ref sent, 2, 2, ref items, 1.0));
            Assert.Equal(new byte[] { 1, 2, 3, 4, 5 }, items);
            object other = new byte[] { 9 };
            device.Exchange(0x40, 0, 2, ref other, ref answer, 1.0);
            // Each pipe keeps its own latest data: pipe 2 now holds the { 9 } just sent, and pipe
            // 3 still holds the data from ExchangeEx.
            Assert.Equal(new byte[] { 9 }, device.GetPipeData(2));
            Assert.Equal(sent, device.GetPipeData(3));
            device.Close();
        }

        [Fact]
        public void SmartCardAnswersOnAnOpenAdapter()
        {
            CoSiDevice device = new CoSiDevice();
            CoISO7816 card = new CoISO7816();
            Assert.False(card.IsDeviceSupported(device));
            device.Open("SN-100", Guid1, false);
            Assert.True(card.IsDeviceSupported(device));

            card.ColdReset();
            object command = new byte[] { 0x00, 0xA4, 0x04, 0x00 };
            object answer = null;
            uint length;
            // The card answers with the command followed by 90 00, returns the status word 0x9000
            // and reports a length of 6.
            Assert.Equal(0x9000, card.Exchange(ref command, ref answer, 500, out length));
            Assert.Equal(new byte[] { 0x00, 0xA4, 0x04, 0x00, 0x90, 0x00 }, answer);
            Assert.Equal(6u, length);
            device.Close();
        }

        [Fact]
        public void BusControlKeepsEachPortsByte()
        {
            CoSiDevice device = new CoSiDevice();
            CoBusControl bus = new CoBusControl();
            Assert.False(bus.IsDeviceSupported(device));
            device.Open("SN-100", Guid1, false);
            Assert.True(bus.IsDeviceSupported(device));

            bus.Initialize(0);
            bus.Initialize(1);
            // Update stores the new byte for the port and returns the byte stored before, which is
            // 0 after Initialize. Ports 0 and 1 keep separate values, and initializing port 0
            // again zeroes only that port.
            Assert.Equal(0, bus.Update(0, 0x5A));
            Assert.Equal(0, bus.Update(1, 0x0F));
            Assert.Equal(0x5A, bus.Update(0, 0xA5));
            bus.Initialize(0);
            Assert.Equal(0, bus.Update(0, 1));
            Assert.Equal(0x0F, bus.Update(1, 0));
            device.Close();
        }
    }
}
