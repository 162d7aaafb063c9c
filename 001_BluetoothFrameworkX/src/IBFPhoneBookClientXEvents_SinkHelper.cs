/*
 * Forwards events from a COM source to .NET delegates for three events: progress, disconnect and
 * data. Each add_ call creates a new sink helper holding one delegate, advises it on the source's
 * connection point and lists it with its cookie. Each remove_ call finds the first helper holding
 * an equal delegate, unadvises it and drops it. The connection point is looked up on the first add
 * and released when the last helper is removed or on Dispose, after which the next add looks it up
 * again. List and connection point changes all happen under lock(this).
 */
using System;
using System.Runtime.InteropServices;

namespace BluetoothFrameworkX
{
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IBFPhoneBookClientXEvents_SinkHelper : IBFPhoneBookClientXEvents
    {
        /// <summary>
        /// A helper gets only the one delegate its creating add_ method assigns; the other two stay
        /// null.
        /// </summary>
        public IBFPhoneBookClientXEvents_OnProgressEventHandler m_OnProgressDelegate;
        public IBFPhoneBookClientXEvents_OnDisconnectEventHandler m_OnDisconnectDelegate;
        public IBFPhoneBookClientXEvents_OnDataEventHandler m_OnDataDelegate;
        /// <summary>
        /// Cookie returned by Advise; remove_ and Finalize pass it to Unadvise to disconnect
        /// exactly this helper.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// A helper is advised for the whole event interface, so one created for OnData can also
        /// receive this call and then does nothing because its progress delegate is null. Abort is
        /// by ref, so a value the handler sets goes back to the source.
        /// </summary>
        public void OnProgress(string AName, int Index, int Count, int Position, int Size, ref Boolean Abort)
        {
            if (m_OnProgressDelegate != null)
                m_OnProgressDelegate(AName, Index, Count, Position, Size, ref Abort);
        }

        public void OnDisconnect()
        {
            if (m_OnDisconnectDelegate != null)
                m_OnDisconnectDelegate();
        }

        public void OnData()
        {
            if (m_OnDataDelegate != null)
                m_OnDataDelegate();
        }

        internal IBFPhoneBookClientXEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnProgressDelegate = null;
            this.m_OnDisconnectDelegate = null;
            this.m_OnDataDelegate = null;
        }
    }

    internal sealed partial class IBFPhoneBookClientXEvents_EventProvider
                            : IBFPhoneBookClientXEvents_Event, IDisposable
    {
        /// <summary>
        /// Advised helpers in the order they were added; Init creates it alongside
        /// m_ConnectionPoint, and remove_ and Finalize clear both together.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp;
            // Interface ID of the event interface whose connection point is requested, given as 16
            // bytes in the layout the Guid byte-array constructor reads.
            Guid g = new Guid(new byte[] { 0xBC, 0xC1, 0x84, 0xC0, 0x9E, 0x34, 0x23, 0x4E, 0x99, 0x6D, 0x1E, 0x8E, 0xDA, 0x22, 0x8B, 0x51 });
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out tmp);
            this.m_ConnectionPoint = tmp;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public void add_OnProgress(IBFPhoneBookClientXEvents_OnProgressEventHandler eventHandler)
        {
            lock (this)
            {
                // The first add, and the first add after the connection point was released, looks
                // it up and starts a new empty list.
                if (this.m_ConnectionPoint == null)
                    Init();

                IBFPhoneBookClientXEvents_SinkHelper eventSinkHelper = new IBFPhoneBookClientXEvents_SinkHelper();
                int cookie = 0;
                // Advise runs before the helper is listed, so if it throws, nothing is recorded
                // and no cookie is held for it.
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_OnProgressDelegate = eventHandler;
                // Adding the same handler twice yields two helpers and two advises, so it runs
                // twice per event and needs two removes.
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        public void remove_OnProgress(IBFPhoneBookClientXEvents_OnProgressEventHandler eventHandler)
        {
            lock (this)
            {
                // A null list means nothing is advised and the call does nothing; a handler that
                // was never added is likewise ignored after the scan.
                if (this.m_aEventSinkHelpers != null)
                {
                    // Only the first matching helper is removed; the break right after RemoveAt
                    // keeps the loop from reading shifted indexes with the stale count.
                    int cEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cEventSinkHelpers; i++)
                    {
                        IBFPhoneBookClientXEvents_SinkHelper eventSinkHelper = (IBFPhoneBookClientXEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // Delegate.Equals compares target and method, so a new delegate built from
                        // the same method on the same object still matches.
                        if ((eventSinkHelper.m_OnProgressDelegate != null) &&
                            eventSinkHelper.m_OnProgressDelegate.Equals(eventHandler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // The count was taken before removal, so 1 means the list is now
                            // empty: with one helper, removing it releases the connection point
                            // and nulls both fields; with three, removing one keeps the connection
                            // point held.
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

        public void add_OnDisconnect(IBFPhoneBookClientXEvents_OnDisconnectEventHandler eventHandler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    Init();

                IBFPhoneBookClientXEvents_SinkHelper eventSinkHelper = new IBFPhoneBookClientXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // This helper reacts only to disconnect calls; its progress and data delegates
                // stay null.
                eventSinkHelper.m_OnDisconnectDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        public void remove_OnDisconnect(IBFPhoneBookClientXEvents_OnDisconnectEventHandler eventHandler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int cEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cEventSinkHelpers; i++)
                    {
                        IBFPhoneBookClientXEvents_SinkHelper eventSinkHelper = (IBFPhoneBookClientXEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((eventSinkHelper.m_OnDisconnectDelegate != null) &&
                            eventSinkHelper.m_OnDisconnectDelegate.Equals(eventHandler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // The release check counts every helper in the shared list, whatever
                            // event it serves, so a remaining progress or data helper keeps the
                            // connection point held.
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

        public void add_OnData(IBFPhoneBookClientXEvents_OnDataEventHandler eventHandler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    Init();

                IBFPhoneBookClientXEvents_SinkHelper eventSinkHelper = new IBFPhoneBookClientXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // This helper reacts only to data calls; its other two delegates stay null.
                eventSinkHelper.m_OnDataDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        public void remove_OnData(IBFPhoneBookClientXEvents_OnDataEventHandler eventHandler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int cEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cEventSinkHelpers; i++)
                    {
                        IBFPhoneBookClientXEvents_SinkHelper eventSinkHelper = (IBFPhoneBookClientXEvents_SinkHelper)this.m_aEventSinkHelpers[i];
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

        public IBFPhoneBookClientXEvents_EventProvider(Object objIBFPhoneBookClientX)
        {
            // The cast throws InvalidCastException if the object is not an
            // IConnectionPointContainer; the connection point is not looked up until an add needs
            // it.
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)objIBFPhoneBookClientX;
        }

        public void Dispose()
        {
            // Finalize cleans up under the same lock as add_ and remove_; the runtime is then told
            // this object needs no finalization.
            Finalize();
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// The interface's event accessors forward += and -= to the add_ and remove_ methods, so
        /// each subscription is one advised helper.
        /// </summary>
        event IBFPhoneBookClientXEvents_OnProgressEventHandler IBFPhoneBookClientXEvents_Event.OnProgress { add { add_OnProgress(value); } remove { remove_OnProgress(value); } }
        event IBFPhoneBookClientXEvents_OnDisconnectEventHandler IBFPhoneBookClientXEvents_Event.OnDisconnect { add { add_OnDisconnect(value); } remove { remove_OnDisconnect(value); } }
        event IBFPhoneBookClientXEvents_OnDataEventHandler IBFPhoneBookClientXEvents_Event.OnData { add { add_OnData(value); } remove { remove_OnData(value); } }
        /// <summary>
        /// Unadvises every sink still in the list and releases the connection point, leaving both
        /// fields null, so the next add looks the connection point up again.
        /// </summary>
        private void Finalize()
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) return;
                foreach (IBFPhoneBookClientXEvents_SinkHelper helper in m_aEventSinkHelpers) m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }
}
