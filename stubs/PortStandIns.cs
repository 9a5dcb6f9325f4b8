// Stand-in, not the real COM component: loopback ports in place of the serial, UART, 1-Wire and
// OBD adapters. What a port is sent lands in its own receive buffer.
namespace PortAPILib.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// The IUART part that the serial port and the UART share: a loopback receive buffer and the
    /// settings.
    /// </summary>
    public class UartStandIn : IUART
    {
        private readonly List<byte> received = new List<byte>();
        private bool txLineBreak;
        private double lineBreakChanged;
        private double previousLineBreakChanged;

        public bool IsOpen { get; protected set; }

        public double Baudrate { get; set; }

        public double RealBaudrate
        {
            get { return this.Baudrate; }
        }

        public double TxDelay { get; set; }

        public uint RxDataLength
        {
            get
            {
                lock (this.received)
                {
                    return (uint) this.received.Count;
                }
            }
        }

        public bool TxLineBreak
        {
            get
            {
                return this.txLineBreak;
            }
            set
            {
                this.txLineBreak = value;
                this.previousLineBreakChanged = this.lineBreakChanged;
                this.lineBreakChanged = StandIns.Time;
            }
        }

        public double GetBreakOnOffTime()
        {
            return this.lineBreakChanged - this.previousLineBreakChanged;
        }

        public void ClearRxData()
        {
            lock (this.received)
            {
                this.received.Clear();
            }
        }

        public object ReadData(uint length, double timeout)
        {
            lock (this.received)
            {
                int count = (int) Math.Min(length, (uint) this.received.Count);
                byte[] data = this.received.Take(count).ToArray();
                this.received.RemoveRange(0, count);
                return data;
            }
        }

        public uint WriteData(object data)
        {
            byte[] bytes = (byte[]) data;
            lock (this.received)
            {
                this.received.AddRange(bytes);
            }
            this.Received(bytes);
            return (uint) bytes.Length;
        }

        protected virtual void Received(byte[] bytes)
        {
        }
    }

    /// <summary>
    /// The serial port, for CoComPortClass.
    /// </summary>
    public class ComPortStandIn : UartStandIn, IComPort, IConnectionPointContainer
    {
        private readonly List<object> separators = new List<object>();

        public ConnectionPoint Events { get; } = new ConnectionPoint(typeof(_IComPortEvents));

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            ppCP = this.Events.Find(riid);
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotSupportedException();
        }

        public void Open(byte portIndex, double portBaudrate)
        {
            this.Baudrate = portBaudrate;
            this.IsOpen = true;
        }

        public void Close()
        {
            this.IsOpen = false;
        }

        public void Purge(uint flags)
        {
            this.ClearRxData();
        }

        public uint PortEvents_AddReceiveSeparatorSequence(object separatorSequence, object separatorMask, bool flushEmptySequenceData)
        {
            this.separators.Add(separatorSequence);
            return (uint) (this.separators.Count - 1);
        }

        public void PortEvents_ClearReceiveSeparatorSequences()
        {
            this.separators.Clear();
        }

        protected override void Received(byte[] bytes)
        {
            double time = StandIns.Time;
            this.Events.Raise<_IComPortEvents>(sink => sink.OnDataReceived(bytes, (uint) bytes.Length, false, time));
        }
    }

    /// <summary>
    /// The UART, for CoSMCANUARTClass: every transmit mode is sent the same way.
    /// </summary>
    public class SmCanUartStandIn : UartStandIn, ISMCANUART
    {
        public void Open()
        {
            this.IsOpen = true;
        }

        public void Close()
        {
            this.IsOpen = false;
        }

        public uint WriteDataEx(SMCANUART_TxMode txMode, object data)
        {
            return this.WriteData(data);
        }
    }

    /// <summary>
    /// The 1-Wire bus behind a serial port, for Co1WireViaComPortClass: one device answers the
    /// presence pulse while the port is open, and what is written is read back.
    /// </summary>
    public class OneWireStandIn : I1WireViaComPort, IConnectionPointContainer
    {
        private readonly UartStandIn line = new UartStandIn();
        private bool open;

        public ConnectionPoint Events { get; } = new ConnectionPoint(typeof(_I1WireEvents));

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            ppCP = this.Events.Find(riid);
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotSupportedException();
        }

        public bool Reset()
        {
            if (this.open)
            {
                this.Events.Raise<_I1WireEvents>(sink => sink.OnDevicePresent(true));
            }
            return this.open;
        }

        public void WriteData(object data)
        {
            this.line.WriteData(data);
        }

        public object ReadData(uint Count)
        {
            return this.line.ReadData(Count, 0);
        }

        public void OpenPort(byte portIndex)
        {
            this.open = true;
        }

        public void ClosePort()
        {
            this.open = false;
        }
    }

    /// <summary>
    /// The OBD adapter, for CoELM327Class: each command sent comes back as the next monitor data
    /// item.
    /// </summary>
    public class Elm327StandIn : IELM327, IConnectionPointContainer
    {
        private readonly List<object> items = new List<object>();

        public bool IsOpen { get; private set; }

        public ConnectionPoint Events { get; } = new ConnectionPoint(typeof(_IELM327Events));

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            ppCP = this.Events.Find(riid);
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotSupportedException();
        }

        public void Open(byte portIndex)
        {
            this.IsOpen = true;
        }

        public void Close()
        {
            this.IsOpen = false;
        }

        public bool SendCommand(string command, bool acceptableCommand, bool waitUserPromptAfter, bool forceSending, double timeout)
        {
            if (string.IsNullOrEmpty(command))
            {
                return false;
            }
            lock (this.items)
            {
                this.items.Add(command);
            }
            double time = StandIns.Time;
            this.Events.Raise<_IELM327Events>(sink => sink.OnMonitorDataReceived(command, time));
            return true;
        }

        public void ClearReceivedData()
        {
            this.ClearMonitorData();
        }

        public object get_MonitorDataItems(uint index, bool itemAutoDeleting)
        {
            lock (this.items)
            {
                object item = this.items[(int) index];
                if (itemAutoDeleting)
                {
                    this.items.RemoveAt((int) index);
                }
                return item;
            }
        }

        public void ClearMonitorData()
        {
            lock (this.items)
            {
                this.items.Clear();
            }
        }
    }
}
