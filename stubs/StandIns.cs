// Stand-in, not the real COM component: Windows COM and the adapters are not on these machines.
// Register() makes a caller's `new CoXxx()` under Mono return a COM wrapper over one of the
// stand-in objects in this folder; ConnectionPoint carries their events to advised sinks.
namespace PortAPILib.Stubs
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    public static class StandIns
    {
        /// <summary>
        /// Every stand-in created for a wrapper, keyed by the IUnknown the wrapper holds, so that
        /// Behind can find it again and none is collected while its wrapper lives.
        /// </summary>
        private static readonly Dictionary<IntPtr, object> created = new Dictionary<IntPtr, object>();

        private static readonly Stopwatch clock = Stopwatch.StartNew();

        /// <summary>
        /// Seconds since the stand-ins were loaded: the time stamp of their events.
        /// </summary>
        public static double Time
        {
            get { return clock.Elapsed.TotalSeconds; }
        }

        /// <summary>
        /// Mono creates a ComImport class through the callback that ExtensibleClassFactory keeps
        /// for that exact type, in its private static Hashtable "hashtable".
        /// </summary>
        public static void Register()
        {
            Hashtable callbacks = (Hashtable) typeof(ExtensibleClassFactory).GetField("hashtable", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            lock (callbacks)
            {
                Put(callbacks, typeof(CoComPortClass), () => new ComPortStandIn());
                Put(callbacks, typeof(CoSMCANUARTClass), () => new SmCanUartStandIn());
                Put(callbacks, typeof(Co1WireViaComPortClass), () => new OneWireStandIn());
                Put(callbacks, typeof(CoELM327Class), () => new Elm327StandIn());
                Put(callbacks, typeof(CoSiDeviceClass), () => new SiDeviceStandIn());
                Put(callbacks, typeof(CoISO7816Class), () => new Iso7816StandIn());
                Put(callbacks, typeof(CoBusControlClass), () => new BusControlStandIn());
                Put(callbacks, typeof(CoMCP2515Class), () => new Mcp2515StandIn());
                Put(callbacks, typeof(CoSiLoaderClass), () => new SiLoaderStandIn());
            }
        }

        /// <summary>
        /// The stand-in object behind a wrapper that `new CoXxx()` returned.
        /// </summary>
        public static T Behind<T>(object wrapper)
        {
            IntPtr unknown = Marshal.GetIUnknownForObject(wrapper);
            Marshal.Release(unknown);
            lock (created)
            {
                return (T) created[unknown];
            }
        }

        private static void Put(Hashtable callbacks, Type coclass, Func<object> create)
        {
            callbacks[coclass] = new ObjectCreationDelegate(outer =>
            {
                object standIn = create();
                IntPtr unknown = Marshal.GetIUnknownForObject(standIn);
                lock (created)
                {
                    created[unknown] = standIn;
                }
                return unknown;
            });
        }
    }

    /// <summary>
    /// A ComImport class with no interfaces of its own, for wrapping a managed object in a true
    /// COM wrapper. Its GUID names nothing registered.
    /// </summary>
    [ComImport, Guid("E113A3CF-9399-4E28-B282-5523CD641BBC")]
    internal class ComWrapper
    {
    }

    /// <summary>
    /// One connection point for one source interface: Advise keeps a sink under a new cookie,
    /// Unadvise drops it, and Raise calls the source interface on every kept sink.
    /// </summary>
    public class ConnectionPoint : IConnectionPoint
    {
        private readonly Dictionary<int, object> sinks = new Dictionary<int, object>();
        private readonly Type source;
        private int lastCookie;

        public ConnectionPoint(Type source)
        {
            this.source = source;
        }

        /// <summary>
        /// How many times a container handed this connection point out.
        /// </summary>
        public int Lookups { get; private set; }

        public int SinkCount
        {
            get
            {
                lock (this.sinks)
                {
                    return this.sinks.Count;
                }
            }
        }

        /// <summary>
        /// What FindConnectionPoint hands out: a true COM wrapper over this object, which is what
        /// the event providers release with Marshal.ReleaseComObject. Any other IID fails with
        /// CONNECT_E_NOCONNECTION.
        /// </summary>
        public IConnectionPoint Find(Guid riid)
        {
            if (riid != this.source.GUID)
            {
                throw new COMException("No connection point for " + riid, unchecked((int) 0x80040200));
            }
            this.Lookups++;
            IntPtr unknown = Marshal.GetIUnknownForObject(this);
            try
            {
                return (IConnectionPoint) Marshal.GetTypedObjectForIUnknown(unknown, typeof(ComWrapper));
            }
            finally
            {
                Marshal.Release(unknown);
            }
        }

        public void Raise<TSource>(Action<TSource> call)
        {
            object[] current;
            lock (this.sinks)
            {
                current = this.sinks.Values.ToArray();
            }
            foreach (object sink in current)
            {
                call((TSource) sink);
            }
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            lock (this.sinks)
            {
                pdwCookie = ++this.lastCookie;
                this.sinks.Add(pdwCookie, pUnkSink);
            }
        }

        public void Unadvise(int dwCookie)
        {
            lock (this.sinks)
            {
                this.sinks.Remove(dwCookie);
            }
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            pIID = this.source.GUID;
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            throw new NotSupportedException();
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotSupportedException();
        }
    }
}
