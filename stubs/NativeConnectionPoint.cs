// Stand-in for a native connection point: an IUnknown/IConnectionPoint vtable in unmanaged memory,
// so that the interop's event providers get a real COM object that Marshal.ReleaseComObject accepts.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace BluetoothFrameworkX.Stubs
{
    /// <summary>
    /// Builds COM objects in unmanaged memory that share one vtable of managed delegates, keeps
    /// each object's state in a static map keyed by its pointer, and passes Advise and Unadvise on
    /// to the EventSource that created it.
    /// </summary>
    internal static class NativeConnectionPoint
    {
        private const int S_OK = 0;
        private const int E_NOINTERFACE = unchecked((int)0x80004002);
        private const int E_NOTIMPL = unchecked((int)0x80004001);
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        private static readonly Guid IID_IUnknown = new Guid("00000000-0000-0000-C000-000000000046");
        private static readonly Guid IID_IConnectionPoint = new Guid("B196B286-BAB4-101A-B69C-00AA00341D07");

        private delegate int QueryInterfaceFn(IntPtr self, ref Guid riid, out IntPtr ppv);
        private delegate int RefCountFn(IntPtr self);
        private delegate int GetConnectionInterfaceFn(IntPtr self, out Guid iid);
        private delegate int OutPointerFn(IntPtr self, out IntPtr result);
        private delegate int AdviseFn(IntPtr self, IntPtr sink, out int cookie);
        private delegate int UnadviseFn(IntPtr self, int cookie);

        private sealed class State
        {
            public EventSource Source;
            public Guid Iid;
            public int References;
        }

        private static readonly Dictionary<IntPtr, State> objects = new Dictionary<IntPtr, State>();
        // The delegates stay referenced here for as long as the process runs, so their function
        // pointers stay valid.
        private static readonly Delegate[] methods =
        {
            new QueryInterfaceFn(QueryInterface),
            new RefCountFn(AddRef),
            new RefCountFn(Release),
            new GetConnectionInterfaceFn(GetConnectionInterface),
            new OutPointerFn(NotImplemented),
            new AdviseFn(Advise),
            new UnadviseFn(Unadvise),
            new OutPointerFn(NotImplemented),
        };
        private static readonly IntPtr vtable = BuildVtable();

        private static IntPtr BuildVtable()
        {
            IntPtr table = Marshal.AllocHGlobal(IntPtr.Size * methods.Length);
            for (int i = 0; i < methods.Length; i++)
            {
                Marshal.WriteIntPtr(table, i * IntPtr.Size, Marshal.GetFunctionPointerForDelegate(methods[i]));
            }
            return table;
        }

        /// <summary>
        /// Returns a new connection point holding one reference, which the caller owns.
        /// </summary>
        internal static IntPtr Create(EventSource source, Guid iid)
        {
            IntPtr self = Marshal.AllocHGlobal(IntPtr.Size);
            Marshal.WriteIntPtr(self, vtable);
            lock (objects)
            {
                objects.Add(self, new State { Source = source, Iid = iid, References = 1 });
            }
            return self;
        }

        private static State Of(IntPtr self)
        {
            lock (objects)
            {
                return objects[self];
            }
        }

        private static int QueryInterface(IntPtr self, ref Guid riid, out IntPtr ppv)
        {
            if (riid == IID_IUnknown || riid == IID_IConnectionPoint)
            {
                AddRef(self);
                ppv = self;
                return S_OK;
            }
            ppv = IntPtr.Zero;
            return E_NOINTERFACE;
        }

        private static int AddRef(IntPtr self)
        {
            return ++Of(self).References;
        }

        private static int Release(IntPtr self)
        {
            State state = Of(self);
            if (--state.References == 0)
            {
                state.Source.OnReleased();
            }
            return state.References;
        }

        private static int GetConnectionInterface(IntPtr self, out Guid iid)
        {
            iid = Of(self).Iid;
            return S_OK;
        }

        /// <summary>
        /// Fills both the GetConnectionPointContainer and the EnumConnections slots, so this stub
        /// answers E_NOTIMPL for both, where a real connection point returns its container and an
        /// enumerator of its connections.
        /// </summary>
        private static int NotImplemented(IntPtr self, out IntPtr result)
        {
            result = IntPtr.Zero;
            return E_NOTIMPL;
        }

        private static int Advise(IntPtr self, IntPtr sink, out int cookie)
        {
            cookie = Of(self).Source.Advise(Marshal.GetObjectForIUnknown(sink));
            return S_OK;
        }

        private static int Unadvise(IntPtr self, int cookie)
        {
            return Of(self).Source.Unadvise(cookie) ? S_OK : CONNECT_E_NOCONNECTION;
        }
    }
}
