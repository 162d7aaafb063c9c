/*
 * Pairs a COM event sink with a provider that holds the source object as an
 * IConnectionPointContainer. Init looks up the connection point for a fixed event interface ID and
 * starts an empty sink list; Dispose unadvises each listed sink by its cookie, then releases the
 * connection point. The sink shown carries only its cookie.
 */
using System;
using System.Runtime.InteropServices;

namespace BluetoothFrameworkX
{
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IBFAPIInfoXEvents_SinkHelper : IBFAPIInfoXEvents
    {
        /// <summary>
        /// Cookie from Advise, later given to Unadvise; stays 0 until the sink is advised.
        /// </summary>
        public int m_dwCookie;

        internal IBFAPIInfoXEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }

    internal sealed partial class IBFAPIInfoXEvents_EventProvider
                            : IBFAPIInfoXEvents_Event, IDisposable
    {
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp;
            // Interface ID whose connection point is requested, as 16 bytes in the layout the Guid
            // byte-array constructor reads.
            Guid g = new Guid(new byte[] { 0xdb, 0x11, 0xce, 0x1c, 0xAF, 0xD4, 0x5B, 0x4e, 0x89, 0xB7, 0x1B, 0x45, 0x2C, 0x3f, 0x74, 0xfd });
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out tmp);
            this.m_ConnectionPoint = tmp;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public IBFAPIInfoXEvents_EventProvider(Object objBFAPIInfo)
        {
            // Throws InvalidCastException if the object is not an IConnectionPointContainer; the
            // connection point is not looked up here.
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)objBFAPIInfo;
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
                foreach (IBFAPIInfoXEvents_SinkHelper helper in m_aEventSinkHelpers) m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }
}
