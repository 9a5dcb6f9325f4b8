// Stand-in, not the real COM component: a loopback CAN bus in place of the CAN controller. What is
// sent, or added as received, is queued when the filters of its identifier form let it pass.
namespace PortAPILib.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The CAN controller, for CoMCP2515Class.
    /// </summary>
    public class Mcp2515StandIn : IMCP2515
    {
        private readonly List<uint[]> standardFilters = new List<uint[]>();
        private readonly List<uint[]> extendedFilters = new List<uint[]>();
        private readonly List<Packet> received = new List<Packet>();

        public double Baudrate { get; set; }

        public uint RxPacketCount
        {
            get
            {
                lock (this.received)
                {
                    return (uint) this.received.Count;
                }
            }
        }

        [IndexerName("FiltersCount")]
        public uint this[bool extendedID]
        {
            get
            {
                lock (this.received)
                {
                    return (uint) this.Filters(extendedID).Count;
                }
            }
        }

        public bool IsBaudrateSupported(double value)
        {
            return value > 0 && value <= 1000000;
        }

        public void AddPacket(byte portIndex, uint id, bool extendedID, bool rtr, ref object data, double timestamp)
        {
            this.Receive(id, extendedID, rtr, (byte[]) data);
        }

        public void SendPacket(uint id, bool extendedID, bool rtr, ref object data, bool waitForCompletion, double timeout)
        {
            this.Receive(id, extendedID, rtr, (byte[]) data);
        }

        public void SendISOTPPacket(uint targetID, uint sourceID, bool extendedID, byte sID, ref object data, bool waitForCompletion, double timeout)
        {
            this.Receive(targetID, extendedID, false, new[] { sID }.Concat((byte[]) data).ToArray());
        }

        public object get_Filters(bool extendedID, uint filterIndex)
        {
            lock (this.received)
            {
                return this.Filters(extendedID)[(int) filterIndex].Clone();
            }
        }

        public void AddFilter(bool extendedID, uint mask, uint value)
        {
            lock (this.received)
            {
                this.Filters(extendedID).Add(new[] { mask, value });
            }
        }

        public void DeleteFilter(bool extendedID, uint mask, uint value)
        {
            lock (this.received)
            {
                List<uint[]> filters = this.Filters(extendedID);
                int index = filters.FindIndex(filter => filter[0] == mask && filter[1] == value);
                if (index >= 0)
                {
                    filters.RemoveAt(index);
                }
            }
        }

        public void DeleteFilters(bool extendedID)
        {
            lock (this.received)
            {
                this.Filters(extendedID).Clear();
            }
        }

        public void PopRxPacket(out uint id, out bool extendedID, out bool rtr, out object data, out byte filterIndex)
        {
            lock (this.received)
            {
                if (this.received.Count == 0)
                {
                    throw new COMException("No packet has been received");
                }
                Packet packet = this.received[0];
                this.received.RemoveAt(0);
                id = packet.Id;
                extendedID = packet.ExtendedID;
                rtr = packet.Rtr;
                data = packet.Data;
                filterIndex = packet.FilterIndex;
            }
        }

        public object PopRxPacketsByID(uint id, bool extendedID)
        {
            lock (this.received)
            {
                Packet[] matching = this.received.Where(packet => packet.Id == id && packet.ExtendedID == extendedID).ToArray();
                this.received.RemoveAll(matching.Contains);
                return matching.Select(packet => (object) packet.Data).ToArray();
            }
        }

        public void ClearRxPackets()
        {
            lock (this.received)
            {
                this.received.Clear();
            }
        }

        public void Reset()
        {
            lock (this.received)
            {
                this.received.Clear();
                this.standardFilters.Clear();
                this.extendedFilters.Clear();
            }
        }

        private List<uint[]> Filters(bool extendedID)
        {
            return extendedID ? this.extendedFilters : this.standardFilters;
        }

        /// <summary>
        /// A packet passes when its form has no filters, or through the first filter whose value
        /// its id matches in every bit of the filter's mask.
        /// </summary>
        private void Receive(uint id, bool extendedID, bool rtr, byte[] data)
        {
            lock (this.received)
            {
                List<uint[]> filters = this.Filters(extendedID);
                int filterIndex = filters.FindIndex(filter => (id & filter[0]) == (filter[1] & filter[0]));
                if (filters.Count == 0 || filterIndex >= 0)
                {
                    this.received.Add(new Packet { Id = id, ExtendedID = extendedID, Rtr = rtr, Data = data, FilterIndex = (byte) Math.Max(filterIndex, 0) });
                }
            }
        }

        private class Packet
        {
            public uint Id;
            public bool ExtendedID;
            public bool Rtr;
            public byte[] Data;
            public byte FilterIndex;
        }
    }
}
