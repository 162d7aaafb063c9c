/*
 * Turns the mass sender's COM connection-point events into .NET events. Each handler added through
 * an add accessor gets a new sink helper of its own, which is advised on the connection point with
 * its own cookie and kept in a list. Removing a handler unadvises and drops the first helper whose
 * delegate equals the one given. Init looks up the connection point lazily on the first add, using
 * the container saved by the constructor. The connection point is released when the last helper is
 * removed or when Dispose runs. All adds, removes and cleanup take lock(this), so the list, the
 * connection point and the cookies change only under that lock.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace BluetoothFrameworkX
{
    // EventProvider implementation for IBFBluetoothMassSenderXEvents
    internal sealed partial class IBFBluetoothMassSenderXEvents_EventProvider : IBFBluetoothMassSenderXEvents_Event, IDisposable
    {
        // Private member variables
        /// IConnectionPointContainer object
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        /// ArrayList to hold helper objects' pointers and cookie(s)
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// Connection point object
        private IConnectionPoint m_ConnectionPoint;
        
        // Find and hook up connection point
        /// initialize
        private void Init()
        {
            IConnectionPoint pConnectionPoint = null;
            // Identifies the outgoing event interface whose connection point is wanted. It must
            // match the interface the sink helpers are advised with, or Advise on the returned
            // connection point will not accept them.
            Guid IID_Event = new Guid(0x08FA0664, 0x6000, 0x4E17, new byte[] { 0xBC, 0x1D, 0xFB, 0x4A, 0x3F, 0x19, 0x7C, 0x33 });
            
            
            /// find connection point for user defined outgoing interface        
            m_ConnectionPointContainer.FindConnectionPoint(ref IID_Event, out pConnectionPoint);
            // Init is reached only while m_ConnectionPoint is null, so it never overwrites a live
            // connection point. The list it replaces is null or empty at that moment, so no helper
            // is lost. If FindConnectionPoint fails, the COM error surfaces as an exception from
            // the calling add before any helper is created. A null container, which the
            // constructor's cast lets through, also fails here on the first add.
            m_ConnectionPoint = pConnectionPoint;
            /// initialize ArrayList to hold helper objects' pointers and cookies
            m_aEventSinkHelpers = new ArrayList();
        }

        // Event firing methods and event add/remove methods
        /// add_OnDiscoveryComplete
        public void add_OnDiscoveryComplete(IBFBluetoothMassSenderXEvents_OnDiscoveryCompleteEventHandler pDelegate)
        {
            // One lock covers all thirteen events, so two threads cannot both see a null
            // connection point and run Init twice, or change the list while a remove is walking
            // it.
            lock(this)
            {
                // Lazy lookup. The first add after construction, after the last handler was
                // removed, or after Dispose fetches the connection point again from the saved
                // container.
                if(m_ConnectionPoint == null) Init();
                // A new helper is made for every handler, even when the same delegate is added
                // twice. Two adds of one delegate give two helpers, two cookies and two calls per
                // event.
                IBFBluetoothMassSenderXEvents_SinkHelper pEventSinkHelper = new IBFBluetoothMassSenderXEvents_SinkHelper();
                int dwCookie = 0;
                // Advise comes before the delegate and cookie are stored. If it throws, the helper
                // never reaches the list, and nothing has changed apart from a possible Init.
                m_ConnectionPoint.Advise(pEventSinkHelper, out dwCookie);
                // The cookie is kept on the helper because the matching remove, and Finalize, must
                // pass exactly this value to Unadvise.
                pEventSinkHelper.m_dwCookie = dwCookie;
                pEventSinkHelper.m_OnDiscoveryCompleteDelegate = pDelegate;
                m_aEventSinkHelpers.Add(pEventSinkHelper);
            }
        
        }
        /// remove_OnDiscoveryComplete
        public void remove_OnDiscoveryComplete(IBFBluetoothMassSenderXEvents_OnDiscoveryCompleteEventHandler pDelegate)
        {
            lock(this)
            {
                // A null list means no connection point is held: nothing was added, the last
                // handler was already removed, or Dispose ran. In that case removing does nothing,
                // as it also does when no helper holds an equal delegate.
                if(null != m_aEventSinkHelpers)
                {
                    IBFBluetoothMassSenderXEvents_SinkHelper pEventSinkHelper;
                    // The count is taken before anything is removed. nCount == 1 below therefore
                    // means the helper being removed was the only one left, counting helpers for
                    // all events.
                    int nCount = m_aEventSinkHelpers.Count;
        
                    for(int i = 0; i < nCount; i++)
                    {
                        pEventSinkHelper = (IBFBluetoothMassSenderXEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Helpers for other events have a null value in this field and are
                        // skipped. Delegate Equals compares target and method, so a separately
                        // built delegate for the same method on the same object still matches.
                        if(null != pEventSinkHelper.m_OnDiscoveryCompleteDelegate && pEventSinkHelper.m_OnDiscoveryCompleteDelegate.Equals(pDelegate))
                        {
                            // The helper leaves the list before Unadvise. If Unadvise throws, the
                            // helper is already gone from the list, and Finalize will not try to
                            // unadvise it again.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(pEventSinkHelper.m_dwCookie);
                            // Example with one OnDiscoveryComplete handler and one OnProgress
                            // handler attached. Removing the first sees nCount 2 and keeps the
                            // connection point. Removing the second then sees nCount 1, releases
                            // the connection point and nulls both fields.
                            if(nCount == 1)
                            {
                                // ReleaseComObject drops the runtime wrapper's reference. The
                                // field must then be nulled so the next add runs Init instead of
                                // calling through the released wrapper.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                /// release the ConnectionPoint
                                m_aEventSinkHelpers = null;
                            }
                            // The break is required. After RemoveAt the indexes shift and nCount
                            // is stale, and the list may now be null, so continuing could index
                            // past the end or dereference null. It also means one call removes
                            // only one of several equal registrations.
                            break;
                        }
                    }
                }
            }
        }

        /// add_OnDiscoveryStarted
        public void add_OnDiscoveryStarted(IBFBluetoothMassSenderXEvents_OnDiscoveryStartedEventHandler pDelegate)
        {
            // This add repeats the same steps with only the delegate field changed. An
            // OnDiscoveryStarted handler lives on its own helper, apart from any helper for
            // OnDiscoveryComplete.
            lock(this)
            {
                if(m_ConnectionPoint == null) Init();
                IBFBluetoothMassSenderXEvents_SinkHelper pEventSinkHelper = new IBFBluetoothMassSenderXEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(pEventSinkHelper, out dwCookie);
                pEventSinkHelper.m_dwCookie = dwCookie;
                pEventSinkHelper.m_OnDiscoveryStartedDelegate = pDelegate;
                m_aEventSinkHelpers.Add(pEventSinkHelper);
            }
        
        }
        /// remove_OnDiscoveryStarted
        public void remove_OnDiscoveryStarted(IBFBluetoothMassSenderXEvents_OnDiscoveryStartedEventHandler pDelegate)
        {
            lock(this)
            {
                if(null != m_aEventSinkHelpers)
                {
                    IBFBluetoothMassSenderXEvents_SinkHelper pEventSinkHelper;
                    int nCount = m_aEventSinkHelpers.Count;
        
                    for(int i = 0; i < nCount; i++)
                    {
                        pEventSinkHelper = (IBFBluetoothMassSenderXEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if(null != pEventSinkHelper.m_OnDiscoveryStartedDelegate && pEventSinkHelper.m_OnDiscoveryStartedDelegate.Equals(pDelegate))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(pEventSinkHelper.m_dwCookie);
                            // nCount counts helpers for every event. A handler still attached for
                            // any other event keeps the connection point alive after this removal.
                            if(nCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                /// release the ConnectionPoint
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// add_OnStarted
        public void add_OnStarted(IBFBluetoothMassSenderXEvents_OnStartedEventHandler pDelegate)
        {
            lock(this)
            {
                // If an earlier remove released the connection point, this add looks it up again
                // from the saved container and starts a fresh, empty list.
                if(m_ConnectionPoint == null) Init();
                IBFBluetoothMassSenderXEvents_SinkHelper pEventSinkHelper = new IBFBluetoothMassSenderXEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(pEventSinkHelper, out dwCookie);
                pEventSinkHelper.m_dwCookie = dwCookie;
                // A null pDelegate is still advised and listed. Removes skip helpers whose field
                // is null, so such a helper stays attached until Finalize unadvises it.
                pEventSinkHelper.m_OnStartedDelegate = pDelegate;
                m_aEventSinkHelpers.Add(pEventSinkHelper);
            }
        
        }
        /// remove_OnStarted
        public void remove_OnStarted(IBFBluetoothMassSenderXEvents_OnStartedEventHandler pDelegate)
        {
            lock(this)
            {
                if(null != m_aEventSinkHelpers)
                {
                    IBFBluetoothMassSenderXEvents_SinkHelper pEventSinkHelper;
                    int nCount = m_aEventSinkHelpers.Count;
        
                    for(int i = 0; i < nCount; i++)
                    {
                        pEventSinkHelper = (IBFBluetoothMassSenderXEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // A null pDelegate never matches. The stored field is non-null whenever
                        // Equals is reached, and Equals(null) is false.
                        if(null != pEventSinkHelper.m_OnStartedDelegate && pEventSinkHelper.m_OnStartedDelegate.Equals(pDelegate))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(pEventSinkHelper.m_dwCookie);
                            if(nCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                /// release the ConnectionPoint
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// add_OnStopped
        public void add_OnStopped(IBFBluetoothMassSenderXEvents_OnStoppedEventHandler pDelegate)
        {
            lock(this)
            {
                if(m_ConnectionPoint == null) Init();
                IBFBluetoothMassSenderXEvents_SinkHelper pEventSinkHelper = new IBFBluetoothMassSenderXEvents_SinkHelper();
                // The 0 is overwritten through the out parameter by Advise before the cookie is
                // stored.
                int dwCookie = 0;
                m_ConnectionPoint.Advise(pEventSinkHelper, out dwCookie);
                pEventSinkHelper.m_dwCookie = dwCookie;
                pEventSinkHelper.m_OnStoppedDelegate = pDelegate;
                m_aEventSinkHelpers.Add(pEventSinkHelper);
            }
        
        }
        /// remove_OnStopped
        public void remove_OnStopped(IBFBluetoothMassSenderXEvents_OnStoppedEventHandler pDelegate)
        {
            lock(this)
            {
                if(null != m_aEventSinkHelpers)
                {
                    IBFBluetoothMassSenderXEvents_SinkHelper pEventSinkHelper;
                    int nCount = m_aEventSinkHelpers.Count;
        
                    for(int i = 0; i < nCount; i++)
                    {
                        pEventSinkHelper = (IBFBluetoothMassSenderXEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if(null != pEventSinkHelper.m_OnStoppedDelegate && pEventSinkHelper.m_OnStoppedDelegate.Equals(pDelegate))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise gets the cookie Advise returned for this very helper. Only
                            // this one sink is detached, and other OnStopped handlers stay
                            // connected.
                            m_ConnectionPoint.Unadvise(pEventSinkHelper.m_dwCookie);
                            if(nCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                /// release the ConnectionPoint
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// add_OnAcceptDevice
        public void add_OnAcceptDevice(IBFBluetoothMassSenderXEvents_OnAcceptDeviceEventHandler pDelegate)
        {
            // Subscribing OnAcceptDevice follows the same sequence: take the lock, run Init if
            // needed, create a helper, Advise it, store the cookie and delegate, then list the
            // helper.
            lock(this)
            {
                if(m_ConnectionPoint == null) Init();
                IBFBluetoothMassSenderXEvents_SinkHelper pEventSinkHelper = new IBFBluetoothMassSenderXEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(pEventSinkHelper, out dwCookie);
                pEventSinkHelper.m_dwCookie = dwCookie;
                pEventSinkHelper.m_OnAcceptDeviceDelegate = pDelegate;
                m_aEventSinkHelpers.Add(pEventSinkHelper);
            }
        
        }
        /// remove_OnAcceptDevice
        public void remove_OnAcceptDevice(IBFBluetoothMassSenderXEvents_OnAcceptDeviceEventHandler pDelegate)
        {
            lock(this)
            {
                if(null != m_aEventSinkHelpers)
                {
                    IBFBluetoothMassSenderXEvents_SinkHelper pEventSinkHelper;
                    int nCount = m_aEventSinkHelpers.Count;
        
                    for(int i = 0; i < nCount; i++)
                    {
                        pEventSinkHelper = (IBFBluetoothMassSenderXEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Example: adding handler h twice gives helpers A then B. A single
                        // remove_OnAcceptDevice(h) matches A first, unadvises it and breaks. h
                        // still fires once through B until a second remove.
                        if(null != pEventSinkHelper.m_OnAcceptDeviceDelegate && pEventSinkHelper.m_OnAcceptDeviceDelegate.Equals(pDelegate))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(pEventSinkHelper.m_dwCookie);
                            if(nCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                /// release the ConnectionPoint
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// add_OnNeedFile
        public void add_OnNeedFile(IBFBluetoothMassSenderXEvents_OnNeedFileEventHandler pDelegate)
        {
            lock(this)
            {
                // Whichever event is subscribed first triggers Init, because all thirteen events
                // share the one connection point and the one helper list.
                if(m_ConnectionPoint == null) Init();
                IBFBluetoothMassSenderXEvents_SinkHelper pEventSinkHelper = new IBFBluetoothMassSenderXEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(pEventSinkHelper, out dwCookie);
                pEventSinkHelper.m_dwCookie = dwCookie;
                pEventSinkHelper.m_OnNeedFileDelegate = pDelegate;
                m_aEventSinkHelpers.Add(pEventSinkHelper);
            }
        
        }
        /// remove_OnNeedFile
        public void remove_OnNeedFile(IBFBluetoothMassSenderXEvents_OnNeedFileEventHandler pDelegate)
        {
            lock(this)
            {
                if(null != m_aEventSinkHelpers)
                {
                    IBFBluetoothMassSenderXEvents_SinkHelper pEventSinkHelper;
                    int nCount = m_aEventSinkHelpers.Count;
        
                    for(int i = 0; i < nCount; i++)
                    {
                        pEventSinkHelper = (IBFBluetoothMassSenderXEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if(null != pEventSinkHelper.m_OnNeedFileDelegate && pEventSinkHelper.m_OnNeedFileDelegate.Equals(pDelegate))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(pEventSinkHelper.m_dwCookie);
                            if(nCount == 1)
                            {
                                // Once this wrapper is released it is never used again. The field
                                // is nulled here and the list with it, keeping the two fields in
                                // step for the null checks in add, remove and Finalize.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                /// release the ConnectionPoint
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// add_OnSendComplete
        public void add_OnSendComplete(IBFBluetoothMassSenderXEvents_OnSendCompleteEventHandler pDelegate)
        {
            lock(this)
            {
                // Inside the lock, so an OnSendComplete subscription on one thread cannot overlap
                // a removal of the last handler on another, which would null the fields mid-call.
                if(m_ConnectionPoint == null) Init();
                IBFBluetoothMassSenderXEvents_SinkHelper pEventSinkHelper = new IBFBluetoothMassSenderXEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(pEventSinkHelper, out dwCookie);
                pEventSinkHelper.m_dwCookie = dwCookie;
                pEventSinkHelper.m_OnSendCompleteDelegate = pDelegate;
                m_aEventSinkHelpers.Add(pEventSinkHelper);
            }
        
        }
        /// remove_OnSendComplete
        public void remove_OnSendComplete(IBFBluetoothMassSenderXEvents_OnSendCompleteEventHandler pDelegate)
        {
            lock(this)
            {
                if(null != m_aEventSinkHelpers)
                {
                    IBFBluetoothMassSenderXEvents_SinkHelper pEventSinkHelper;
                    int nCount = m_aEventSinkHelpers.Count;
        
                    for(int i = 0; i < nCount; i++)
                    {
                        pEventSinkHelper = (IBFBluetoothMassSenderXEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Only the OnSendComplete field is compared. A delegate registered for a
                        // different event is never removed here, even if it is the same method.
                        if(null != pEventSinkHelper.m_OnSendCompleteDelegate && pEventSinkHelper.m_OnSendCompleteDelegate.Equals(pDelegate))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(pEventSinkHelper.m_dwCookie);
                            if(nCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                /// release the ConnectionPoint
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// add_OnSendStart
        public void add_OnSendStart(IBFBluetoothMassSenderXEvents_OnSendStartEventHandler pDelegate)
        {
            // The steps are the same as for every other event. The add succeeds only if Init, when
            // needed, and Advise both succeed.
            lock(this)
            {
                if(m_ConnectionPoint == null) Init();
                IBFBluetoothMassSenderXEvents_SinkHelper pEventSinkHelper = new IBFBluetoothMassSenderXEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(pEventSinkHelper, out dwCookie);
                pEventSinkHelper.m_dwCookie = dwCookie;
                pEventSinkHelper.m_OnSendStartDelegate = pDelegate;
                m_aEventSinkHelpers.Add(pEventSinkHelper);
            }
        
        }
        /// remove_OnSendStart
        public void remove_OnSendStart(IBFBluetoothMassSenderXEvents_OnSendStartEventHandler pDelegate)
        {
            lock(this)
            {
                // After Dispose the list is null, so this method returns without touching the
                // released connection point.
                if(null != m_aEventSinkHelpers)
                {
                    IBFBluetoothMassSenderXEvents_SinkHelper pEventSinkHelper;
                    int nCount = m_aEventSinkHelpers.Count;
        
                    for(int i = 0; i < nCount; i++)
                    {
                        pEventSinkHelper = (IBFBluetoothMassSenderXEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if(null != pEventSinkHelper.m_OnSendStartDelegate && pEventSinkHelper.m_OnSendStartDelegate.Equals(pDelegate))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(pEventSinkHelper.m_dwCookie);
                            // When this was the last helper of any kind, the connection point is
                            // released now. A later add of any event then starts over with Init.
                            if(nCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                /// release the ConnectionPoint
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// add_OnSendvCardComplete
        public void add_OnSendvCardComplete(IBFBluetoothMassSenderXEvents_OnSendvCardCompleteEventHandler pDelegate)
        {
            lock(this)
            {
                // m_ConnectionPoint and m_aEventSinkHelpers are non-null together after Init, so
                // the Advise and Add below can use both without further checks.
                if(m_ConnectionPoint == null) Init();
                IBFBluetoothMassSenderXEvents_SinkHelper pEventSinkHelper = new IBFBluetoothMassSenderXEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(pEventSinkHelper, out dwCookie);
                pEventSinkHelper.m_dwCookie = dwCookie;
                pEventSinkHelper.m_OnSendvCardCompleteDelegate = pDelegate;
                m_aEventSinkHelpers.Add(pEventSinkHelper);
            }
        
        }
        /// remove_OnSendvCardComplete
        public void remove_OnSendvCardComplete(IBFBluetoothMassSenderXEvents_OnSendvCardCompleteEventHandler pDelegate)
        {
            lock(this)
            {
                if(null != m_aEventSinkHelpers)
                {
                    IBFBluetoothMassSenderXEvents_SinkHelper pEventSinkHelper;
                    int nCount = m_aEventSinkHelpers.Count;
        
                    for(int i = 0; i < nCount; i++)
                    {
                        pEventSinkHelper = (IBFBluetoothMassSenderXEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Both conditions are needed. Equals is called on the stored delegate, so
                        // the null test prevents a NullReferenceException for helpers that serve
                        // other events.
                        if(null != pEventSinkHelper.m_OnSendvCardCompleteDelegate && pEventSinkHelper.m_OnSendvCardCompleteDelegate.Equals(pDelegate))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(pEventSinkHelper.m_dwCookie);
                            if(nCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                /// release the ConnectionPoint
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// add_OnSendvCardStart
        public void add_OnSendvCardStart(IBFBluetoothMassSenderXEvents_OnSendvCardStartEventHandler pDelegate)
        {
            lock(this)
            {
                // Each call advises a fresh sink, so the number of Advise calls on the connection
                // point equals the number of handlers added and not yet removed.
                if(m_ConnectionPoint == null) Init();
                IBFBluetoothMassSenderXEvents_SinkHelper pEventSinkHelper = new IBFBluetoothMassSenderXEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(pEventSinkHelper, out dwCookie);
                pEventSinkHelper.m_dwCookie = dwCookie;
                pEventSinkHelper.m_OnSendvCardStartDelegate = pDelegate;
                m_aEventSinkHelpers.Add(pEventSinkHelper);
            }
        
        }
        /// remove_OnSendvCardStart
        public void remove_OnSendvCardStart(IBFBluetoothMassSenderXEvents_OnSendvCardStartEventHandler pDelegate)
        {
            lock(this)
            {
                if(null != m_aEventSinkHelpers)
                {
                    IBFBluetoothMassSenderXEvents_SinkHelper pEventSinkHelper;
                    int nCount = m_aEventSinkHelpers.Count;
        
                    for(int i = 0; i < nCount; i++)
                    {
                        pEventSinkHelper = (IBFBluetoothMassSenderXEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if(null != pEventSinkHelper.m_OnSendvCardStartDelegate && pEventSinkHelper.m_OnSendvCardStartDelegate.Equals(pDelegate))
                        {
                            // Removing from the list and then unadvising inside the same lock
                            // means Finalize, which uses that lock too, never sees a helper that
                            // is half detached.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(pEventSinkHelper.m_dwCookie);
                            if(nCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                /// release the ConnectionPoint
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// add_OnSendFileComplete
        public void add_OnSendFileComplete(IBFBluetoothMassSenderXEvents_OnSendFileCompleteEventHandler pDelegate)
        {
            lock(this)
            {
                // The helper is listed only after Advise and both field writes, so a remove
                // running next under the lock always finds a complete helper with a valid cookie.
                if(m_ConnectionPoint == null) Init();
                IBFBluetoothMassSenderXEvents_SinkHelper pEventSinkHelper = new IBFBluetoothMassSenderXEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(pEventSinkHelper, out dwCookie);
                pEventSinkHelper.m_dwCookie = dwCookie;
                pEventSinkHelper.m_OnSendFileCompleteDelegate = pDelegate;
                m_aEventSinkHelpers.Add(pEventSinkHelper);
            }
        
        }
        /// remove_OnSendFileComplete
        public void remove_OnSendFileComplete(IBFBluetoothMassSenderXEvents_OnSendFileCompleteEventHandler pDelegate)
        {
            lock(this)
            {
                if(null != m_aEventSinkHelpers)
                {
                    IBFBluetoothMassSenderXEvents_SinkHelper pEventSinkHelper;
                    int nCount = m_aEventSinkHelpers.Count;
        
                    for(int i = 0; i < nCount; i++)
                    {
                        pEventSinkHelper = (IBFBluetoothMassSenderXEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if(null != pEventSinkHelper.m_OnSendFileCompleteDelegate && pEventSinkHelper.m_OnSendFileCompleteDelegate.Equals(pDelegate))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise is called on the current connection point. The lookup only
                            // changes after the list has emptied, so every listed cookie came from
                            // this same connection point.
                            m_ConnectionPoint.Unadvise(pEventSinkHelper.m_dwCookie);
                            if(nCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                /// release the ConnectionPoint
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// add_OnSendFileStart
        public void add_OnSendFileStart(IBFBluetoothMassSenderXEvents_OnSendFileStartEventHandler pDelegate)
        {
            lock(this)
            {
                // The list is the only place where remove and Finalize can find this helper's
                // cookie again.
                if(m_ConnectionPoint == null) Init();
                IBFBluetoothMassSenderXEvents_SinkHelper pEventSinkHelper = new IBFBluetoothMassSenderXEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(pEventSinkHelper, out dwCookie);
                pEventSinkHelper.m_dwCookie = dwCookie;
                pEventSinkHelper.m_OnSendFileStartDelegate = pDelegate;
                m_aEventSinkHelpers.Add(pEventSinkHelper);
            }
        
        }
        /// remove_OnSendFileStart
        public void remove_OnSendFileStart(IBFBluetoothMassSenderXEvents_OnSendFileStartEventHandler pDelegate)
        {
            lock(this)
            {
                if(null != m_aEventSinkHelpers)
                {
                    IBFBluetoothMassSenderXEvents_SinkHelper pEventSinkHelper;
                    int nCount = m_aEventSinkHelpers.Count;
        
                    for(int i = 0; i < nCount; i++)
                    {
                        pEventSinkHelper = (IBFBluetoothMassSenderXEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if(null != pEventSinkHelper.m_OnSendFileStartDelegate && pEventSinkHelper.m_OnSendFileStartDelegate.Equals(pDelegate))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(pEventSinkHelper.m_dwCookie);
                            // Example: if three handlers for various events are attached and this
                            // is the first removal, nCount is 3. The list then holds 2 helpers and
                            // the connection point stays held.
                            if(nCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                /// release the ConnectionPoint
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// add_OnProgress
        public void add_OnProgress(IBFBluetoothMassSenderXEvents_OnProgressEventHandler pDelegate)
        {
            lock(this)
            {
                // Same pattern for progress notifications: each handler is its own advised sink,
                // and the handlers are called in whatever order the COM source calls its sinks.
                if(m_ConnectionPoint == null) Init();
                IBFBluetoothMassSenderXEvents_SinkHelper pEventSinkHelper = new IBFBluetoothMassSenderXEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(pEventSinkHelper, out dwCookie);
                pEventSinkHelper.m_dwCookie = dwCookie;
                pEventSinkHelper.m_OnProgressDelegate = pDelegate;
                m_aEventSinkHelpers.Add(pEventSinkHelper);
            }
        
        }
        /// remove_OnProgress
        public void remove_OnProgress(IBFBluetoothMassSenderXEvents_OnProgressEventHandler pDelegate)
        {
            lock(this)
            {
                if(null != m_aEventSinkHelpers)
                {
                    IBFBluetoothMassSenderXEvents_SinkHelper pEventSinkHelper;
                    int nCount = m_aEventSinkHelpers.Count;
        
                    for(int i = 0; i < nCount; i++)
                    {
                        pEventSinkHelper = (IBFBluetoothMassSenderXEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // The field compared is m_OnProgressDelegate, so progress handlers are
                        // matched and removed independently of all other events.
                        if(null != pEventSinkHelper.m_OnProgressDelegate && pEventSinkHelper.m_OnProgressDelegate.Equals(pDelegate))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(pEventSinkHelper.m_dwCookie);
                            if(nCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                /// release the ConnectionPoint
                                m_aEventSinkHelpers = null;
                            }
                            // Leaving the loop after the first match ends the last of the thirteen
                            // identical remove methods. Any change to the removal rule has to be
                            // made in every one of them.
                            break;
                        }
                    }
                }
            }
        }

        // Constructor
        /// EventProvider constructor
        public IBFBluetoothMassSenderXEvents_EventProvider(object pConnectionPointContainer)
        {
            /// Save the IConnectionPointContainer object passed in
            m_ConnectionPointContainer = (IConnectionPointContainer)pConnectionPointContainer;
        }
        
        // IDispose interface
        // Description: Cleans up the ConnectionPoint
        /// dispose
        public void Dispose()
        {
            // Finalize returns at once when the connection point is already null. Calling Dispose
            // twice, or after the last handler was removed, does nothing more.
            Finalize();
            GC.SuppressFinalize(this);
        }    
        /// <summary>
        /// These explicit interface events send += and -= through the add_ and remove_ methods
        /// above, so every handler attached through IBFBluetoothMassSenderXEvents_Event gets its
        /// own advised sink.
        /// </summary>
        event IBFBluetoothMassSenderXEvents_OnDiscoveryCompleteEventHandler IBFBluetoothMassSenderXEvents_Event.OnDiscoveryComplete { add { add_OnDiscoveryComplete(value); } remove { remove_OnDiscoveryComplete(value); } }
        event IBFBluetoothMassSenderXEvents_OnDiscoveryStartedEventHandler IBFBluetoothMassSenderXEvents_Event.OnDiscoveryStarted { add { add_OnDiscoveryStarted(value); } remove { remove_OnDiscoveryStarted(value); } }
        event IBFBluetoothMassSenderXEvents_OnStartedEventHandler IBFBluetoothMassSenderXEvents_Event.OnStarted { add { add_OnStarted(value); } remove { remove_OnStarted(value); } }
        event IBFBluetoothMassSenderXEvents_OnStoppedEventHandler IBFBluetoothMassSenderXEvents_Event.OnStopped { add { add_OnStopped(value); } remove { remove_OnStopped(value); } }
        event IBFBluetoothMassSenderXEvents_OnAcceptDeviceEventHandler IBFBluetoothMassSenderXEvents_Event.OnAcceptDevice { add { add_OnAcceptDevice(value); } remove { remove_OnAcceptDevice(value); } }
        event IBFBluetoothMassSenderXEvents_OnNeedFileEventHandler IBFBluetoothMassSenderXEvents_Event.OnNeedFile { add { add_OnNeedFile(value); } remove { remove_OnNeedFile(value); } }
        event IBFBluetoothMassSenderXEvents_OnSendCompleteEventHandler IBFBluetoothMassSenderXEvents_Event.OnSendComplete { add { add_OnSendComplete(value); } remove { remove_OnSendComplete(value); } }
        event IBFBluetoothMassSenderXEvents_OnSendStartEventHandler IBFBluetoothMassSenderXEvents_Event.OnSendStart { add { add_OnSendStart(value); } remove { remove_OnSendStart(value); } }
        event IBFBluetoothMassSenderXEvents_OnSendvCardCompleteEventHandler IBFBluetoothMassSenderXEvents_Event.OnSendvCardComplete { add { add_OnSendvCardComplete(value); } remove { remove_OnSendvCardComplete(value); } }
        event IBFBluetoothMassSenderXEvents_OnSendvCardStartEventHandler IBFBluetoothMassSenderXEvents_Event.OnSendvCardStart { add { add_OnSendvCardStart(value); } remove { remove_OnSendvCardStart(value); } }
        event IBFBluetoothMassSenderXEvents_OnSendFileCompleteEventHandler IBFBluetoothMassSenderXEvents_Event.OnSendFileComplete { add { add_OnSendFileComplete(value); } remove { remove_OnSendFileComplete(value); } }
        event IBFBluetoothMassSenderXEvents_OnSendFileStartEventHandler IBFBluetoothMassSenderXEvents_Event.OnSendFileStart { add { add_OnSendFileStart(value); } remove { remove_OnSendFileStart(value); } }
        event IBFBluetoothMassSenderXEvents_OnProgressEventHandler IBFBluetoothMassSenderXEvents_Event.OnProgress { add { add_OnProgress(value); } remove { remove_OnProgress(value); } }
        /// <summary>
        /// Unadvises every sink still in the list and releases the connection point, leaving both
        /// fields null, so the next add looks the connection point up again.
        /// </summary>
        private void Finalize()
        {
            // Same lock as the add and remove methods, so cleanup cannot interleave with a
            // subscription or removal on another thread.
            lock (this)
            {
                // Init sets the connection point and the list together, and removal and cleanup
                // clear them together. A non-null connection point here therefore means the list
                // is non-null as well.
                if (m_ConnectionPoint == null) return;
                // Each remaining helper is unadvised with its own cookie, and the list is dropped
                // whole afterwards. If an Unadvise throws, the loop stops and the release below is
                // skipped, so both fields stay set.
                foreach (IBFBluetoothMassSenderXEvents_SinkHelper helper in m_aEventSinkHelpers) m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }
}
