// Stand-in, not the real COM component: USB adapters that echo what they are sent, a smart card
// that echoes its command with a success status, and a bus controller that keeps each port's byte.
namespace PortAPILib.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// The USB adapters, for CoSiDeviceClass. The attached adapters are the host's, shared by
    /// every device object; Attach and Detach plug one in and pull it out.
    /// </summary>
    public class SiDeviceStandIn : CoSiDevice, IConnectionPointContainer
    {
        private static readonly List<string[]> attached = new List<string[]>();
        private static readonly List<SiDeviceStandIn> devices = new List<SiDeviceStandIn>();
        private readonly Dictionary<ushort, byte[]> pipes = new Dictionary<ushort, byte[]>();
        private string openSerial;

        public SiDeviceStandIn()
        {
            lock (attached)
            {
                devices.Add(this);
            }
        }

#pragma warning disable 67
        // CoSiDevice declares these; a caller reaches the stand-in's events through Events.
        public event _ISiDeviceEvents_OnDeviceArrivalEventHandler OnDeviceArrival;
        public event _ISiDeviceEvents_OnDeviceRemovedEventHandler OnDeviceRemoved;
        public event _ISiDeviceEvents_OnOpenedDeviceRemovedEventHandler OnOpenedDeviceRemoved;
        public event _ISiDeviceEvents_OnOpenedDeviceArrivalEventHandler OnOpenedDeviceArrival;
        public event _ISiDeviceEvents_OnUploadFirmwareEventHandler OnUploadFirmware;
#pragma warning restore 67

        public ConnectionPoint Events { get; } = new ConnectionPoint(typeof(_ISiDeviceEvents));

        public bool IsOpen
        {
            get { return this.openSerial != null; }
        }

        /// <summary>
        /// Plugs an adapter in; every device object is told, and one that had it open is told that
        /// it is back.
        /// </summary>
        public static void Attach(string serial, string linkName, string guid, string deviceType, string version)
        {
            SiDeviceStandIn[] current;
            lock (attached)
            {
                attached.Add(new[] { serial, linkName, guid, deviceType, version });
                current = devices.ToArray();
            }
            foreach (SiDeviceStandIn device in current)
            {
                device.Events.Raise<_ISiDeviceEvents>(sink => sink.OnDeviceArrival(deviceType, linkName, version));
                if (device.openSerial == serial)
                {
                    device.Events.Raise<_ISiDeviceEvents>(sink => sink.OnOpenedDeviceArrival(device));
                }
            }
        }

        public static void Detach(string serial)
        {
            string[] adapter;
            SiDeviceStandIn[] current;
            lock (attached)
            {
                adapter = attached.First(a => a[0] == serial);
                attached.Remove(adapter);
                current = devices.ToArray();
            }
            foreach (SiDeviceStandIn device in current)
            {
                device.Events.Raise<_ISiDeviceEvents>(sink => sink.OnDeviceRemoved(adapter[1]));
                if (device.openSerial == serial)
                {
                    device.Events.Raise<_ISiDeviceEvents>(sink => sink.OnOpenedDeviceRemoved(device));
                }
            }
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            ppCP = this.Events.Find(riid);
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            // This stub throws NotSupportedException here, whereas a COM connection point
            // container returns an enumerator over its connection points.
            throw new NotSupportedException();
        }

        public string SerialByIndex(uint index)
        {
            return Adapter(index)[0];
        }

        public string LinkNameByIndex(uint index)
        {
            return Adapter(index)[1];
        }

        public object GUIDByIndex(uint index)
        {
            return Adapter(index)[2];
        }

        public void Open(string serial, string guid, bool waitDevice)
        {
            lock (attached)
            {
                if (!attached.Any(a => a[0] == serial && string.Equals(a[2], guid, StringComparison.OrdinalIgnoreCase)))
                {
                    throw new COMException("No adapter " + serial + " " + guid + " is attached");
                }
            }
            this.openSerial = serial;
        }

        public void Close()
        {
            this.openSerial = null;
        }

        public void Exchange(byte bRequest, ushort wValue, ushort wIndex, ref object data, ref object rxData, double rxTimeout)
        {
            rxData = this.Send(wIndex, data);
        }

        public uint ExchangeEx(byte bRequest, ushort wValue, ushort wIndex, ref object data, ushort additionalHeaderSize, ushort readItemSize, ref object rxData, double rxTimeout)
        {
            byte[] answer = this.Send(wIndex, data).Skip(additionalHeaderSize).ToArray();
            rxData = answer;
            return (uint) (answer.Length / readItemSize);
        }

        public object GetPipeData(byte pipeIndex)
        {
            lock (this.pipes)
            {
                byte[] data;
                return this.pipes.TryGetValue(pipeIndex, out data) ? data : new byte[0];
            }
        }

        private static string[] Adapter(uint index)
        {
            lock (attached)
            {
                return attached[(int) index];
            }
        }

        private byte[] Send(ushort wIndex, object data)
        {
            byte[] bytes = (byte[]) data;
            lock (this.pipes)
            {
                this.pipes[wIndex] = bytes;
            }
            return bytes;
        }
    }

    /// <summary>
    /// The smart card, for CoISO7816Class: once powered, it answers each command with the command
    /// itself and the status word 90 00.
    /// </summary>
    public class Iso7816StandIn : IISO7816
    {
        private bool powered;

        public bool IsDeviceSupported(CoSiDevice Device)
        {
            return Device is SiDeviceStandIn adapter && adapter.IsOpen;
        }

        public void ColdReset()
        {
            this.powered = true;
        }

        public ushort Exchange(ref object txData, ref object rxData, ushort timeout, out uint receivedLength)
        {
            if (!this.powered)
            {
                throw new COMException("The card is not powered");
            }
            byte[] answer = ((byte[]) txData).Concat(new byte[] { 0x90, 0x00 }).ToArray();
            rxData = answer;
            receivedLength = (uint) answer.Length;
            return 0x9000;
        }
    }

    /// <summary>
    /// The bus controller, for CoBusControlClass: one byte per port index.
    /// </summary>
    public class BusControlStandIn : IBusControl
    {
        private readonly byte[] ports = new byte[256];

        public bool IsDeviceSupported(CoSiDevice Device)
        {
            return Device is SiDeviceStandIn adapter && adapter.IsOpen;
        }

        public void Initialize(byte portIndex)
        {
            this.ports[portIndex] = 0;
        }

        public byte Update(byte portIndex, byte inValue)
        {
            byte before = this.ports[portIndex];
            this.ports[portIndex] = inValue;
            return before;
        }
    }
}
