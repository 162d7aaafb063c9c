/*
 * Connects the COM connection-point events of three components to .NET delegates. Each event
 * provider wraps an IConnectionPointContainer and fetches one connection point when the first
 * handler is added. For every handler added, it creates a new sink helper, advises that helper to
 * the connection point, and keeps the helper and its cookie in a list. The sync-client and
 * object-push sink helpers implement the COM event interfaces and forward each callback to the one
 * delegate they hold. Removing a handler unadvises its helper by cookie, removing the last one
 * releases the connection point, and Dispose unadvises all remaining helpers. Every add, remove
 * and teardown path locks on the provider instance.
 */
namespace BluetoothFrameworkX
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    
    internal sealed partial class IBFBluetoothDiscoveryXEvents_EventProvider : IBFBluetoothDiscoveryXEvents_Event, IDisposable
    {
        
        /// <summary>
        /// Set only by the constructor and never cleared. Init queries it for the connection point
        /// each time the provider goes from holding no connection point to holding one.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds one sink helper per added handler, in the order they were added. It is null until
        /// the first add and null again after the last remove or Dispose, which is why each remove
        /// checks it before looping.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null means no connection point is held. Each add tests it to decide whether to call
        /// Init. It is set and cleared together with the helper list, so the two are null or
        /// non-null at the same time.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Runs only from the add methods, inside their lock. It asks the container for the
        /// connection point named by the GUID below and starts a fresh, empty helper list for the
        /// helpers that will be advised to it.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            // The Guid(byte[]) constructor reads the first three groups little-endian, so these
            // bytes do not appear in the same order as the GUID's usual text form.
            System.Guid g = new System.Guid(new byte[16] {
                        34,
                        12,
                        62,
                        171,
                        92,
                        187,
                        120,
                        75,
                        141,
                        120,
                        181,
                        191,
                        100,
                        134,
                        95,
                        66});
            // The ComTypes declaration turns a failing result into an exception. That exception
            // leaves Init before either field is assigned, so m_ConnectionPoint stays null and the
            // next add tries the lookup again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
            this.m_ConnectionPoint = pCP;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Every call advises a separate helper, even for a handler that is already registered. So
        /// the component holds one connection per handler, and a handler added twice is called
        /// twice per event.
        /// </summary>
        public void add_OnStartMonitoring(IBFBluetoothDiscoveryXEvents_OnStartMonitoringEventHandler NewSink)
        {
            // Takes the same monitor that Finalize takes with lock(this), so adds, removes and
            // teardown on one provider never interleave.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    // Reached on the first add after construction, after the last handler was
                    // removed, or after Dispose. In each of these cases the connection point is
                    // fetched again.
                    this.Init();
                }
                IBFBluetoothDiscoveryXEvents_SinkHelper helper = new IBFBluetoothDiscoveryXEvents_SinkHelper();
                int cookie = 0;
                // If Advise throws, the helper is never listed, no cookie is stored, and the
                // finally block still releases the monitor.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                // The cookie is the only handle Unadvise accepts, so it is kept on the helper that
                // remove later finds by its delegate.
                helper.m_dwCookie = cookie;
                helper.m_OnStartMonitoringDelegate = NewSink;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Looks for the first helper whose OnStartMonitoring delegate equals NewSink. Delegate
        /// equality compares target and method, so a new delegate for the same method on the same
        /// object still matches. A handler that was never added leaves the list and connection
        /// point unchanged.
        /// </summary>
        public void remove_OnStartMonitoring(IBFBluetoothDiscoveryXEvents_OnStartMonitoringEventHandler NewSink)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Null after the last remove or after Dispose, when there is nothing left to
                // unadvise.
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < count); i = (i + 1))
                    {
                        IBFBluetoothDiscoveryXEvents_SinkHelper helper = ((IBFBluetoothDiscoveryXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // Helpers created for the other six events leave this field null, so the
                        // null test skips them before Equals is called.
                        if (helper.m_OnStartMonitoringDelegate != null && helper.m_OnStartMonitoringDelegate.Equals(NewSink))
                        {
                            // RemoveAt shifts the later helpers down, but the loop breaks right
                            // after, so it never reads an index past the shorter list.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // After this call the component no longer calls the helper, even
                            // though the helper object still exists until it is collected.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count was taken before RemoveAt, so 1 here means the list is now
                            // empty. For example, one helper is removed, zero are left, and the
                            // connection point is released.
                            if ((count == 1))
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Only the first matching helper is removed, so a handler added twice
                            // needs two removes to stop both calls.
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Works like the other adds but stores the handler in the helper's OnStartSearch field.
        /// Helpers for every event of this provider share one connection point and one list.
        /// </summary>
        public void add_OnStartSearch(IBFBluetoothDiscoveryXEvents_OnStartSearchEventHandler NewSink)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IBFBluetoothDiscoveryXEvents_SinkHelper helper = new IBFBluetoothDiscoveryXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnStartSearchDelegate = NewSink;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Only a helper created by add_OnStartSearch has a non-null OnStartSearch delegate, so
        /// only such helpers can match here.
        /// </summary>
        public void remove_OnStartSearch(IBFBluetoothDiscoveryXEvents_OnStartSearchEventHandler NewSink)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < count); i = (i + 1))
                    {
                        IBFBluetoothDiscoveryXEvents_SinkHelper helper = ((IBFBluetoothDiscoveryXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (helper.m_OnStartSearchDelegate != null && helper.m_OnStartSearchDelegate.Equals(NewSink))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The test uses the size from before RemoveAt. Traced: with two
                            // helpers, count is 2, one helper remains after removal, and the
                            // connection point stays held for it.
                            if ((count == 1))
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
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same sequence as the other adds. Lookup, advise, cookie and list insertion all happen
        /// under one lock, so a concurrent remove cannot see a half-registered helper.
        /// </summary>
        public void add_OnStopMonitoring(IBFBluetoothDiscoveryXEvents_OnStopMonitoringEventHandler NewSink)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IBFBluetoothDiscoveryXEvents_SinkHelper helper = new IBFBluetoothDiscoveryXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnStopMonitoringDelegate = NewSink;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Matches on the OnStopMonitoring field only. Removing a handler that was added for a
        /// different event of this provider finds nothing.
        /// </summary>
        public void remove_OnStopMonitoring(IBFBluetoothDiscoveryXEvents_OnStopMonitoringEventHandler NewSink)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < count); i = (i + 1))
                    {
                        IBFBluetoothDiscoveryXEvents_SinkHelper helper = ((IBFBluetoothDiscoveryXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (helper.m_OnStopMonitoringDelegate != null && helper.m_OnStopMonitoringDelegate.Equals(NewSink))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((count == 1))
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
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Stores the handler in the helper's OnStopSearch field after Advise has returned the
        /// cookie.
        /// </summary>
        public void add_OnStopSearch(IBFBluetoothDiscoveryXEvents_OnStopSearchEventHandler NewSink)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IBFBluetoothDiscoveryXEvents_SinkHelper helper = new IBFBluetoothDiscoveryXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnStopSearchDelegate = NewSink;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes at most one helper per call; the break after the first match ends the search.
        /// </summary>
        public void remove_OnStopSearch(IBFBluetoothDiscoveryXEvents_OnStopSearchEventHandler NewSink)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < count); i = (i + 1))
                    {
                        IBFBluetoothDiscoveryXEvents_SinkHelper helper = ((IBFBluetoothDiscoveryXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (helper.m_OnStopSearchDelegate != null && helper.m_OnStopSearchDelegate.Equals(NewSink))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Releasing here also drops the helper list, so the next add of any
                            // event on this provider goes through Init again.
                            if ((count == 1))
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
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Each OnDeviceFound handler gets its own helper and its own cookie, independent of
        /// handlers added for other events.
        /// </summary>
        public void add_OnDeviceFound(IBFBluetoothDiscoveryXEvents_OnDeviceFoundEventHandler NewSink)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IBFBluetoothDiscoveryXEvents_SinkHelper helper = new IBFBluetoothDiscoveryXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnDeviceFoundDelegate = NewSink;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Uses the same match, unadvise and release sequence as the other removes, applied to the
        /// OnDeviceFound field.
        /// </summary>
        public void remove_OnDeviceFound(IBFBluetoothDiscoveryXEvents_OnDeviceFoundEventHandler NewSink)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < count); i = (i + 1))
                    {
                        IBFBluetoothDiscoveryXEvents_SinkHelper helper = ((IBFBluetoothDiscoveryXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (helper.m_OnDeviceFoundDelegate != null && helper.m_OnDeviceFoundDelegate.Equals(NewSink))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((count == 1))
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
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Stores the handler in the helper's OnDeviceLost field; the helper's other delegate
        /// fields stay unset.
        /// </summary>
        public void add_OnDeviceLost(IBFBluetoothDiscoveryXEvents_OnDeviceLostEventHandler NewSink)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IBFBluetoothDiscoveryXEvents_SinkHelper helper = new IBFBluetoothDiscoveryXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnDeviceLostDelegate = NewSink;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// If the list is non-null but has no matching helper, the loop finishes with no change and
        /// no COM call.
        /// </summary>
        public void remove_OnDeviceLost(IBFBluetoothDiscoveryXEvents_OnDeviceLostEventHandler NewSink)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < count); i = (i + 1))
                    {
                        IBFBluetoothDiscoveryXEvents_SinkHelper helper = ((IBFBluetoothDiscoveryXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (helper.m_OnDeviceLostDelegate != null && helper.m_OnDeviceLostDelegate.Equals(NewSink))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((count == 1))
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
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same lazy Init and per-handler Advise as the other adds, for the OnComplete event.
        /// </summary>
        public void add_OnComplete(IBFBluetoothDiscoveryXEvents_OnCompleteEventHandler NewSink)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IBFBluetoothDiscoveryXEvents_SinkHelper helper = new IBFBluetoothDiscoveryXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnCompleteDelegate = NewSink;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unadvises by the cookie saved when the handler was added, then drops the connection
        /// point if this was the last helper.
        /// </summary>
        public void remove_OnComplete(IBFBluetoothDiscoveryXEvents_OnCompleteEventHandler NewSink)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < count); i = (i + 1))
                    {
                        IBFBluetoothDiscoveryXEvents_SinkHelper helper = ((IBFBluetoothDiscoveryXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (helper.m_OnCompleteDelegate != null && helper.m_OnCompleteDelegate.Equals(NewSink))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((count == 1))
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
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Only stores the container; no COM call happens until the first add. An object that does
        /// not implement IConnectionPointContainer makes the cast throw InvalidCastException. A
        /// null container passes the cast, and the first add then fails when Init calls through it.
        /// </summary>
        public IBFBluetoothDiscoveryXEvents_EventProvider(System.Object container)
        {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Runs the teardown in Finalize, then tells the garbage collector not to finalize this
        /// object. A second call finds m_ConnectionPoint null and returns without doing anything.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Explicit interface events send += and -= to the add and remove methods above. These
        /// events are reachable only through an IBFBluetoothDiscoveryXEvents_Event reference.
        /// </summary>
        event IBFBluetoothDiscoveryXEvents_OnStartMonitoringEventHandler IBFBluetoothDiscoveryXEvents_Event.OnStartMonitoring { add { add_OnStartMonitoring(value); } remove { remove_OnStartMonitoring(value); } }
        event IBFBluetoothDiscoveryXEvents_OnStartSearchEventHandler IBFBluetoothDiscoveryXEvents_Event.OnStartSearch { add { add_OnStartSearch(value); } remove { remove_OnStartSearch(value); } }
        event IBFBluetoothDiscoveryXEvents_OnStopMonitoringEventHandler IBFBluetoothDiscoveryXEvents_Event.OnStopMonitoring { add { add_OnStopMonitoring(value); } remove { remove_OnStopMonitoring(value); } }
        event IBFBluetoothDiscoveryXEvents_OnStopSearchEventHandler IBFBluetoothDiscoveryXEvents_Event.OnStopSearch { add { add_OnStopSearch(value); } remove { remove_OnStopSearch(value); } }
        event IBFBluetoothDiscoveryXEvents_OnDeviceFoundEventHandler IBFBluetoothDiscoveryXEvents_Event.OnDeviceFound { add { add_OnDeviceFound(value); } remove { remove_OnDeviceFound(value); } }
        event IBFBluetoothDiscoveryXEvents_OnDeviceLostEventHandler IBFBluetoothDiscoveryXEvents_Event.OnDeviceLost { add { add_OnDeviceLost(value); } remove { remove_OnDeviceLost(value); } }
        event IBFBluetoothDiscoveryXEvents_OnCompleteEventHandler IBFBluetoothDiscoveryXEvents_Event.OnComplete { add { add_OnComplete(value); } remove { remove_OnComplete(value); } }
        /// <summary>
        /// Unadvises every sink still in the list and releases the connection point, leaving both
        /// fields null, so the next add looks the connection point up again.
        /// </summary>
        private void Finalize()
        {
            // Same monitor as Monitor.Enter(this) in the add and remove methods, so teardown
            // cannot run while a handler is being added or removed.
            lock (this)
            {
                if (m_ConnectionPoint == null) return;
                // Unadvises helpers for every event type, not just one. The list is not emptied
                // item by item because it is dropped a few steps below.
                foreach (IBFBluetoothDiscoveryXEvents_SinkHelper helper in m_aEventSinkHelpers) m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                // Releases the wrapper that Init obtained from the container. The field is cleared
                // right after, so no later call goes through the released wrapper.
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }
    
    /// <summary>
    /// FHidden marks the type as hidden in a type library. ClassInterfaceType.None gives it no
    /// class interface, so COM sees it only through IBFSyncClientXEvents, the interface this object
    /// is advised under.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IBFSyncClientXEvents_SinkHelper : IBFSyncClientXEvents
    {
        
        /// <summary>
        /// Each helper gets at most one of these three delegates, set by the add method that
        /// created it. The other two stay null from the constructor.
        /// </summary>
        public IBFSyncClientXEvents_OnProgressEventHandler m_OnProgressDelegate;
        
        public IBFSyncClientXEvents_OnDisconnectEventHandler m_OnDisconnectDelegate;
        
        public IBFSyncClientXEvents_OnDataEventHandler m_OnDataDelegate;
        
        /// <summary>
        /// Zero until the provider stores the cookie returned by Advise. The provider passes it to
        /// Unadvise when the handler is removed or on Dispose.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// The null check is needed because each helper carries a single delegate. Abort is
        /// passed by reference, so a value the handler writes goes back to the component.
        /// </summary>
        public void OnProgress(string AName, int Index, int Count, int Position, int Size, ref bool Abort)
        {
            if ((this.m_OnProgressDelegate != null))
            {
                // Whatever the handler leaves in Abort is what the component reads back. If the
                // handler does not assign it, the value passed in is returned unchanged.
                this.m_OnProgressDelegate(AName, Index, Count, Position, Size, ref Abort);
            }
        }
        
        /// <summary>
        /// A helper created for OnProgress or OnData still receives this call from the component,
        /// but it does nothing because its OnDisconnect field is null.
        /// </summary>
        public void OnDisconnect()
        {
            if ((this.m_OnDisconnectDelegate != null))
            {
                this.m_OnDisconnectDelegate();
            }
        }
        
        /// <summary>
        /// Forwards with no arguments. It runs only on the helper whose OnData field was set; every
        /// other helper advised to the same connection point ignores it.
        /// </summary>
        public void OnData()
        {
            if ((this.m_OnDataDelegate != null))
            {
                this.m_OnDataDelegate();
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly, such as the providers, creates helpers. The
        /// fields are explicitly reset to zero and null, which are also their default values.
        /// </summary>
        internal IBFSyncClientXEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnProgressDelegate = null;
            this.m_OnDisconnectDelegate = null;
            this.m_OnDataDelegate = null;
        }
    }
    
    internal sealed partial class IBFSyncClientXEvents_EventProvider : IBFSyncClientXEvents_Event, IDisposable
    {
        
        /// <summary>
        /// Set once by the constructor and queried by Init whenever the provider needs a connection
        /// point again.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds one helper per added handler. It is null exactly when m_ConnectionPoint is null,
        /// because the two are assigned and cleared together.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Doubles as the initialized flag: each add calls Init when this is null.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Called only under the add methods' lock. It fetches the connection point for the GUID
        /// below and starts an empty helper list.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            // Bytes are in Guid(byte[]) order, with the first three groups little-endian.
            System.Guid g = new System.Guid(new byte[16] {
                        245,
                        73,
                        174,
                        31,
                        185,
                        122,
                        141,
                        79,
                        163,
                        89,
                        5,
                        134,
                        129,
                        223,
                        248,
                        152});
            // A failing lookup throws before either field is assigned, so later adds retry it.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
            this.m_ConnectionPoint = pCP;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Each call advises a new helper, so adding the same progress handler twice means it is
        /// called twice per event.
        /// </summary>
        public void add_OnProgress(IBFSyncClientXEvents_OnProgressEventHandler NewSink)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IBFSyncClientXEvents_SinkHelper helper = new IBFSyncClientXEvents_SinkHelper();
                int cookie = 0;
                // Advise runs before the delegate is stored. A callback arriving during Advise
                // finds m_OnProgressDelegate null and is ignored by the helper's null check.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The handler is stored only after the cookie is saved, and the helper is listed
                // last, once it is fully set up.
                helper.m_OnProgressDelegate = NewSink;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first helper whose OnProgress delegate equals NewSink, by target and method.
        /// Helpers for OnDisconnect or OnData have a null OnProgress field and are skipped.
        /// </summary>
        public void remove_OnProgress(IBFSyncClientXEvents_OnProgressEventHandler NewSink)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < count); i = (i + 1))
                    {
                        IBFSyncClientXEvents_SinkHelper helper = ((IBFSyncClientXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (helper.m_OnProgressDelegate != null && helper.m_OnProgressDelegate.Equals(NewSink))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Count was read before RemoveAt, so 1 means the list is now empty and
                            // the connection point is released.
                            if ((count == 1))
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
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same lock, lazy Init, Advise and cookie sequence as add_OnProgress, for the disconnect
        /// handler.
        /// </summary>
        public void add_OnDisconnect(IBFSyncClientXEvents_OnDisconnectEventHandler NewSink)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IBFSyncClientXEvents_SinkHelper helper = new IBFSyncClientXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnDisconnectDelegate = NewSink;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// A handler that is not found leaves everything unchanged. The break stops the search
        /// after the first match.
        /// </summary>
        public void remove_OnDisconnect(IBFSyncClientXEvents_OnDisconnectEventHandler NewSink)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < count); i = (i + 1))
                    {
                        IBFSyncClientXEvents_SinkHelper helper = ((IBFSyncClientXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (helper.m_OnDisconnectDelegate != null && helper.m_OnDisconnectDelegate.Equals(NewSink))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((count == 1))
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
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The OnData handler gets its own helper, which ignores the progress and disconnect
        /// callbacks it also receives.
        /// </summary>
        public void add_OnData(IBFSyncClientXEvents_OnDataEventHandler NewSink)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IBFSyncClientXEvents_SinkHelper helper = new IBFSyncClientXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnDataDelegate = NewSink;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unadvises by the saved cookie before the connection point may be released, so the cookie
        /// is handed back on the same connection point that issued it.
        /// </summary>
        public void remove_OnData(IBFSyncClientXEvents_OnDataEventHandler NewSink)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < count); i = (i + 1))
                    {
                        IBFSyncClientXEvents_SinkHelper helper = ((IBFSyncClientXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (helper.m_OnDataDelegate != null && helper.m_OnDataDelegate.Equals(NewSink))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((count == 1))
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
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Only stores the container; the connection point is fetched on the first add. A container
        /// that is not an IConnectionPointContainer makes this cast throw.
        /// </summary>
        public IBFSyncClientXEvents_EventProvider(System.Object container)
        {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Unadvises every remaining helper through Finalize, then suppresses finalization. Calling
        /// it again does nothing, because the connection point is already null.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Explicit interface events route += and -= to the add and remove methods, so subscribing
        /// goes through the same lock and Advise path.
        /// </summary>
        event IBFSyncClientXEvents_OnProgressEventHandler IBFSyncClientXEvents_Event.OnProgress { add { add_OnProgress(value); } remove { remove_OnProgress(value); } }
        event IBFSyncClientXEvents_OnDisconnectEventHandler IBFSyncClientXEvents_Event.OnDisconnect { add { add_OnDisconnect(value); } remove { remove_OnDisconnect(value); } }
        event IBFSyncClientXEvents_OnDataEventHandler IBFSyncClientXEvents_Event.OnData { add { add_OnData(value); } remove { remove_OnData(value); } }
        /// <summary>
        /// Unadvises every sink still in the list and releases the connection point, leaving both
        /// fields null, so the next add looks the connection point up again.
        /// </summary>
        private void Finalize()
        {
            // Takes the same monitor as the add and remove methods.
            lock (this)
            {
                if (m_ConnectionPoint == null) return;
                // Unadvises helpers for all three events before the connection point is released.
                foreach (IBFSyncClientXEvents_SinkHelper helper in m_aEventSinkHelpers) m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }
    
    /// <summary>
    /// Hidden in the type library and given no class interface, so COM sees the helper only as
    /// IBFObjectPushClientXEvents when it is advised.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IBFObjectPushClientXEvents_SinkHelper : IBFObjectPushClientXEvents
    {
        
        /// <summary>
        /// Only the add method that created the helper sets one of these three delegates; the rest
        /// stay null.
        /// </summary>
        public IBFObjectPushClientXEvents_OnProgressEventHandler m_OnProgressDelegate;
        
        public IBFObjectPushClientXEvents_OnDisconnectEventHandler m_OnDisconnectDelegate;
        
        public IBFObjectPushClientXEvents_OnDataEventHandler m_OnDataDelegate;
        
        /// <summary>
        /// Holds the Advise cookie, which remove and Finalize pass back to Unadvise.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// The Abort written by the handler is passed back to the component through the ref
        /// parameter.
        /// </summary>
        public void OnProgress(string AName, int Index, int Count, int Position, int Size, ref bool Abort)
        {
            if ((this.m_OnProgressDelegate != null))
            {
                // If the delegate is null, the callback returns at once, and Abort goes back to
                // the component with the value it arrived with.
                this.m_OnProgressDelegate(AName, Index, Count, Position, Size, ref Abort);
            }
        }
        
        public void OnDisconnect()
        {
            if ((this.m_OnDisconnectDelegate != null))
            {
                // Runs only on the helper created by add_OnDisconnect; other helpers advised to
                // the same connection point skip it.
                this.m_OnDisconnectDelegate();
            }
        }
        
        public void OnData()
        {
            if ((this.m_OnDataDelegate != null))
            {
                // Forwards with no arguments and ignores the call when no OnData handler is set.
                this.m_OnDataDelegate();
            }
        }
        
        /// <summary>
        /// Internal constructor, used by the provider's add methods. All delegates start null and
        /// the cookie starts at zero.
        /// </summary>
        internal IBFObjectPushClientXEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnProgressDelegate = null;
            this.m_OnDisconnectDelegate = null;
            this.m_OnDataDelegate = null;
        }
    }
    
    internal sealed partial class IBFObjectPushClientXEvents_EventProvider : IBFObjectPushClientXEvents_Event, IDisposable
    {
        
        /// <summary>
        /// Assigned by the constructor and never cleared; Init uses it each time a connection point
        /// is needed.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// One helper per added handler. It is null whenever no connection point is held.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null means no connection point; the next add will call Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Runs under the add methods' lock. It fetches the connection point for the GUID below and
        /// replaces the helper list with an empty one.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            // Bytes follow the Guid(byte[]) layout, with the first three groups little-endian.
            System.Guid g = new System.Guid(new byte[16] {
                        36,
                        253,
                        243,
                        112,
                        85,
                        218,
                        182,
                        79,
                        179,
                        117,
                        57,
                        220,
                        26,
                        56,
                        74,
                        64});
            // A failing lookup throws and leaves both fields untouched, so a later add can try
            // again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
            this.m_ConnectionPoint = pCP;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Creates and advises a new helper for every call, so handlers are never shared between
        /// helpers.
        /// </summary>
        public void add_OnProgress(IBFObjectPushClientXEvents_OnProgressEventHandler NewSink)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IBFObjectPushClientXEvents_SinkHelper helper = new IBFObjectPushClientXEvents_SinkHelper();
                int cookie = 0;
                // If Advise throws, the helper is not listed and finally releases the monitor.
                // Because the delegate is stored afterwards, a callback during Advise is ignored.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnProgressDelegate = NewSink;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Finds the first helper whose OnProgress delegate equals NewSink. Equality is by target
        /// and method, not by reference.
        /// </summary>
        public void remove_OnProgress(IBFObjectPushClientXEvents_OnProgressEventHandler NewSink)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < count); i = (i + 1))
                    {
                        IBFObjectPushClientXEvents_SinkHelper helper = ((IBFObjectPushClientXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (helper.m_OnProgressDelegate != null && helper.m_OnProgressDelegate.Equals(NewSink))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Uses the size from before RemoveAt. Traced: one helper listed gives
                            // count 1, the list empties, and both fields are set to null.
                            if ((count == 1))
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
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Registers a disconnect handler through its own helper and cookie, under the provider's
        /// lock.
        /// </summary>
        public void add_OnDisconnect(IBFObjectPushClientXEvents_OnDisconnectEventHandler NewSink)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IBFObjectPushClientXEvents_SinkHelper helper = new IBFObjectPushClientXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnDisconnectDelegate = NewSink;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// A handler registered twice needs two calls here, because each call removes one helper
        /// and stops.
        /// </summary>
        public void remove_OnDisconnect(IBFObjectPushClientXEvents_OnDisconnectEventHandler NewSink)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < count); i = (i + 1))
                    {
                        IBFObjectPushClientXEvents_SinkHelper helper = ((IBFObjectPushClientXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (helper.m_OnDisconnectDelegate != null && helper.m_OnDisconnectDelegate.Equals(NewSink))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((count == 1))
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
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same add sequence for OnData; the helper is listed only after Advise succeeds.
        /// </summary>
        public void add_OnData(IBFObjectPushClientXEvents_OnDataEventHandler NewSink)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IBFObjectPushClientXEvents_SinkHelper helper = new IBFObjectPushClientXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnDataDelegate = NewSink;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Matches only helpers whose OnData field is set, so handlers for other events of this
        /// provider are left alone.
        /// </summary>
        public void remove_OnData(IBFObjectPushClientXEvents_OnDataEventHandler NewSink)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < count); i = (i + 1))
                    {
                        IBFObjectPushClientXEvents_SinkHelper helper = ((IBFObjectPushClientXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (helper.m_OnDataDelegate != null && helper.m_OnDataDelegate.Equals(NewSink))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((count == 1))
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
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Stores the container without making any COM call. The cast rejects objects that do not
        /// implement IConnectionPointContainer.
        /// </summary>
        public IBFObjectPushClientXEvents_EventProvider(System.Object container)
        {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Tears down all connections through Finalize, then suppresses finalization. A repeated
        /// call returns early.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Explicit interface events route subscriptions to the add and remove methods above.
        /// </summary>
        event IBFObjectPushClientXEvents_OnProgressEventHandler IBFObjectPushClientXEvents_Event.OnProgress { add { add_OnProgress(value); } remove { remove_OnProgress(value); } }
        event IBFObjectPushClientXEvents_OnDisconnectEventHandler IBFObjectPushClientXEvents_Event.OnDisconnect { add { add_OnDisconnect(value); } remove { remove_OnDisconnect(value); } }
        event IBFObjectPushClientXEvents_OnDataEventHandler IBFObjectPushClientXEvents_Event.OnData { add { add_OnData(value); } remove { remove_OnData(value); } }
        /// <summary>
        /// Unadvises every sink still in the list and releases the connection point, leaving both
        /// fields null, so the next add looks the connection point up again.
        /// </summary>
        private void Finalize()
        {
            // Same monitor as the add and remove methods, so teardown waits for any add or remove
            // in progress.
            lock (this)
            {
                if (m_ConnectionPoint == null) return;
                // Every helper still listed is unadvised, whatever its event, before the
                // connection point is released.
                foreach (IBFObjectPushClientXEvents_SinkHelper helper in m_aEventSinkHelpers) m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }
}
