// Stand-in for the native component's event side: the connection point container and its
// connection points. The real component cannot be had on these machines.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace BluetoothFrameworkX.Stubs
{
    /// <summary>
    /// Hands out connection points as COM objects, keeps the sinks advised on them by cookie and
    /// raises events on those sinks.
    /// </summary>
    public sealed class EventSource : IConnectionPointContainer
    {
        private readonly Dictionary<int, object> sinks = new Dictionary<int, object>();
        private int lastCookie;

        /// <summary>The interface IDs FindConnectionPoint was asked for, in order.</summary>
        public List<Guid> Requested { get; } = new List<Guid>();

        /// <summary>How many connection points were released to a reference count of zero.</summary>
        public int Released { get; private set; }

        public int AdvisedCount { get { return sinks.Count; } }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            Requested.Add(riid);
            IntPtr native = NativeConnectionPoint.Create(this, riid);
            ppCP = (IConnectionPoint)Marshal.GetObjectForIUnknown(native);
            Marshal.Release(native);
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Calls the named method of the event interface on every advised sink. Values that a sink
        /// writes to ref parameters come back in args.
        /// </summary>
        public void Raise(string method, params object[] args)
        {
            foreach (var entry in sinks.OrderBy(s => s.Key).ToList())
            {
                Type eventInterface = entry.Value.GetType().GetInterfaces().First(i => Requested.Contains(i.GUID));
                eventInterface.GetMethod(method).Invoke(entry.Value, args);
            }
        }

        internal int Advise(object sink)
        {
            sinks.Add(++lastCookie, sink);
            return lastCookie;
        }

        internal bool Unadvise(int cookie)
        {
            return sinks.Remove(cookie);
        }

        internal void OnReleased()
        {
            Released++;
        }
    }
}
