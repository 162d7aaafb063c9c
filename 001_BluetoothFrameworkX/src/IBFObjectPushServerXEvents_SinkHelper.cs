/*
 * Provides the COM sink that receives IBFObjectPushServerXEvents callbacks and forwards each one
 * to a .NET delegate. Alongside it is the provider that maps the five events of
 * IBFObjectPushServerXEvents_Event onto connection-point subscriptions. Each add creates one
 * helper, sets only that event's delegate, advises it on the connection point Init finds lazily,
 * and keeps it in a list with its cookie. A remove unadvises and drops the first helper holding an
 * equal delegate, and releases the connection point when the last helper goes. Adds, removes and
 * the finalizer lock the provider instance.
 */
namespace BluetoothFrameworkX
{
  using System;
  using System.Runtime.InteropServices;

    /// <summary>
    /// FHidden hides the type in type-library browsers. ClassInterfaceType.None generates no class
    /// interface, so COM reaches the helper only through the IBFObjectPushServerXEvents interface
    /// it implements.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class IBFObjectPushServerXEvents_SinkHelper : IBFObjectPushServerXEvents
    {
        /// <summary>
        /// The provider sets exactly one of these delegates per helper, and the constructor leaves
        /// the others null. A helper advised for OnConnect still receives OnObject calls from the
        /// source, but drops them.
        /// </summary>
        public IBFObjectPushServerXEvents_OnProgressEventHandler m_OnProgressDelegate;
        public IBFObjectPushServerXEvents_OnConnectEventHandler m_OnConnectDelegate;
        public IBFObjectPushServerXEvents_OnDisconnectEventHandler m_OnDisconnectDelegate;
        public IBFObjectPushServerXEvents_OnObjectEventHandler m_OnObjectDelegate;
        public IBFObjectPushServerXEvents_OnObjectStreamEventHandler m_OnObjectStreamDelegate;
        /// <summary>
        /// Zero until the provider stores the cookie returned by Advise. remove and the finalizer
        /// pass it to Unadvise.
        /// </summary>
        public int m_dwCookie;
        public void OnProgress(string AName, int APosition, int ASize, ref bool AAbort)
        {
            // AAbort goes to the handler by reference, so the value the handler leaves in it is
            // handed back to the component that raised the event.
            if (m_OnProgressDelegate != null) m_OnProgressDelegate(AName, APosition, ASize, ref AAbort);
            return;
        }
        /// <summary>
        /// Raised with no arguments. Forwarded only when this helper was created for OnConnect.
        /// </summary>
        public void OnConnect()
        {
            if (m_OnConnectDelegate != null) m_OnConnectDelegate();
            return;
        }
        /// <summary>
        /// Forwarded only when this helper was created for OnDisconnect. Otherwise the call returns
        /// with no effect.
        /// </summary>
        public void OnDisconnect()
        {
            if (m_OnDisconnectDelegate != null) m_OnDisconnectDelegate();
            return;
        }
        /// <summary>
        /// Passes the name straight through and does not check it for null or empty.
        /// </summary>
        public void OnObject(string AName)
        {
            if (m_OnObjectDelegate != null) m_OnObjectDelegate(AName);
            return;
        }
        public void OnObjectStream(BFByteArrayX Data, string Name)
        {
            // Data and Name are passed straight to the handler. When no handler is set, the
            // call is dropped without touching Data.
            if (m_OnObjectStreamDelegate != null) m_OnObjectStreamDelegate(Data, Name);
            return;
        }
        /// <summary>
        /// Internal, so only code in this assembly, such as the provider, creates helpers. All
        /// delegates start null and the cookie starts at zero until the provider fills them in.
        /// </summary>
        internal IBFObjectPushServerXEvents_SinkHelper()
            : base()
        {
            m_dwCookie = 0;
            m_OnProgressDelegate = null;
            m_OnConnectDelegate = null;
            m_OnDisconnectDelegate = null;
            m_OnObjectDelegate = null;
            m_OnObjectStreamDelegate = null;
            return;
        }
    }

  internal sealed partial class IBFObjectPushServerXEvents_EventProvider : IBFObjectPushServerXEvents_Event, System.IDisposable
  {
      /// <summary>
      /// Set by the constructor and read only by Init. The provider never releases it.
      /// </summary>
      private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer       m_ConnectionPointContainer;
      /// <summary>
      /// One helper per successful add. It is null exactly when m_ConnectionPoint is null, because
      /// Init creates both and the last remove and the finalizer clear both.
      /// </summary>
      private System.Collections.ArrayList            m_aEventSinkHelpers;
      /// <summary>
      /// Null before the first add and after the last remove, which tells the add methods to call
      /// Init.
      /// </summary>
      private System.Runtime.InteropServices.ComTypes.IConnectionPoint                m_ConnectionPoint;

      /// <summary>
      /// Looks up the connection point for the interface identifier in the 16-byte table and starts
      /// an empty helper list. Runs only from an add, under the lock, while the connection point is
      /// null. A failed lookup throws out of the add and leaves both fields null.
      /// </summary>
      private void Init()
      {
          System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp = null;
          Guid _param = new System.Guid(new byte[] { 0x19, 0x25, 0x55, 0x1D, 0xEB, 0x08, 0x18, 0x41, 0xBA, 0xA7, 0x5E, 0x10, 0x97, 0xD0, 0xCB, 0x3E });
        m_ConnectionPointContainer.FindConnectionPoint(ref _param, out tmp);
        m_ConnectionPoint = tmp;
        m_aEventSinkHelpers = new System.Collections.ArrayList();
          return;
      }

      /// <summary>
      /// Each call advises a new helper, so adding the same handler twice yields two cookies, and
      /// two removes are needed.
      /// </summary>
      public void add_OnProgress(IBFObjectPushServerXEvents_OnProgressEventHandler h)
      {
          System.Threading.Monitor.Enter(this);
          try
          {
              // First subscription, or first one after everything was removed, so the connection
              // point has to be found again.
              if (m_ConnectionPoint == null) this.Init();
              IBFObjectPushServerXEvents_SinkHelper helper = new IBFObjectPushServerXEvents_SinkHelper();
              int cookie;
              // The cookie from Advise is stored on the helper because Unadvise needs it. If
              // Advise throws, the helper is never listed, and the finally block still releases
              // the monitor.
              m_ConnectionPoint.Advise(helper, out cookie);
              helper.m_dwCookie = cookie;
              helper.m_OnProgressDelegate = h;
              m_aEventSinkHelpers.Add(helper);
          }
          finally
          {
              System.Threading.Monitor.Exit(this);
          }
          return;
      }

      /// <summary>
      /// Finds the first helper whose OnProgress delegate equals h (same type, target and method),
      /// then unadvises and removes it. An unknown handler, or a call with nothing subscribed,
      /// changes nothing.
      /// </summary>
      public void remove_OnProgress(IBFObjectPushServerXEvents_OnProgressEventHandler h)
      {
          System.Threading.Monitor.Enter(this);
          try
          {
              if (m_aEventSinkHelpers != null)
              {
                  // n counts helpers of every event kind before the removal. With an OnConnect
                  // helper and an OnProgress helper listed, removing the OnProgress one sees n = 2
                  // and keeps the connection point for the other.
                  int n = m_aEventSinkHelpers.Count;
                  for (int i = 0; i < n; i++)
                  {
                      IBFObjectPushServerXEvents_SinkHelper helper = (IBFObjectPushServerXEvents_SinkHelper)m_aEventSinkHelpers[i];
                      if (helper.m_OnProgressDelegate != null && helper.m_OnProgressDelegate.Equals(h))
                      {
                          m_aEventSinkHelpers.RemoveAt(i);
                          m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                          // Only when the removed helper was the last one is the connection point
                          // released and both fields nulled, so the next add calls Init.
                          if (n <= 1)
                          {
                              System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                              m_ConnectionPoint = null;
                              m_aEventSinkHelpers = null;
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
          return;
      }

      /// <summary>
      /// Same steps as add_OnProgress, with h stored in the OnConnect slot.
      /// </summary>
      public void add_OnConnect(IBFObjectPushServerXEvents_OnConnectEventHandler h)
      {
          System.Threading.Monitor.Enter(this);
          try
          {
              if (m_ConnectionPoint == null) this.Init();
              IBFObjectPushServerXEvents_SinkHelper helper = new IBFObjectPushServerXEvents_SinkHelper();
              int cookie;
              m_ConnectionPoint.Advise(helper, out cookie);
              helper.m_dwCookie = cookie;
              helper.m_OnConnectDelegate = h;
              m_aEventSinkHelpers.Add(helper);
          }
          finally
          {
              System.Threading.Monitor.Exit(this);
          }
          return;
      }

      /// <summary>
      /// Same scan as remove_OnProgress, comparing only the OnConnect slot.
      /// </summary>
      public void remove_OnConnect(IBFObjectPushServerXEvents_OnConnectEventHandler h)
      {
          System.Threading.Monitor.Enter(this);
          try
          {
              if (m_aEventSinkHelpers != null)
              {
                  int n = m_aEventSinkHelpers.Count;
                  for (int i = 0; i < n; i++)
                  {
                      IBFObjectPushServerXEvents_SinkHelper helper = (IBFObjectPushServerXEvents_SinkHelper)m_aEventSinkHelpers[i];
                      if (helper.m_OnConnectDelegate != null && helper.m_OnConnectDelegate.Equals(h))
                      {
                          m_aEventSinkHelpers.RemoveAt(i);
                          m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                          if (n <= 1)
                          {
                              System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                              m_ConnectionPoint = null;
                              m_aEventSinkHelpers = null;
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
          return;
      }

      /// <summary>
      /// Same steps as add_OnProgress, with h stored in the OnDisconnect slot.
      /// </summary>
      public void add_OnDisconnect(IBFObjectPushServerXEvents_OnDisconnectEventHandler h)
      {
          System.Threading.Monitor.Enter(this);
          try
          {
              if (m_ConnectionPoint == null) this.Init();
              IBFObjectPushServerXEvents_SinkHelper helper = new IBFObjectPushServerXEvents_SinkHelper();
              int cookie;
              m_ConnectionPoint.Advise(helper, out cookie);
              helper.m_dwCookie = cookie;
              helper.m_OnDisconnectDelegate = h;
              m_aEventSinkHelpers.Add(helper);
          }
          finally
          {
              System.Threading.Monitor.Exit(this);
          }
          return;
      }

      /// <summary>
      /// Same scan as remove_OnProgress, comparing only the OnDisconnect slot.
      /// </summary>
      public void remove_OnDisconnect(IBFObjectPushServerXEvents_OnDisconnectEventHandler h)
      {
          System.Threading.Monitor.Enter(this);
          try
          {
              if (m_aEventSinkHelpers != null)
              {
                  int n = m_aEventSinkHelpers.Count;
                  for (int i = 0; i < n; i++)
                  {
                      IBFObjectPushServerXEvents_SinkHelper helper = (IBFObjectPushServerXEvents_SinkHelper)m_aEventSinkHelpers[i];
                      if (helper.m_OnDisconnectDelegate != null && helper.m_OnDisconnectDelegate.Equals(h))
                      {
                          m_aEventSinkHelpers.RemoveAt(i);
                          m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                          if (n <= 1)
                          {
                              System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                              m_ConnectionPoint = null;
                              m_aEventSinkHelpers = null;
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
          return;
      }

      /// <summary>
      /// Same steps as add_OnProgress, with h stored in the OnObject slot.
      /// </summary>
      public void add_OnObject(IBFObjectPushServerXEvents_OnObjectEventHandler h)
      {
          System.Threading.Monitor.Enter(this);
          try
          {
              if (m_ConnectionPoint == null) this.Init();
              IBFObjectPushServerXEvents_SinkHelper helper = new IBFObjectPushServerXEvents_SinkHelper();
              int cookie;
              m_ConnectionPoint.Advise(helper, out cookie);
              helper.m_dwCookie = cookie;
              helper.m_OnObjectDelegate = h;
              m_aEventSinkHelpers.Add(helper);
          }
          finally
          {
              System.Threading.Monitor.Exit(this);
          }
          return;
      }

      /// <summary>
      /// Same scan as remove_OnProgress, comparing only the OnObject slot.
      /// </summary>
      public void remove_OnObject(IBFObjectPushServerXEvents_OnObjectEventHandler h)
      {
          System.Threading.Monitor.Enter(this);
          try
          {
              if (m_aEventSinkHelpers != null)
              {
                  int n = m_aEventSinkHelpers.Count;
                  for (int i = 0; i < n; i++)
                  {
                      IBFObjectPushServerXEvents_SinkHelper helper = (IBFObjectPushServerXEvents_SinkHelper)m_aEventSinkHelpers[i];
                      if (helper.m_OnObjectDelegate != null && helper.m_OnObjectDelegate.Equals(h))
                      {
                          m_aEventSinkHelpers.RemoveAt(i);
                          m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                          if (n <= 1)
                          {
                              System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                              m_ConnectionPoint = null;
                              m_aEventSinkHelpers = null;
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
          return;
      }

      /// <summary>
      /// Same steps as add_OnProgress, with h stored in the OnObjectStream slot.
      /// </summary>
      public void add_OnObjectStream(IBFObjectPushServerXEvents_OnObjectStreamEventHandler h)
      {
          System.Threading.Monitor.Enter(this);
          try
          {
              if (m_ConnectionPoint == null) this.Init();
              IBFObjectPushServerXEvents_SinkHelper helper = new IBFObjectPushServerXEvents_SinkHelper();
              int cookie;
              m_ConnectionPoint.Advise(helper, out cookie);
              helper.m_dwCookie = cookie;
              helper.m_OnObjectStreamDelegate = h;
              m_aEventSinkHelpers.Add(helper);
          }
          finally
          {
              System.Threading.Monitor.Exit(this);
          }
          return;
      }

      /// <summary>
      /// Same scan as remove_OnProgress over the OnObjectStream slot. Breaking after the first
      /// match leaves any duplicate subscription of h in place.
      /// </summary>
      public void remove_OnObjectStream(IBFObjectPushServerXEvents_OnObjectStreamEventHandler h)
      {
          System.Threading.Monitor.Enter(this);
          try
          {
              if (m_aEventSinkHelpers != null)
              {
                  int n = m_aEventSinkHelpers.Count;
                  for (int i = 0; i < n; i++)
                  {
                      IBFObjectPushServerXEvents_SinkHelper helper = (IBFObjectPushServerXEvents_SinkHelper)m_aEventSinkHelpers[i];
                      if (helper.m_OnObjectStreamDelegate != null && helper.m_OnObjectStreamDelegate.Equals(h))
                      {
                          m_aEventSinkHelpers.RemoveAt(i);
                          m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                          if (n <= 1)
                          {
                              System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                              m_ConnectionPoint = null;
                              m_aEventSinkHelpers = null;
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
          return;
      }

      /// <summary>
      /// Stores the container only. The cast throws if the object lacks IConnectionPointContainer.
      /// No connection point is looked up until the first add.
      /// </summary>
      public IBFObjectPushServerXEvents_EventProvider(Object container)
      {
          m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
          return;
      }

      public void Dispose()
      {
          // Runs the finalizer through reflection with virtual dispatch, then suppresses
          // finalization so it does not run again. The finalizer unadvises every handler still advised.
          typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
          System.GC.SuppressFinalize(this);
          return;
      }

      /// <summary>
      /// These explicit interface events route += and -= on an IBFObjectPushServerXEvents_Event
      /// reference to the add_ and remove_ methods. Their order here has no effect.
      /// </summary>
      event IBFObjectPushServerXEvents_OnObjectStreamEventHandler IBFObjectPushServerXEvents_Event.OnObjectStream { add { add_OnObjectStream(value); } remove { remove_OnObjectStream(value); } }
      event IBFObjectPushServerXEvents_OnProgressEventHandler IBFObjectPushServerXEvents_Event.OnProgress { add { add_OnProgress(value); } remove { remove_OnProgress(value); } }
      event IBFObjectPushServerXEvents_OnConnectEventHandler IBFObjectPushServerXEvents_Event.OnConnect { add { add_OnConnect(value); } remove { remove_OnConnect(value); } }
      event IBFObjectPushServerXEvents_OnDisconnectEventHandler IBFObjectPushServerXEvents_Event.OnDisconnect { add { add_OnDisconnect(value); } remove { remove_OnDisconnect(value); } }
      event IBFObjectPushServerXEvents_OnObjectEventHandler IBFObjectPushServerXEvents_Event.OnObject { add { add_OnObject(value); } remove { remove_OnObject(value); } }
      /// <summary>
      /// Unadvises every sink still in the list and releases the connection point, leaving both
      /// fields null, so the next add looks the connection point up again.
      /// </summary>
      ~IBFObjectPushServerXEvents_EventProvider()
      {
          // Same monitor as the add and remove methods, so teardown cannot interleave with a
          // subscription change.
          lock (this)
          {
              // A null connection point means nothing is advised and the list is null as well, so
              // there is nothing to unadvise or enumerate.
              if (m_ConnectionPoint == null) return;
              foreach (IBFObjectPushServerXEvents_SinkHelper helper in m_aEventSinkHelpers) m_ConnectionPoint.Unadvise(helper.m_dwCookie);
              System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
              m_ConnectionPoint = null;
              m_aEventSinkHelpers = null;
          }
      }
  }
}
