/*
 * Holds a COM event sink and a provider that keeps the source object as an
 * IConnectionPointContainer. Init requests the connection point for a fixed event interface ID and
 * creates an empty sink list, and Dispose unadvises every listed sink by its cookie before
 * releasing the connection point. The sink carries only its cookie.
 */
using System;
using System.Runtime.InteropServices;

namespace BluetoothFrameworkX
{
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IBFBluetoothAudioXEvents_SinkHelper : IBFBluetoothAudioXEvents
    {
        /// <summary>
        /// Cookie given back by Advise and passed to Unadvise; 0 until the sink is advised.
        /// </summary>
        public int m_dwCookie;

        internal IBFBluetoothAudioXEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }

    internal sealed partial class IBFBluetoothAudioXEvents_EventProvider
                            : IBFBluetoothAudioXEvents_Event, IDisposable
    {
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp;
            // Event interface ID for the connection point lookup, as 16 bytes in Guid's byte-array
            // constructor layout.
            Guid g = new Guid(new byte[] { 0x74, 0x83, 0xDC, 0x6A, 0x57, 0xD3, 0x26, 0x45, 0xB8, 0xD4, 0xD8, 0x64, 0xE3, 0x18, 0x69, 0x98 });
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out tmp);
            this.m_ConnectionPoint = tmp;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public IBFBluetoothAudioXEvents_EventProvider(Object objBFBluetoothAudioX)
        {
            // The cast throws InvalidCastException if the object lacks IConnectionPointContainer;
            // no lookup happens yet.
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)objBFBluetoothAudioX;
        }

        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Unadvises every sink still in the list and releases the connection point, leaving both
        /// fields null, so the next add looks the connection point up again.
        /// </summary>
        private void Finalize()
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) return;
                foreach (IBFBluetoothAudioXEvents_SinkHelper helper in m_aEventSinkHelpers) m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }
}
