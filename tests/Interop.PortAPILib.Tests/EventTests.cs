namespace PortAPILib.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Xml;
    using PortAPILib.Stubs;
    using Xunit;

    /// <summary>
    /// The event providers. Each one is built on the stand-in behind the caller's coclass, as the
    /// .NET Framework runtime builds it on the COM object; `+=` on a coclass aborts Mono.
    /// </summary>
    public class EventTests
    {
        private const string Guid1 = "{6A8B7C2E-0D1F-4E5A-9B3C-2D4E6F8A0B1C}";

        public EventTests()
        {
            StandIns.Register();
        }

        [Fact]
        public void SerialPortTellsOfReceivedData()
        {
            CoComPort port = new CoComPort();
            _IComPortEvents_EventProvider events = new _IComPortEvents_EventProvider(StandIns.Behind<ComPortStandIn>(port));
            List<object[]> seen = new List<object[]>();
            // The time stamp comes from StandIns.Time and differs on every run, so it is left out
            // of what is recorded.
            _IComPortEvents_OnDataReceivedEventHandler handler = (data, count, elmCommand, time) => seen.Add(new[] { data, count, elmCommand });
            events.OnDataReceived += handler;
            // A write to the loopback port raises OnDataReceived at once with the bytes written,
            // their count and false.
            port.WriteData(new byte[] { 0x31, 0x32 });
            events.OnDataReceived -= handler;
            // This write comes after the handler is removed, so only the first write should be
            // recorded.
            port.WriteData(new byte[] { 0x33 });
            Assert.Equal(new[] { new object[] { new byte[] { 0x31, 0x32 }, 2u, false } }, seen);
        }

        [Fact]
        public void ObdAdapterTellsOfMonitorData()
        {
            CoELM327 adapter = new CoELM327();
            _IELM327Events_EventProvider events = new _IELM327Events_EventProvider(StandIns.Behind<Elm327StandIn>(adapter));
            List<object> seen = new List<object>();
            _IELM327Events_OnMonitorDataReceivedEventHandler handler = (data, time) => seen.Add(data);
            events.OnMonitorDataReceived += handler;
            // The command text itself comes back as the monitor data.
            adapter.SendCommand("ATI", true, false, false, 1.0);
            events.OnMonitorDataReceived -= handler;
            adapter.SendCommand("ATZ", true, false, false, 1.0);
            Assert.Equal(new object[] { "ATI" }, seen);
        }

        [Fact]
        public void UsbAdapterTellsOfArrivalRemovalAndUploadProgress()
        {
            CoSiDevice device = new CoSiDevice();
            SiDeviceStandIn standIn = StandIns.Behind<SiDeviceStandIn>(device);
            _ISiDeviceEvents_EventProvider events = new _ISiDeviceEvents_EventProvider(standIn);
            List<string> seen = new List<string>();
            _ISiDeviceEvents_OnDeviceArrivalEventHandler arrival = (type, port, version) => seen.Add("arrival " + type + " " + port + " " + version);
            _ISiDeviceEvents_OnDeviceRemovedEventHandler removed = port => seen.Add("removed " + port);
            _ISiDeviceEvents_OnOpenedDeviceRemovedEventHandler openedRemoved = sender => seen.Add("opened removed " + (sender == standIn));
            _ISiDeviceEvents_OnOpenedDeviceArrivalEventHandler openedArrival = sender => seen.Add("opened arrival " + (sender == standIn));
            _ISiDeviceEvents_OnUploadFirmwareEventHandler upload = progress => seen.Add("upload " + progress);
            events.OnDeviceArrival += arrival;
            events.OnDeviceRemoved += removed;
            events.OnOpenedDeviceRemoved += openedRemoved;
            events.OnOpenedDeviceArrival += openedArrival;
            events.OnUploadFirmware += upload;

            SiDeviceStandIn.Attach("SN-100", "USB0", Guid1, "CANBUS", "1.2");
            device.Open("SN-100", Guid1, false);
            SiDeviceStandIn.Detach("SN-100");
            SiDeviceStandIn.Attach("SN-100", "USB0", Guid1, "CANBUS", "1.2");
            // None of these calls reports upload progress, so the test raises it directly on the
            // connection point.
            standIn.Events.Raise<_ISiDeviceEvents>(sink => sink.OnUploadFirmware(42));
            Assert.Equal(new[] { "arrival CANBUS USB0 1.2", "removed USB0", "opened removed True", "arrival CANBUS USB0 1.2", "opened arrival True", "upload 42" }, seen);

            events.OnDeviceArrival -= arrival;
            events.OnDeviceRemoved -= removed;
            events.OnOpenedDeviceRemoved -= openedRemoved;
            events.OnOpenedDeviceArrival -= openedArrival;
            events.OnUploadFirmware -= upload;
            // This detach also restores the shared adapter list, since this class has no Dispose.
            SiDeviceStandIn.Detach("SN-100");
            // Raised after every handler is removed; the count staying at 6 shows that none of
            // them still runs.
            standIn.Events.Raise<_ISiDeviceEvents>(sink => sink.OnUploadFirmware(43));
            Assert.Equal(6, seen.Count);
            device.Close();
        }

        [Fact]
        public void LoaderTellsOfProgress()
        {
            XmlDocument document = new XmlDocument();
            document.LoadXml("<firmware start=\"0\">00FF</firmware>");
            CoSiLoader loader = new CoSiLoader();
            _ISiLoaderEvents_EventProvider events = new _ISiLoaderEvents_EventProvider(StandIns.Behind<SiLoaderStandIn>(loader));
            List<string> seen = new List<string>();
            _ISiLoaderEvents_OnChangeProgressEventHandler handler = (percent, statusText) => seen.Add(percent + " " + statusText);
            events.OnChangeProgress += handler;
            // The upload only runs on a connected loader, and it reports 0 and then 100, each with
            // its status text.
            loader.Connect(default(SIInterfaceType), "", default(SIProtocolType));
            loader.UploadFirmware(new XmlNodeStandIn(document.DocumentElement), null);
            events.OnChangeProgress -= handler;
            // Erasing after the handler is removed adds nothing to what was seen.
            loader.EraseDevice(default(SIInterfaceType), "", default(SIProtocolType));
            Assert.Equal(new[] { "0 Uploading", "100 Uploaded" }, seen);
        }

        [Fact]
        public void OneWireTellsOfAPresentDevice()
        {
            Co1WireViaComPort wire = new Co1WireViaComPort();
            _I1WireEvents_EventProvider events = new _I1WireEvents_EventProvider(StandIns.Behind<OneWireStandIn>(wire));
            List<object> seen = new List<object>();
            _I1WireEvents_OnDevicePresentEventHandler handler = x => seen.Add(x);
            events.OnDevicePresent += handler;
            // Reset raises OnDevicePresent only while the port is open, so the port is opened
            // first. The second Reset, after the removal, still raises the event but reaches no
            // handler.
            wire.OpenPort(1);
            wire.Reset();
            events.OnDevicePresent -= handler;
            wire.Reset();
            Assert.Equal(new object[] { true }, seen);
        }

        [Fact]
        public void AHandlerAddedTwiceRunsTwiceAndRemovingAnUnknownOneChangesNothing()
        {
            CoComPort port = new CoComPort();
            ComPortStandIn standIn = StandIns.Behind<ComPortStandIn>(port);
            _IComPortEvents_EventProvider events = new _IComPortEvents_EventProvider(standIn);
            int calls = 0;
            _IComPortEvents_OnDataReceivedEventHandler handler = (data, count, elmCommand, time) => calls++;
            // Removing a handler that was never added is expected to do nothing and not throw.
            events.OnDataReceived -= handler;
            events.OnDataReceived += handler;
            events.OnDataReceived += handler;
            // A new lambda is a different delegate, so removing it leaves both copies of handler
            // attached, and the 100 is never added.
            events.OnDataReceived -= (data, count, elmCommand, time) => calls += 100;
            port.WriteData(new byte[] { 1 });
            Assert.Equal(2, calls);
            // Each removal takes off one copy: the next write gives one call, then the write after
            // the second removal gives none.
            events.OnDataReceived -= handler;
            port.WriteData(new byte[] { 1 });
            Assert.Equal(3, calls);
            events.OnDataReceived -= handler;
            port.WriteData(new byte[] { 1 });
            // SinkCount 0 shows that every sink was unadvised, and Lookups 1 shows that the point
            // was fetched once for both adds.
            Assert.Equal(new[] { 3, 0, 1 }, new[] { calls, standIn.Events.SinkCount, standIn.Events.Lookups });
            // With no handler left the provider let the point go, so this add fetches it again.
            events.OnDataReceived += handler;
            Assert.Equal(2, standIn.Events.Lookups);
        }

        [Fact]
        public void UsbEventsShareOneListAndTheConnectionPointGoesWithTheLastSinkOfAll()
        {
            SiDeviceStandIn standIn = StandIns.Behind<SiDeviceStandIn>(new CoSiDevice());
            _ISiDeviceEvents_EventProvider events = new _ISiDeviceEvents_EventProvider(standIn);
            List<string> seen = new List<string>();
            _ISiDeviceEvents_OnDeviceRemovedEventHandler removed = port => seen.Add("removed " + port);
            _ISiDeviceEvents_OnUploadFirmwareEventHandler upload = progress => seen.Add("upload " + progress);
            events.OnDeviceRemoved += removed;
            events.OnUploadFirmware += upload;
            // OnDeviceRemoved and OnUploadFirmware go through one connection point, so the removed
            // handler is skipped while the other one still runs.
            events.OnDeviceRemoved -= removed;
            standIn.Events.Raise<_ISiDeviceEvents>(sink => sink.OnDeviceRemoved("USB0"));
            standIn.Events.Raise<_ISiDeviceEvents>(sink => sink.OnUploadFirmware(50));
            Assert.Equal(new[] { "upload 50" }, seen);
            // The upload handler still holds the point, so adding the removed handler again does
            // not look it up.
            events.OnDeviceRemoved += removed;
            Assert.Equal(1, standIn.Events.Lookups);

            // Once both handlers are removed no sink is left; only then does the provider drop the
            // point, and the next add fetches it, raising Lookups to 2.
            events.OnUploadFirmware -= upload;
            events.OnDeviceRemoved -= removed;
            Assert.Equal(0, standIn.Events.SinkCount);
            events.OnDeviceRemoved += removed;
            Assert.Equal(2, standIn.Events.Lookups);
            events.Dispose();
        }

        [Fact]
        public void DisposeDetachesEverySink()
        {
            CoComPort port = new CoComPort();
            ComPortStandIn standIn = StandIns.Behind<ComPortStandIn>(port);
            _IComPortEvents_EventProvider events = new _IComPortEvents_EventProvider(standIn);
            int calls = 0;
            events.OnDataReceived += (data, count, elmCommand, time) => calls++;
            events.OnDataReceived += (data, count, elmCommand, time) => calls++;
            // Dispose unadvises both sinks at once, so the write that follows reaches no handler.
            events.Dispose();
            port.WriteData(new byte[] { 1 });
            Assert.Equal(new[] { 0, 0 }, new[] { calls, standIn.Events.SinkCount });
            // A second Dispose is expected to do nothing. The provider still takes a handler after
            // it, fetching the point a second time.
            events.Dispose();
            events.OnDataReceived += (data, count, elmCommand, time) => calls++;
            port.WriteData(new byte[] { 1 });
            Assert.Equal(new[] { 1, 2 }, new[] { calls, standIn.Events.Lookups });
        }

        [Fact]
        public void AContainerWithoutTheSourceMakesTheAddFail()
        {
            _IComPortEvents_EventProvider events = new _IComPortEvents_EventProvider(StandIns.Behind<Elm327StandIn>(new CoELM327()));
            COMException error = Assert.Throws<COMException>(() => events.OnDataReceived += (data, count, elmCommand, time) => { });
            // The COMException from ConnectionPoint.Find carries CONNECT_E_NOCONNECTION,
            // 0x80040200, and reaches the caller of +=.
            Assert.Equal(unchecked((int) 0x80040200), error.ErrorCode);
            // A second add is also expected to throw, so the failed add does not leave the
            // provider in a state that skips the lookup.
            Assert.Throws<COMException>(() => events.OnDataReceived += (data, count, elmCommand, time) => { });
        }
    }
}
