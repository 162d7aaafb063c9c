/*
 * Forwards connect, disconnect and data events from a COM source to .NET delegates. Each add_ call
 * makes a sink helper holding one delegate, advises it on the connection point and records it with
 * its cookie. Each remove_ call unadvises and drops the first helper whose delegate equals the
 * handler. The connection point is looked up when an add finds none held and released when the
 * list empties or on Dispose. The shared list and connection point are changed only under
 * lock(this).
 */
using System;
using System.Runtime.InteropServices;

namespace BluetoothFrameworkX
{
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IBFServerXEvents_SinkHelper : IBFServerXEvents
    {
        /// <summary>
        /// Only the delegate set by the creating add_ method is non-null in a helper.
        /// </summary>
        public IBFServerXEvents_OnConnectEventHandler m_OnConnectDelegate;
        public IBFServerXEvents_OnDisconnectEventHandler m_OnDisconnectDelegate;
        public IBFServerXEvents_OnDataEventHandler m_OnDataDelegate;
        /// <summary>
        /// Cookie from Advise; remove_ and Finalize unadvise this helper with it.
        /// </summary>
        public int m_dwCookie;

        public void OnConnect()
        {
            if (m_OnConnectDelegate != null)
                m_OnConnectDelegate();
        }

        public void OnDisconnect()
        {
            if (m_OnDisconnectDelegate != null)
                m_OnDisconnectDelegate();
        }

        /// <summary>
        /// The BFByteArrayX argument is passed to the handler as received; helpers made for connect
        /// or disconnect may also get this call and ignore it because their data delegate is null.
        /// </summary>
        public void OnData([In] BFByteArrayX Data)
        {
            if (m_OnDataDelegate != null)
                m_OnDataDelegate(Data);
        }

        internal IBFServerXEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnConnectDelegate = null;
            this.m_OnDisconnectDelegate = null;
            this.m_OnDataDelegate = null;
        }
    }

    internal sealed partial class IBFServerXEvents_EventProvider
                            : IBFServerXEvents_Event, IDisposable
    {
        /// <summary>
        /// Advised helpers, created in Init along with the connection point and nulled with it.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp;
            // Interface ID of the event interface whose connection point is requested, as 16 bytes
            // in Guid's byte-array constructor layout.
            Guid g = new Guid(new byte[] { 0xEB, 0xFF, 0x5, 0xD, 0xF9, 0xAF, 0x9F, 0x46, 0x93, 0x14, 0x58, 0x55, 0xAF, 0x7C, 0x3B, 0xAF });
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out tmp);
            this.m_ConnectionPoint = tmp;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public void add_OnConnect(IBFServerXEvents_OnConnectEventHandler eventHandler)
        {
            lock (this)
            {
                // Looks up the connection point on the first add and again after it was released,
                // with a new empty list.
                if (this.m_ConnectionPoint == null)
                    Init();

                IBFServerXEvents_SinkHelper eventSinkHelper = new IBFServerXEvents_SinkHelper();
                int cookie = 0;
                // If Advise throws, the helper is never listed, so nothing is later unadvised for
                // it.
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_OnConnectDelegate = eventHandler;
                // A handler added twice gets two helpers and fires twice per event until removed
                // twice.
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        public void remove_OnConnect(IBFServerXEvents_OnConnectEventHandler eventHandler)
        {
            lock (this)
            {
                // No list means nothing is advised and nothing is done; a handler never added is
                // also left unmatched.
                if (this.m_aEventSinkHelpers != null)
                {
                    // The break right after RemoveAt ends the loop before the stale count or
                    // shifted indexes are used, so only the first match goes.
                    int cEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cEventSinkHelpers; i++)
                    {
                        IBFServerXEvents_SinkHelper eventSinkHelper = (IBFServerXEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((eventSinkHelper.m_OnConnectDelegate != null) &&
                            eventSinkHelper.m_OnConnectDelegate.Equals(eventHandler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // Count was read before removal, so 1 means the list just emptied: one
                            // helper listed, it is removed, the connection point is released and
                            // both fields nulled; with two listed, removing one keeps it held.
                            if (cEventSinkHelpers == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        public void add_OnDisconnect(IBFServerXEvents_OnDisconnectEventHandler eventHandler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    Init();

                IBFServerXEvents_SinkHelper eventSinkHelper = new IBFServerXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // This helper reacts only to disconnect calls.
                eventSinkHelper.m_OnDisconnectDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        public void remove_OnDisconnect(IBFServerXEvents_OnDisconnectEventHandler eventHandler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int cEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cEventSinkHelpers; i++)
                    {
                        IBFServerXEvents_SinkHelper eventSinkHelper = (IBFServerXEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((eventSinkHelper.m_OnDisconnectDelegate != null) &&
                            eventSinkHelper.m_OnDisconnectDelegate.Equals(eventHandler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // All helpers in the shared list count here, so those for connect or
                            // data keep the connection point held.
                            if (cEventSinkHelpers == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        public void add_OnData(IBFServerXEvents_OnDataEventHandler eventHandler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    Init();

                IBFServerXEvents_SinkHelper eventSinkHelper = new IBFServerXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // This helper reacts only to data calls.
                eventSinkHelper.m_OnDataDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        public void remove_OnData(IBFServerXEvents_OnDataEventHandler eventHandler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int cEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cEventSinkHelpers; i++)
                    {
                        IBFServerXEvents_SinkHelper eventSinkHelper = (IBFServerXEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((eventSinkHelper.m_OnDataDelegate != null) &&
                            eventSinkHelper.m_OnDataDelegate.Equals(eventHandler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if (cEventSinkHelpers == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        public IBFServerXEvents_EventProvider(Object objIBFServerX)
        {
            // Throws InvalidCastException if the object is not an IConnectionPointContainer; the
            // lookup waits for the first add.
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)objIBFServerX;
        }

        public void Dispose()
        {
            // Cleanup happens under the shared lock; the runtime is then told this object needs no
            // finalization.
            Finalize();
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// The interface's event accessors forward += and -= to add_ and remove_, one advised
        /// helper per subscription.
        /// </summary>
        event IBFServerXEvents_OnConnectEventHandler IBFServerXEvents_Event.OnConnect { add { add_OnConnect(value); } remove { remove_OnConnect(value); } }
        event IBFServerXEvents_OnDisconnectEventHandler IBFServerXEvents_Event.OnDisconnect { add { add_OnDisconnect(value); } remove { remove_OnDisconnect(value); } }
        event IBFServerXEvents_OnDataEventHandler IBFServerXEvents_Event.OnData { add { add_OnData(value); } remove { remove_OnData(value); } }
        /// <summary>
        /// Unadvises every sink still in the list and releases the connection point, leaving both
        /// fields null, so the next add looks the connection point up again.
        /// </summary>
        private void Finalize()
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) return;
                foreach (IBFServerXEvents_SinkHelper helper in m_aEventSinkHelpers) m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }
}
