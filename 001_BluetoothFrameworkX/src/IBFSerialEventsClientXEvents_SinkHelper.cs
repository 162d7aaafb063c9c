/*
 * Forwards events from a COM source to .NET delegates for three events: a string-carrying event,
 * data and disconnect. add_ methods create one sink helper per handler, advise it on the
 * connection point and list it with its cookie. remove_ methods unadvise and drop the first helper
 * whose delegate equals the handler. The connection point is fetched when an add finds none held
 * and released when the last helper goes or on Dispose. All changes to the list and connection
 * point are made under lock(this).
 */
using System;
using System.Runtime.InteropServices;

namespace BluetoothFrameworkX
{
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IBFSerialEventsClientXEvents_SinkHelper : IBFSerialEventsClientXEvents
    {
        /// <summary>
        /// A helper carries just the one delegate set by the add_ method that made it; the others
        /// stay null.
        /// </summary>
        public IBFSerialEventsClientXEvents_OnEventEventHandler m_OnEventDelegate;
        public IBFSerialEventsClientXEvents_OnDataEventHandler m_OnDataDelegate;
        public IBFSerialEventsClientXEvents_OnDisconnectEventHandler m_OnDisconnectDelegate;
        /// <summary>
        /// Cookie from Advise, used by remove_ and Finalize to unadvise this helper alone.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// The string is handed on unchanged. A helper made for data or disconnect can also receive
        /// this call, since it is advised for the whole interface, and ignores it because its
        /// delegate is null.
        /// </summary>
        public void OnEvent([In] string EventData)
        {
            if (m_OnEventDelegate != null)
                m_OnEventDelegate(EventData);
        }

        public void OnData()
        {
            if (m_OnDataDelegate != null)
                m_OnDataDelegate();
        }

        public void OnDisconnect()
        {
            if (m_OnDisconnectDelegate != null)
                m_OnDisconnectDelegate();
        }

        internal IBFSerialEventsClientXEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnEventDelegate = null;
            this.m_OnDataDelegate = null;
            this.m_OnDisconnectDelegate = null;
        }
    }

    internal sealed partial class IBFSerialEventsClientXEvents_EventProvider
                            : IBFSerialEventsClientXEvents_Event, IDisposable
    {
        /// <summary>
        /// Advised helpers in order of adding; built in Init with the connection point and cleared
        /// with it.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp;
            // Interface ID of the event interface whose connection point is asked for, as 16 bytes
            // in the Guid byte-array constructor's layout.
            Guid g = new Guid(new byte[] { 0xCC, 0x77, 0x61, 0x86, 0x88, 0x33, 0xC0, 0x4C, 0x81, 0xEC, 0xAF, 0x8, 0x7C, 0x5F, 0xD1, 0xAF });
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out tmp);
            this.m_ConnectionPoint = tmp;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public void add_OnEvent(IBFSerialEventsClientXEvents_OnEventEventHandler eventHandler)
        {
            lock (this)
            {
                // Lookup happens on the first add and again on the first add after a release,
                // starting a fresh empty list.
                if (this.m_ConnectionPoint == null)
                    Init();

                IBFSerialEventsClientXEvents_SinkHelper eventSinkHelper = new IBFSerialEventsClientXEvents_SinkHelper();
                int cookie = 0;
                // Advise comes first; if it throws, the helper is never listed and no cookie is
                // kept for it.
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_OnEventDelegate = eventHandler;
                // Registering one handler twice gives two helpers, two calls per event, and needs
                // two removes.
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        public void remove_OnEvent(IBFSerialEventsClientXEvents_OnEventEventHandler eventHandler)
        {
            lock (this)
            {
                // With no list nothing is advised, so the call returns having done nothing; an
                // unknown handler also leaves everything unchanged.
                if (this.m_aEventSinkHelpers != null)
                {
                    // Count is read once; the break after RemoveAt stops the loop before the
                    // shifted indexes matter, so only the first match is removed.
                    int cEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cEventSinkHelpers; i++)
                    {
                        IBFSerialEventsClientXEvents_SinkHelper eventSinkHelper = (IBFSerialEventsClientXEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((eventSinkHelper.m_OnEventDelegate != null) &&
                            eventSinkHelper.m_OnEventDelegate.Equals(eventHandler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // Because the count predates removal, 1 means the removed helper was
                            // the last: e.g. one helper listed, it is removed, the connection
                            // point is released and both fields set null so the next add runs
                            // Init.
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

        public void add_OnData(IBFSerialEventsClientXEvents_OnDataEventHandler eventHandler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    Init();

                IBFSerialEventsClientXEvents_SinkHelper eventSinkHelper = new IBFSerialEventsClientXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // This helper reacts only to data calls; its event and disconnect delegates stay
                // null.
                eventSinkHelper.m_OnDataDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        public void remove_OnData(IBFSerialEventsClientXEvents_OnDataEventHandler eventHandler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int cEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cEventSinkHelpers; i++)
                    {
                        IBFSerialEventsClientXEvents_SinkHelper eventSinkHelper = (IBFSerialEventsClientXEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((eventSinkHelper.m_OnDataDelegate != null) &&
                            eventSinkHelper.m_OnDataDelegate.Equals(eventHandler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // The check counts all helpers in the shared list, so helpers for
                            // other events keep the connection point held.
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

        public void add_OnDisconnect(IBFSerialEventsClientXEvents_OnDisconnectEventHandler eventHandler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    Init();

                IBFSerialEventsClientXEvents_SinkHelper eventSinkHelper = new IBFSerialEventsClientXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // This helper reacts only to disconnect calls.
                eventSinkHelper.m_OnDisconnectDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        public void remove_OnDisconnect(IBFSerialEventsClientXEvents_OnDisconnectEventHandler eventHandler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int cEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cEventSinkHelpers; i++)
                    {
                        IBFSerialEventsClientXEvents_SinkHelper eventSinkHelper = (IBFSerialEventsClientXEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((eventSinkHelper.m_OnDisconnectDelegate != null) &&
                            eventSinkHelper.m_OnDisconnectDelegate.Equals(eventHandler))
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

        public IBFSerialEventsClientXEvents_EventProvider(Object objIBFSerialEventsClientX)
        {
            // Throws InvalidCastException if the object is not an IConnectionPointContainer; no
            // connection point is fetched here.
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)objIBFSerialEventsClientX;
        }

        public void Dispose()
        {
            // Cleanup runs under the shared lock; the runtime is then told no finalization is
            // needed.
            Finalize();
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Explicit event implementations route subscriptions to add_ and remove_, one advised
        /// helper per subscription.
        /// </summary>
        event IBFSerialEventsClientXEvents_OnEventEventHandler IBFSerialEventsClientXEvents_Event.OnEvent { add { add_OnEvent(value); } remove { remove_OnEvent(value); } }
        event IBFSerialEventsClientXEvents_OnDataEventHandler IBFSerialEventsClientXEvents_Event.OnData { add { add_OnData(value); } remove { remove_OnData(value); } }
        event IBFSerialEventsClientXEvents_OnDisconnectEventHandler IBFSerialEventsClientXEvents_Event.OnDisconnect { add { add_OnDisconnect(value); } remove { remove_OnDisconnect(value); } }
        /// <summary>
        /// Unadvises every sink still in the list and releases the connection point, leaving both
        /// fields null, so the next add looks the connection point up again.
        /// </summary>
        private void Finalize()
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) return;
                foreach (IBFSerialEventsClientXEvents_SinkHelper helper in m_aEventSinkHelpers) m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }
}
