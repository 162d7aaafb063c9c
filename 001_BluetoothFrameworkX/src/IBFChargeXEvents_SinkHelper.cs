/*
 * Holds the pieces for subscribing to a COM object's outgoing events. The sink object carries the
 * cookie from its advise. The provider finds the connection point in the container when needed
 * and, when disposed, unadvises the listed sinks and releases the connection point. Both of the
 * provider's connection fields stay null until Init runs.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
namespace BluetoothFrameworkX
{
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IBFChargeXEvents_SinkHelper : IBFChargeXEvents
    {
        /// <summary>
        /// Cookie returned by Advise; Unadvise needs it to detach this sink.
        /// </summary>
        public int m_dwCookie;
        internal IBFChargeXEvents_SinkHelper()
        {
            this.m_dwCookie=0;
        }
    }
    internal sealed partial class IBFChargeXEvents_EventProvider : IBFChargeXEvents_Event, IDisposable
    {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint cp;
            // The fixed 16 bytes build the interface identifier passed to FindConnectionPoint.
            Guid g = new Guid(new byte[] {181,214,242,39,39,65,123,64,146,228,229,58,187,66,160,183});
            this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out cp);
            this.m_ConnectionPoint = cp;
            this.m_aEventSinkHelpers = new ArrayList();
        }
        public IBFChargeXEvents_EventProvider(object container)
        {
            // The cast throws if the object is not a connection point container; no connection
            // point lookup happens here.
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }
        public void Dispose()
        {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Unadvises every sink still in the list and releases the connection point, leaving both
        /// fields null, so the next add looks the connection point up again.
        /// </summary>
        private void Finalize()
        {
            lock (this)
            {
                // Null means nothing is advised, so a second Dispose returns here without touching
                // COM.
                if (m_ConnectionPoint == null) return;
                foreach (IBFChargeXEvents_SinkHelper helper in m_aEventSinkHelpers) m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }
}
