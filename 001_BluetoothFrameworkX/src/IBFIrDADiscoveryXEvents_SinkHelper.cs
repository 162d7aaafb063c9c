/*
 * Bridges a COM object's discovery events to .NET delegates. Each add on the provider looks up the
 * connection point on first use, advises a new sink that holds only that one delegate, and keeps
 * the sink in a list. Each remove finds the first sink whose matching delegate equals the handler,
 * unadvises it, and releases the connection point if it was the last sink. The sink runs its
 * delegate for a callback, or ignores the callback if that delegate is null. Every list and
 * connection point change on the provider happens under a lock on the provider.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
namespace BluetoothFrameworkX
{
    /// <summary>
    /// This object is handed to Advise as the COM event sink. The provider sets one delegate field
    /// per instance, so a sink forwards only one kind of event even though it implements every
    /// callback.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IBFIrDADiscoveryXEvents_SinkHelper : IBFIrDADiscoveryXEvents
    {
        /// <summary>
        /// Cookie from Advise, kept so remove or Dispose can Unadvise this sink; it stays 0 until
        /// Advise returns.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Each add on the provider sets exactly one of these delegate fields on a new sink and
        /// leaves the others null.
        /// </summary>
        public IBFIrDADiscoveryXEvents_OnStartMonitoringEventHandler m_OnStartMonitoringDelegate;
        public IBFIrDADiscoveryXEvents_OnStartSearchEventHandler m_OnStartSearchDelegate;
        public IBFIrDADiscoveryXEvents_OnStopMonitoringEventHandler m_OnStopMonitoringDelegate;
        public IBFIrDADiscoveryXEvents_OnStopSearchEventHandler m_OnStopSearchDelegate;
        public IBFIrDADiscoveryXEvents_OnDeviceFoundEventHandler m_OnDeviceFoundDelegate;
        public IBFIrDADiscoveryXEvents_OnDeviceLostEventHandler m_OnDeviceLostDelegate;
        public IBFIrDADiscoveryXEvents_OnCompleteEventHandler m_OnCompleteDelegate;
        /// <summary>
        /// Each callback checks only its own delegate, so a sink created for a different event
        /// ignores this call.
        /// </summary>
        public void OnStartMonitoring()
        {
            if(this.m_OnStartMonitoringDelegate != null)
            {
                this.m_OnStartMonitoringDelegate();
            }
        }
        /// <summary>
        /// Runs the start-search delegate if this sink holds one, otherwise does nothing.
        /// </summary>
        public void OnStartSearch()
        {
            if(this.m_OnStartSearchDelegate != null)
            {
                this.m_OnStartSearchDelegate();
            }
        }
        public void OnStopMonitoring()
        {
            if(this.m_OnStopMonitoringDelegate != null)
            {
                this.m_OnStopMonitoringDelegate();
            }
        }
        public void OnStopSearch()
        {
            if(this.m_OnStopSearchDelegate != null)
            {
                this.m_OnStopSearchDelegate();
            }
        }
        /// <summary>
        /// The device object from the native side is passed to the handler unchanged.
        /// </summary>
        public void OnDeviceFound(BFIrDADeviceX Device)
        {
            if(this.m_OnDeviceFoundDelegate != null)
            {
                this.m_OnDeviceFoundDelegate(Device);
            }
        }
        /// <summary>
        /// Forwards the lost device to the handler; sinks made for other events drop it.
        /// </summary>
        public void OnDeviceLost(BFIrDADeviceX Device)
        {
            if(this.m_OnDeviceLostDelegate != null)
            {
                this.m_OnDeviceLostDelegate(Device);
            }
        }
        /// <summary>
        /// Receives the device collection, with the same null check as the other callbacks.
        /// </summary>
        public void OnComplete(BFIrDADevicesX Devices)
        {
            if(this.m_OnCompleteDelegate != null)
            {
                this.m_OnCompleteDelegate(Devices);
            }
        }
        /// <summary>
        /// Only code in this assembly can create sinks; all delegates start null and the cookie 0
        /// until the provider fills them in.
        /// </summary>
        internal IBFIrDADiscoveryXEvents_SinkHelper()
        {
            this.m_dwCookie=0;
            this.m_OnStartMonitoringDelegate=null;
            this.m_OnStartSearchDelegate=null;
            this.m_OnStopMonitoringDelegate=null;
            this.m_OnStopSearchDelegate=null;
            this.m_OnDeviceFoundDelegate=null;
            this.m_OnDeviceLostDelegate=null;
            this.m_OnCompleteDelegate=null;
        }
    }
    internal sealed partial class IBFIrDADiscoveryXEvents_EventProvider : IBFIrDADiscoveryXEvents_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor and never cleared; Init uses it each time the connection
        /// point must be found again.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Sinks currently advised. It is null before the first add and after the last remove or
        /// Dispose, which is why remove and Finalize check for null.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null here serves as the "not set up" flag tested by every add.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Called only inside the lock, when the connection point is null. It asks the container
        /// for the connection point and starts an empty sink list, so both fields become non-null
        /// together.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint cp;
            // Fixed bytes form the identifier of the event interface whose connection point is
            // requested.
            Guid g = new Guid(new byte[] {184,135,193,103,188,99,169,71,148,13,84,90,242,41,49,113});
            // If this COM call throws, the exception leaves through the add in progress, and the
            // connection point field is not assigned.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out cp);
            this.m_ConnectionPoint = cp;
            this.m_aEventSinkHelpers = new ArrayList();
        }
        public void add_OnStartMonitoring(IBFIrDADiscoveryXEvents_OnStartMonitoringEventHandler value)
        {
            // The lock on the provider serializes adds, removes and Dispose, so the null check and
            // Init cannot interleave.
            lock(this)
            {
                if(this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // Each handler gets a fresh sink, so adding the same delegate twice advises two
                // sinks and the handler then runs twice per event.
                IBFIrDADiscoveryXEvents_SinkHelper iBFIrDADiscoveryXEvents_SinkHelper = new IBFIrDADiscoveryXEvents_SinkHelper();
                int num = 0;
                // If Advise throws, the sink never reaches the list, so there is nothing to undo.
                this.m_ConnectionPoint.Advise(iBFIrDADiscoveryXEvents_SinkHelper, out num);
                iBFIrDADiscoveryXEvents_SinkHelper.m_dwCookie = num;
                // The delegate is set after Advise, so a callback that arrives before this line
                // finds it null and is ignored.
                iBFIrDADiscoveryXEvents_SinkHelper.m_OnStartMonitoringDelegate = value;
                this.m_aEventSinkHelpers.Add(iBFIrDADiscoveryXEvents_SinkHelper);
            }
        }
        public void remove_OnStartMonitoring(IBFIrDADiscoveryXEvents_OnStartMonitoringEventHandler value)
        {
            lock(this)
            {
                // A null list means nothing is advised, so removing then does nothing.
                if(this.m_aEventSinkHelpers != null)
                {
                    // Count is read once. The loop ends right after RemoveAt, so it never visits
                    // the shifted indices.
                    int count = this.m_aEventSinkHelpers.Count;
                    for(int i = 0; i < count ; i++)
                    {
                        IBFIrDADiscoveryXEvents_SinkHelper iBFIrDADiscoveryXEvents_SinkHelper = (IBFIrDADiscoveryXEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // Delegate.Equals matches by target and method, so a newly built delegate
                        // for the same method matches an earlier one. Sinks for other events have
                        // null here and are skipped.
                        if(iBFIrDADiscoveryXEvents_SinkHelper.m_OnStartMonitoringDelegate != null && iBFIrDADiscoveryXEvents_SinkHelper.m_OnStartMonitoringDelegate.Equals(value))
                        {
                            // Only the first match is removed; a handler added twice needs two
                            // removes.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // The sink leaves the list before Unadvise, so if Unadvise throws, the
                            // sink is no longer tracked and Dispose will not unadvise it again.
                            this.m_ConnectionPoint.Unadvise(iBFIrDADiscoveryXEvents_SinkHelper.m_dwCookie);
                            // count is the size before removal, so 1 means the list just became
                            // empty. Example: one sink is removed, count is 1, the connection
                            // point is released and both fields are nulled, and the next add runs
                            // Init again.
                            if(count==1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                    // Reached whether or not a match was found; an unknown handler changes
                    // nothing.
                    return;
                }
            }
        }
        /// <summary>
        /// Same steps as add_OnStartMonitoring. The new sink's only non-null delegate is the
        /// start-search one.
        /// </summary>
        public void add_OnStartSearch(IBFIrDADiscoveryXEvents_OnStartSearchEventHandler value)
        {
            lock(this)
            {
                if(this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IBFIrDADiscoveryXEvents_SinkHelper iBFIrDADiscoveryXEvents_SinkHelper = new IBFIrDADiscoveryXEvents_SinkHelper();
                int num = 0;
                this.m_ConnectionPoint.Advise(iBFIrDADiscoveryXEvents_SinkHelper, out num);
                iBFIrDADiscoveryXEvents_SinkHelper.m_dwCookie = num;
                iBFIrDADiscoveryXEvents_SinkHelper.m_OnStartSearchDelegate = value;
                this.m_aEventSinkHelpers.Add(iBFIrDADiscoveryXEvents_SinkHelper);
            }
        }
        /// <summary>
        /// Mirrors remove_OnStartMonitoring, matching only on the start-search delegate field.
        /// </summary>
        public void remove_OnStartSearch(IBFIrDADiscoveryXEvents_OnStartSearchEventHandler value)
        {
            lock(this)
            {
                if(this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for(int i = 0; i < count ; i++)
                    {
                        IBFIrDADiscoveryXEvents_SinkHelper iBFIrDADiscoveryXEvents_SinkHelper = (IBFIrDADiscoveryXEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if(iBFIrDADiscoveryXEvents_SinkHelper.m_OnStartSearchDelegate != null && iBFIrDADiscoveryXEvents_SinkHelper.m_OnStartSearchDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(iBFIrDADiscoveryXEvents_SinkHelper.m_dwCookie);
                            // Example with two start-search sinks: removing one sees count 2, so
                            // the connection point stays open for the other.
                            if(count==1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                    return;
                }
            }
        }
        /// <summary>
        /// Adds a stop-monitoring handler through its own newly advised sink.
        /// </summary>
        public void add_OnStopMonitoring(IBFIrDADiscoveryXEvents_OnStopMonitoringEventHandler value)
        {
            lock(this)
            {
                if(this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IBFIrDADiscoveryXEvents_SinkHelper iBFIrDADiscoveryXEvents_SinkHelper = new IBFIrDADiscoveryXEvents_SinkHelper();
                int num = 0;
                this.m_ConnectionPoint.Advise(iBFIrDADiscoveryXEvents_SinkHelper, out num);
                iBFIrDADiscoveryXEvents_SinkHelper.m_dwCookie = num;
                iBFIrDADiscoveryXEvents_SinkHelper.m_OnStopMonitoringDelegate = value;
                this.m_aEventSinkHelpers.Add(iBFIrDADiscoveryXEvents_SinkHelper);
            }
        }
        /// <summary>
        /// Removes the first sink whose stop-monitoring delegate equals the handler.
        /// </summary>
        public void remove_OnStopMonitoring(IBFIrDADiscoveryXEvents_OnStopMonitoringEventHandler value)
        {
            lock(this)
            {
                if(this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for(int i = 0; i < count ; i++)
                    {
                        IBFIrDADiscoveryXEvents_SinkHelper iBFIrDADiscoveryXEvents_SinkHelper = (IBFIrDADiscoveryXEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if(iBFIrDADiscoveryXEvents_SinkHelper.m_OnStopMonitoringDelegate != null && iBFIrDADiscoveryXEvents_SinkHelper.m_OnStopMonitoringDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(iBFIrDADiscoveryXEvents_SinkHelper.m_dwCookie);
                            if(count==1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                    return;
                }
            }
        }
        /// <summary>
        /// Adds a stop-search handler through its own newly advised sink.
        /// </summary>
        public void add_OnStopSearch(IBFIrDADiscoveryXEvents_OnStopSearchEventHandler value)
        {
            lock(this)
            {
                if(this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IBFIrDADiscoveryXEvents_SinkHelper iBFIrDADiscoveryXEvents_SinkHelper = new IBFIrDADiscoveryXEvents_SinkHelper();
                int num = 0;
                this.m_ConnectionPoint.Advise(iBFIrDADiscoveryXEvents_SinkHelper, out num);
                iBFIrDADiscoveryXEvents_SinkHelper.m_dwCookie = num;
                iBFIrDADiscoveryXEvents_SinkHelper.m_OnStopSearchDelegate = value;
                this.m_aEventSinkHelpers.Add(iBFIrDADiscoveryXEvents_SinkHelper);
            }
        }
        /// <summary>
        /// Removes the first sink whose stop-search delegate equals the handler.
        /// </summary>
        public void remove_OnStopSearch(IBFIrDADiscoveryXEvents_OnStopSearchEventHandler value)
        {
            lock(this)
            {
                if(this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for(int i = 0; i < count ; i++)
                    {
                        IBFIrDADiscoveryXEvents_SinkHelper iBFIrDADiscoveryXEvents_SinkHelper = (IBFIrDADiscoveryXEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if(iBFIrDADiscoveryXEvents_SinkHelper.m_OnStopSearchDelegate != null && iBFIrDADiscoveryXEvents_SinkHelper.m_OnStopSearchDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(iBFIrDADiscoveryXEvents_SinkHelper.m_dwCookie);
                            if(count==1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                    return;
                }
            }
        }
        /// <summary>
        /// Adds a device-found handler. Its sink is the only one that passes found devices on to
        /// it.
        /// </summary>
        public void add_OnDeviceFound(IBFIrDADiscoveryXEvents_OnDeviceFoundEventHandler value)
        {
            lock(this)
            {
                if(this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IBFIrDADiscoveryXEvents_SinkHelper iBFIrDADiscoveryXEvents_SinkHelper = new IBFIrDADiscoveryXEvents_SinkHelper();
                int num = 0;
                this.m_ConnectionPoint.Advise(iBFIrDADiscoveryXEvents_SinkHelper, out num);
                iBFIrDADiscoveryXEvents_SinkHelper.m_dwCookie = num;
                iBFIrDADiscoveryXEvents_SinkHelper.m_OnDeviceFoundDelegate = value;
                this.m_aEventSinkHelpers.Add(iBFIrDADiscoveryXEvents_SinkHelper);
            }
        }
        /// <summary>
        /// Removes the first sink whose device-found delegate equals the handler. Other event kinds
        /// keep the connection point open.
        /// </summary>
        public void remove_OnDeviceFound(IBFIrDADiscoveryXEvents_OnDeviceFoundEventHandler value)
        {
            lock(this)
            {
                if(this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for(int i = 0; i < count ; i++)
                    {
                        IBFIrDADiscoveryXEvents_SinkHelper iBFIrDADiscoveryXEvents_SinkHelper = (IBFIrDADiscoveryXEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if(iBFIrDADiscoveryXEvents_SinkHelper.m_OnDeviceFoundDelegate != null && iBFIrDADiscoveryXEvents_SinkHelper.m_OnDeviceFoundDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(iBFIrDADiscoveryXEvents_SinkHelper.m_dwCookie);
                            if(count==1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                    return;
                }
            }
        }
        /// <summary>
        /// Adds a device-lost handler through its own newly advised sink.
        /// </summary>
        public void add_OnDeviceLost(IBFIrDADiscoveryXEvents_OnDeviceLostEventHandler value)
        {
            lock(this)
            {
                if(this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IBFIrDADiscoveryXEvents_SinkHelper iBFIrDADiscoveryXEvents_SinkHelper = new IBFIrDADiscoveryXEvents_SinkHelper();
                int num = 0;
                this.m_ConnectionPoint.Advise(iBFIrDADiscoveryXEvents_SinkHelper, out num);
                iBFIrDADiscoveryXEvents_SinkHelper.m_dwCookie = num;
                iBFIrDADiscoveryXEvents_SinkHelper.m_OnDeviceLostDelegate = value;
                this.m_aEventSinkHelpers.Add(iBFIrDADiscoveryXEvents_SinkHelper);
            }
        }
        /// <summary>
        /// Removes the first sink whose device-lost delegate equals the handler.
        /// </summary>
        public void remove_OnDeviceLost(IBFIrDADiscoveryXEvents_OnDeviceLostEventHandler value)
        {
            lock(this)
            {
                if(this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for(int i = 0; i < count ; i++)
                    {
                        IBFIrDADiscoveryXEvents_SinkHelper iBFIrDADiscoveryXEvents_SinkHelper = (IBFIrDADiscoveryXEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if(iBFIrDADiscoveryXEvents_SinkHelper.m_OnDeviceLostDelegate != null && iBFIrDADiscoveryXEvents_SinkHelper.m_OnDeviceLostDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(iBFIrDADiscoveryXEvents_SinkHelper.m_dwCookie);
                            if(count==1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                    return;
                }
            }
        }
        /// <summary>
        /// Adds a completion handler that receives the device collection.
        /// </summary>
        public void add_OnComplete(IBFIrDADiscoveryXEvents_OnCompleteEventHandler value)
        {
            lock(this)
            {
                if(this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IBFIrDADiscoveryXEvents_SinkHelper iBFIrDADiscoveryXEvents_SinkHelper = new IBFIrDADiscoveryXEvents_SinkHelper();
                int num = 0;
                this.m_ConnectionPoint.Advise(iBFIrDADiscoveryXEvents_SinkHelper, out num);
                iBFIrDADiscoveryXEvents_SinkHelper.m_dwCookie = num;
                iBFIrDADiscoveryXEvents_SinkHelper.m_OnCompleteDelegate = value;
                this.m_aEventSinkHelpers.Add(iBFIrDADiscoveryXEvents_SinkHelper);
            }
        }
        /// <summary>
        /// Removes the first sink whose completion delegate equals the handler.
        /// </summary>
        public void remove_OnComplete(IBFIrDADiscoveryXEvents_OnCompleteEventHandler value)
        {
            lock(this)
            {
                if(this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for(int i = 0; i < count ; i++)
                    {
                        IBFIrDADiscoveryXEvents_SinkHelper iBFIrDADiscoveryXEvents_SinkHelper = (IBFIrDADiscoveryXEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if(iBFIrDADiscoveryXEvents_SinkHelper.m_OnCompleteDelegate != null && iBFIrDADiscoveryXEvents_SinkHelper.m_OnCompleteDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(iBFIrDADiscoveryXEvents_SinkHelper.m_dwCookie);
                            if(count==1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                    return;
                }
            }
        }
        /// <summary>
        /// Stores the container only. The connection point is looked up on the first add, and the
        /// cast throws if the object is not a container.
        /// </summary>
        public IBFIrDADiscoveryXEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }
        /// <summary>
        /// Finalize unadvises and releases first. SuppressFinalize then keeps the runtime from
        /// running finalization on this object.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
        /// <summary>
        /// These explicit interface events route subscribe and unsubscribe to the matching add_ and
        /// remove_ methods, so every handler goes through the sink list.
        /// </summary>
        event IBFIrDADiscoveryXEvents_OnStartMonitoringEventHandler IBFIrDADiscoveryXEvents_Event.OnStartMonitoring { add { add_OnStartMonitoring(value); } remove { remove_OnStartMonitoring(value); } }
        event IBFIrDADiscoveryXEvents_OnStartSearchEventHandler IBFIrDADiscoveryXEvents_Event.OnStartSearch { add { add_OnStartSearch(value); } remove { remove_OnStartSearch(value); } }
        event IBFIrDADiscoveryXEvents_OnStopMonitoringEventHandler IBFIrDADiscoveryXEvents_Event.OnStopMonitoring { add { add_OnStopMonitoring(value); } remove { remove_OnStopMonitoring(value); } }
        event IBFIrDADiscoveryXEvents_OnStopSearchEventHandler IBFIrDADiscoveryXEvents_Event.OnStopSearch { add { add_OnStopSearch(value); } remove { remove_OnStopSearch(value); } }
        event IBFIrDADiscoveryXEvents_OnDeviceFoundEventHandler IBFIrDADiscoveryXEvents_Event.OnDeviceFound { add { add_OnDeviceFound(value); } remove { remove_OnDeviceFound(value); } }
        event IBFIrDADiscoveryXEvents_OnDeviceLostEventHandler IBFIrDADiscoveryXEvents_Event.OnDeviceLost { add { add_OnDeviceLost(value); } remove { remove_OnDeviceLost(value); } }
        event IBFIrDADiscoveryXEvents_OnCompleteEventHandler IBFIrDADiscoveryXEvents_Event.OnComplete { add { add_OnComplete(value); } remove { remove_OnComplete(value); } }
        /// <summary>
        /// Unadvises every sink still in the list and releases the connection point, leaving both
        /// fields null, so the next add looks the connection point up again.
        /// </summary>
        private void Finalize()
        {
            // Takes the same lock as add and remove, so cleanup cannot interleave with them.
            lock (this)
            {
                // Null after the last remove or an earlier Dispose, so there is nothing left to
                // release.
                if (m_ConnectionPoint == null) return;
                // Every tracked sink is unadvised by its cookie, whatever event it was made for,
                // before the connection point itself is released.
                foreach (IBFIrDADiscoveryXEvents_SinkHelper helper in m_aEventSinkHelpers) m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }
}
