/*
 * Connects a COM serial port client's disconnect and data events to .NET delegates. Each add finds
 * the connection point on first use and advises a new sink carrying only that handler. Each remove
 * unadvises the first sink whose delegate matches, and releases the connection point when the list
 * empties. Dispose unadvises whatever remains. All of these steps on the provider run under a lock
 * on the provider.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
namespace BluetoothFrameworkX
{
    /// <summary>
    /// This sink is passed to Advise. The provider sets either the disconnect or the data delegate,
    /// never both, so each sink forwards one event.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IBFSerialPortClientXEvents_SinkHelper : IBFSerialPortClientXEvents
    {
        /// <summary>
        /// Cookie from Advise, needed to Unadvise this sink.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Null on sinks made for data handlers, so those sinks ignore disconnect callbacks.
        /// </summary>
        public IBFSerialPortClientXEvents_OnDisconnectEventHandler m_OnDisconnectDelegate;
        public IBFSerialPortClientXEvents_OnDataEventHandler m_OnDataDelegate;
        public void OnDisconnect()
        {
            if(this.m_OnDisconnectDelegate != null)
            {
                this.m_OnDisconnectDelegate();
            }
        }
        public void OnData()
        {
            if(this.m_OnDataDelegate != null)
            {
                this.m_OnDataDelegate();
            }
        }
        internal IBFSerialPortClientXEvents_SinkHelper()
        {
            this.m_dwCookie=0;
            this.m_OnDisconnectDelegate=null;
            this.m_OnDataDelegate=null;
        }
    }
    internal sealed partial class IBFSerialPortClientXEvents_EventProvider : IBFSerialPortClientXEvents_Event, IDisposable
    {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Advised sinks. It is null before the first add and after the last remove or Dispose.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Runs under the caller's lock. It sets the connection point and a new empty list
        /// together.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint cp;
            // Fixed bytes form the identifier of the requested event interface.
            Guid g = new Guid(new byte[] {164,251,148,110,157,107,150,71,155,41,6,240,75,71,245,62});
            this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out cp);
            this.m_ConnectionPoint = cp;
            this.m_aEventSinkHelpers = new ArrayList();
        }
        /// <summary>
        /// If the connection point is null, it is looked up first. A new sink is then advised, and
        /// its cookie and handler are stored before the sink joins the list.
        /// </summary>
        public void add_OnDisconnect(IBFSerialPortClientXEvents_OnDisconnectEventHandler value)
        {
            lock(this)
            {
                if(this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // One sink per handler, so the same handler added twice fires twice per
                // disconnect.
                IBFSerialPortClientXEvents_SinkHelper iBFSerialPortClientXEvents_SinkHelper = new IBFSerialPortClientXEvents_SinkHelper();
                int num = 0;
                this.m_ConnectionPoint.Advise(iBFSerialPortClientXEvents_SinkHelper, out num);
                iBFSerialPortClientXEvents_SinkHelper.m_dwCookie = num;
                iBFSerialPortClientXEvents_SinkHelper.m_OnDisconnectDelegate = value;
                this.m_aEventSinkHelpers.Add(iBFSerialPortClientXEvents_SinkHelper);
            }
        }
        /// <summary>
        /// Does nothing if the list is null or no sink's disconnect delegate equals the handler.
        /// </summary>
        public void remove_OnDisconnect(IBFSerialPortClientXEvents_OnDisconnectEventHandler value)
        {
            lock(this)
            {
                if(this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for(int i = 0; i < count ; i++)
                    {
                        IBFSerialPortClientXEvents_SinkHelper iBFSerialPortClientXEvents_SinkHelper = (IBFSerialPortClientXEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // Sinks made for data handlers have null here and are skipped.
                        if(iBFSerialPortClientXEvents_SinkHelper.m_OnDisconnectDelegate != null && iBFSerialPortClientXEvents_SinkHelper.m_OnDisconnectDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(iBFSerialPortClientXEvents_SinkHelper.m_dwCookie);
                            // count is the size before RemoveAt. Example: with one disconnect sink
                            // and one data sink, removing the disconnect handler sees count 2, so
                            // the connection point stays open.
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
        /// Same steps as add_OnDisconnect, but it fills the data delegate.
        /// </summary>
        public void add_OnData(IBFSerialPortClientXEvents_OnDataEventHandler value)
        {
            lock(this)
            {
                if(this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IBFSerialPortClientXEvents_SinkHelper iBFSerialPortClientXEvents_SinkHelper = new IBFSerialPortClientXEvents_SinkHelper();
                int num = 0;
                this.m_ConnectionPoint.Advise(iBFSerialPortClientXEvents_SinkHelper, out num);
                iBFSerialPortClientXEvents_SinkHelper.m_dwCookie = num;
                iBFSerialPortClientXEvents_SinkHelper.m_OnDataDelegate = value;
                this.m_aEventSinkHelpers.Add(iBFSerialPortClientXEvents_SinkHelper);
            }
        }
        /// <summary>
        /// Removes the first sink whose data delegate equals the handler.
        /// </summary>
        public void remove_OnData(IBFSerialPortClientXEvents_OnDataEventHandler value)
        {
            lock(this)
            {
                if(this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for(int i = 0; i < count ; i++)
                    {
                        IBFSerialPortClientXEvents_SinkHelper iBFSerialPortClientXEvents_SinkHelper = (IBFSerialPortClientXEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if(iBFSerialPortClientXEvents_SinkHelper.m_OnDataDelegate != null && iBFSerialPortClientXEvents_SinkHelper.m_OnDataDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(iBFSerialPortClientXEvents_SinkHelper.m_dwCookie);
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
        /// Only casts and stores the container; the cast throws if the object is not a connection
        /// point container.
        /// </summary>
        public IBFSerialPortClientXEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }
        /// <summary>
        /// Releases first, then suppresses finalization. Calling it a second time reaches the null
        /// check and returns.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Routes event subscription to the add_ and remove_ methods, so each handler gets its own
        /// advised sink.
        /// </summary>
        event IBFSerialPortClientXEvents_OnDisconnectEventHandler IBFSerialPortClientXEvents_Event.OnDisconnect { add { add_OnDisconnect(value); } remove { remove_OnDisconnect(value); } }
        event IBFSerialPortClientXEvents_OnDataEventHandler IBFSerialPortClientXEvents_Event.OnData { add { add_OnData(value); } remove { remove_OnData(value); } }
        /// <summary>
        /// Unadvises every sink still in the list and releases the connection point, leaving both
        /// fields null, so the next add looks the connection point up again.
        /// </summary>
        private void Finalize()
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) return;
                // Each remaining sink of both kinds is unadvised before the connection point is
                // released.
                foreach (IBFSerialPortClientXEvents_SinkHelper helper in m_aEventSinkHelpers) m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }
}
