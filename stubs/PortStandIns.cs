// Stand-in, not the real COM component: loopback ports in place of the serial, UART, 1-Wire and
// OBD adapters. What a port is sent lands in its own receive buffer.
namespace PortAPILib.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// The IUART part that the serial port and the UART share: a loopback receive buffer and the
    /// settings.
    /// </summary>
    public class UartStandIn : IUART
    {
        private readonly List<byte> received = new List<byte>();
        private readonly Stopwatch clock = Stopwatch.StartNew();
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
                this.lineBreakChanged = this.clock.Elapsed.TotalSeconds;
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
        private readonly Stopwatch clock = Stopwatch.StartNew();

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
            double time = this.clock.Elapsed.TotalSeconds;
            this.Events.Raise<_IComPortEvents>(sink => sink.OnDataReceived(bytes, (uint) bytes.Length, false, time));
        }
    }
}
