/*
 * Turns subscriptions to the nine events of IBFGSMModemClientXEvents_Event into COM
 * connection-point sinks. Each add creates its own sink helper, advises it on the container's
 * connection point and keeps it in a list with its cookie. Init looks the connection point up on
 * the first add. The last remove releases it, and the next add looks it up again. A remove finds
 * the first helper whose delegate of that kind equals the handler, unadvises its cookie and drops
 * it. Adds, removes and the finalizer all hold the instance's monitor, and Dispose runs the
 * finalizer early.
 */
namespace BluetoothFrameworkX
{
  using System;
  using System.Runtime.InteropServices;

  internal sealed partial class IBFGSMModemClientXEvents_EventProvider : IBFGSMModemClientXEvents_Event, System.IDisposable
  {
    /// <summary>
    /// Set once by the constructor. Only Init uses it, to look up the connection point, and the
    /// provider never releases it.
    /// </summary>
    private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer       m_ConnectionPointContainer;
    /// <summary>
    /// Holds one sink helper per successful add, in subscription order. It is null exactly when
    /// m_ConnectionPoint is null, because Init creates both and the last remove and the finalizer
    /// clear both.
    /// </summary>
    private System.Collections.ArrayList            m_aEventSinkHelpers;
    /// <summary>
    /// Null until the first add, and null again after the last handler is removed. The add methods
    /// test it to decide whether Init must run.
    /// </summary>
    private System.Runtime.InteropServices.ComTypes.IConnectionPoint                m_ConnectionPoint;

    /// <summary>
    /// Asks the container for the connection point whose interface identifier the 16-byte table
    /// gives, then starts an empty helper list. Only the add methods call it, while holding the
    /// lock and with the connection point null. If the container has no such point,
    /// FindConnectionPoint throws and both fields stay null, so the exception reaches the caller of
    /// the add.
    /// </summary>
    private void Init()
    {
      System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp = null;
      Guid _param = new System.Guid(new byte[] { 0x75, 0xB0, 0x22, 0xA3, 0x14, 0x98, 0x0E, 0x48, 0xA9, 0xD8, 0x4F, 0x67, 0xA1, 0x48, 0x44, 0x62 });
      m_ConnectionPointContainer.FindConnectionPoint(ref _param, out tmp);
      m_ConnectionPoint = tmp;
      // Replacing the list loses nothing, because Init runs only while the connection point is
      // null, and then the list is null too.
      m_aEventSinkHelpers = new System.Collections.ArrayList();
      return;
    }

    /// <summary>
    /// Every add advises a new helper, even for a handler already subscribed. Adding the same
    /// handler twice gives two helpers with two cookies, and each must be removed separately.
    /// </summary>
    public  void add_OnNew(IBFGSMModemClientXEvents_OnNewEventHandler h)
    {
      // Takes the instance's monitor, the same one the finalizer locks. A concurrent add, remove
      // or teardown therefore cannot see the list and the connection point out of step.
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint == null) this.Init();
        IBFGSMModemClientXEvents_SinkHelper helper = new IBFGSMModemClientXEvents_SinkHelper();
        int cookie;
        // Advise registers the helper with the COM source as a sink and returns the cookie that
        // identifies it. The cookie is kept on the helper because Unadvise needs it. If Advise
        // throws, the helper never enters the list and the finally block still releases the
        // monitor.
        m_ConnectionPoint.Advise(helper, out cookie);
        helper.m_dwCookie = cookie;
        // Only the delegate slot for this event kind is set on the helper, and that slot is how
        // remove recognises the helper later.
        helper.m_OnNewDelegate = h;
        m_aEventSinkHelpers.Add(helper);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
      return;
    }

    /// <summary>
    /// Scans for the first helper whose OnNew delegate equals h under delegate equality (same type,
    /// target and method), then unadvises it and removes it. If h was never added, or no handler is
    /// subscribed at all, nothing changes.
    /// </summary>
    public void remove_OnNew(IBFGSMModemClientXEvents_OnNewEventHandler h)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_aEventSinkHelpers != null)
        {
          // n is the count before the removal. With two helpers, removing one sees n = 2, so the
          // connection point stays. Removing the other then sees n = 1 and releases it. The break
          // right after RemoveAt stops the loop from reading past the shortened list.
          int n = m_aEventSinkHelpers.Count;
          for (int i = 0; i < n; i++)
          {
            IBFGSMModemClientXEvents_SinkHelper helper = (IBFGSMModemClientXEvents_SinkHelper)m_aEventSinkHelpers[i];
            if (helper.m_OnNewDelegate != null && helper.m_OnNewDelegate.Equals(h))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(helper.m_dwCookie);
              // When this was the last helper, the connection point is released and both fields
              // are reset to null, so the next add runs Init again.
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
    /// Same steps as add_OnNew, storing h in the OnProgress slot. Helpers for different events
    /// share one list and one connection point.
    /// </summary>
    public  void add_OnProgress(IBFGSMModemClientXEvents_OnProgressEventHandler h)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint == null) this.Init();
        IBFGSMModemClientXEvents_SinkHelper helper = new IBFGSMModemClientXEvents_SinkHelper();
        int cookie;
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
    /// Only the OnProgress slot is compared, so helpers added through other events are skipped. The
    /// n &lt;= 1 test counts those helpers too, so the connection point is released only when no
    /// handler of any kind remains.
    /// </summary>
    public void remove_OnProgress(IBFGSMModemClientXEvents_OnProgressEventHandler h)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_aEventSinkHelpers != null)
        {
          int n = m_aEventSinkHelpers.Count;
          for (int i = 0; i < n; i++)
          {
            IBFGSMModemClientXEvents_SinkHelper helper = (IBFGSMModemClientXEvents_SinkHelper)m_aEventSinkHelpers[i];
            if (helper.m_OnProgressDelegate != null && helper.m_OnProgressDelegate.Equals(h))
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
    /// Same steps as add_OnNew, with h stored in the OnSendComplete slot.
    /// </summary>
    public  void add_OnSendComplete(IBFGSMModemClientXEvents_OnSendCompleteEventHandler h)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint == null) this.Init();
        IBFGSMModemClientXEvents_SinkHelper helper = new IBFGSMModemClientXEvents_SinkHelper();
        int cookie;
        m_ConnectionPoint.Advise(helper, out cookie);
        helper.m_dwCookie = cookie;
        helper.m_OnSendCompleteDelegate = h;
        m_aEventSinkHelpers.Add(helper);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
      return;
    }

    /// <summary>
    /// Same scan as remove_OnNew over the OnSendComplete slot. The null check skips helpers whose
    /// slot was never set.
    /// </summary>
    public void remove_OnSendComplete(IBFGSMModemClientXEvents_OnSendCompleteEventHandler h)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_aEventSinkHelpers != null)
        {
          int n = m_aEventSinkHelpers.Count;
          for (int i = 0; i < n; i++)
          {
            IBFGSMModemClientXEvents_SinkHelper helper = (IBFGSMModemClientXEvents_SinkHelper)m_aEventSinkHelpers[i];
            if (helper.m_OnSendCompleteDelegate != null && helper.m_OnSendCompleteDelegate.Equals(h))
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
    /// Same steps as add_OnNew, with h stored in the OnSendStart slot.
    /// </summary>
    public  void add_OnSendStart(IBFGSMModemClientXEvents_OnSendStartEventHandler h)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint == null) this.Init();
        IBFGSMModemClientXEvents_SinkHelper helper = new IBFGSMModemClientXEvents_SinkHelper();
        int cookie;
        m_ConnectionPoint.Advise(helper, out cookie);
        helper.m_dwCookie = cookie;
        helper.m_OnSendStartDelegate = h;
        m_aEventSinkHelpers.Add(helper);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
      return;
    }

    /// <summary>
    /// Same scan as remove_OnNew over the OnSendStart slot.
    /// </summary>
    public void remove_OnSendStart(IBFGSMModemClientXEvents_OnSendStartEventHandler h)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_aEventSinkHelpers != null)
        {
          int n = m_aEventSinkHelpers.Count;
          for (int i = 0; i < n; i++)
          {
            IBFGSMModemClientXEvents_SinkHelper helper = (IBFGSMModemClientXEvents_SinkHelper)m_aEventSinkHelpers[i];
            if (helper.m_OnSendStartDelegate != null && helper.m_OnSendStartDelegate.Equals(h))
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
    /// Same steps as add_OnNew, with h stored in the OnDisconnect slot.
    /// </summary>
    public  void add_OnDisconnect(IBFGSMModemClientXEvents_OnDisconnectEventHandler h)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint == null) this.Init();
        IBFGSMModemClientXEvents_SinkHelper helper = new IBFGSMModemClientXEvents_SinkHelper();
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
    /// Same scan as remove_OnNew over the OnDisconnect slot.
    /// </summary>
    public void remove_OnDisconnect(IBFGSMModemClientXEvents_OnDisconnectEventHandler h)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_aEventSinkHelpers != null)
        {
          // If h was added twice, the list holds two matching helpers. One call removes the first
          // at its index and breaks, so h stays subscribed through the second until another
          // remove.
          int n = m_aEventSinkHelpers.Count;
          for (int i = 0; i < n; i++)
          {
            IBFGSMModemClientXEvents_SinkHelper helper = (IBFGSMModemClientXEvents_SinkHelper)m_aEventSinkHelpers[i];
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
    /// Same steps as add_OnNew, with h stored in the OnData slot.
    /// </summary>
    public  void add_OnData(IBFGSMModemClientXEvents_OnDataEventHandler h)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint == null) this.Init();
        IBFGSMModemClientXEvents_SinkHelper helper = new IBFGSMModemClientXEvents_SinkHelper();
        int cookie;
        m_ConnectionPoint.Advise(helper, out cookie);
        helper.m_dwCookie = cookie;
        helper.m_OnDataDelegate = h;
        m_aEventSinkHelpers.Add(helper);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
      return;
    }

    /// <summary>
    /// Same scan as remove_OnNew over the OnData slot.
    /// </summary>
    public void remove_OnData(IBFGSMModemClientXEvents_OnDataEventHandler h)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_aEventSinkHelpers != null)
        {
          int n = m_aEventSinkHelpers.Count;
          for (int i = 0; i < n; i++)
          {
            IBFGSMModemClientXEvents_SinkHelper helper = (IBFGSMModemClientXEvents_SinkHelper)m_aEventSinkHelpers[i];
            if (helper.m_OnDataDelegate != null && helper.m_OnDataDelegate.Equals(h))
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
    /// Same steps as add_OnNew, with h stored in the OnDown slot.
    /// </summary>
    public  void add_OnDown(IBFGSMModemClientXEvents_OnDownEventHandler h)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint == null) this.Init();
        IBFGSMModemClientXEvents_SinkHelper helper = new IBFGSMModemClientXEvents_SinkHelper();
        int cookie;
        m_ConnectionPoint.Advise(helper, out cookie);
        helper.m_dwCookie = cookie;
        helper.m_OnDownDelegate = h;
        m_aEventSinkHelpers.Add(helper);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
      return;
    }

    /// <summary>
    /// Same scan as remove_OnNew over the OnDown slot.
    /// </summary>
    public void remove_OnDown(IBFGSMModemClientXEvents_OnDownEventHandler h)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_aEventSinkHelpers != null)
        {
          int n = m_aEventSinkHelpers.Count;
          for (int i = 0; i < n; i++)
          {
            IBFGSMModemClientXEvents_SinkHelper helper = (IBFGSMModemClientXEvents_SinkHelper)m_aEventSinkHelpers[i];
            if (helper.m_OnDownDelegate != null && helper.m_OnDownDelegate.Equals(h))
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
    /// Same steps as add_OnNew, with h stored in the OnUp slot.
    /// </summary>
    public  void add_OnUp(IBFGSMModemClientXEvents_OnUpEventHandler h)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint == null) this.Init();
        IBFGSMModemClientXEvents_SinkHelper helper = new IBFGSMModemClientXEvents_SinkHelper();
        int cookie;
        m_ConnectionPoint.Advise(helper, out cookie);
        helper.m_dwCookie = cookie;
        helper.m_OnUpDelegate = h;
        m_aEventSinkHelpers.Add(helper);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
      return;
    }

    /// <summary>
    /// Same scan as remove_OnNew over the OnUp slot.
    /// </summary>
    public void remove_OnUp(IBFGSMModemClientXEvents_OnUpEventHandler h)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_aEventSinkHelpers != null)
        {
          int n = m_aEventSinkHelpers.Count;
          for (int i = 0; i < n; i++)
          {
            IBFGSMModemClientXEvents_SinkHelper helper = (IBFGSMModemClientXEvents_SinkHelper)m_aEventSinkHelpers[i];
            if (helper.m_OnUpDelegate != null && helper.m_OnUpDelegate.Equals(h))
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
    /// Same steps as add_OnNew, with h stored in the OnPhonebookProgress slot.
    /// </summary>
    public  void add_OnPhonebookProgress(IBFGSMModemClientXEvents_OnPhonebookProgressEventHandler h)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint == null) this.Init();
        IBFGSMModemClientXEvents_SinkHelper helper = new IBFGSMModemClientXEvents_SinkHelper();
        int cookie;
        m_ConnectionPoint.Advise(helper, out cookie);
        helper.m_dwCookie = cookie;
        helper.m_OnPhonebookProgressDelegate = h;
        m_aEventSinkHelpers.Add(helper);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
      return;
    }

    /// <summary>
    /// Same scan as remove_OnNew over the OnPhonebookProgress slot.
    /// </summary>
    public void remove_OnPhonebookProgress(IBFGSMModemClientXEvents_OnPhonebookProgressEventHandler h)
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_aEventSinkHelpers != null)
        {
          int n = m_aEventSinkHelpers.Count;
          for (int i = 0; i < n; i++)
          {
            IBFGSMModemClientXEvents_SinkHelper helper = (IBFGSMModemClientXEvents_SinkHelper)m_aEventSinkHelpers[i];
            if (helper.m_OnPhonebookProgressDelegate != null && helper.m_OnPhonebookProgressDelegate.Equals(h))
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
    /// Only stores the container. The cast throws if the object does not expose
    /// IConnectionPointContainer. The connection point is not looked up until the first add.
    /// </summary>
    public IBFGSMModemClientXEvents_EventProvider(Object container)
    {
      m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
      return;
    }

    public void Dispose()
    {
        // Dispose runs the finalizer through reflection. Reflection dispatches the call virtually,
        // so the most derived Finalize runs. SuppressFinalize then stops the garbage collector
        // from running it a second time. The finalizer unadvises every handler still advised.
        typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
        System.GC.SuppressFinalize(this);
        return;
    }

    /// <summary>
    /// These explicit interface events route += and -= on an IBFGSMModemClientXEvents_Event
    /// reference to the matching add_ and remove_ methods.
    /// </summary>
    event IBFGSMModemClientXEvents_OnNewEventHandler IBFGSMModemClientXEvents_Event.OnNew { add { add_OnNew(value); } remove { remove_OnNew(value); } }
    event IBFGSMModemClientXEvents_OnProgressEventHandler IBFGSMModemClientXEvents_Event.OnProgress { add { add_OnProgress(value); } remove { remove_OnProgress(value); } }
    event IBFGSMModemClientXEvents_OnSendCompleteEventHandler IBFGSMModemClientXEvents_Event.OnSendComplete { add { add_OnSendComplete(value); } remove { remove_OnSendComplete(value); } }
    event IBFGSMModemClientXEvents_OnSendStartEventHandler IBFGSMModemClientXEvents_Event.OnSendStart { add { add_OnSendStart(value); } remove { remove_OnSendStart(value); } }
    event IBFGSMModemClientXEvents_OnDisconnectEventHandler IBFGSMModemClientXEvents_Event.OnDisconnect { add { add_OnDisconnect(value); } remove { remove_OnDisconnect(value); } }
    event IBFGSMModemClientXEvents_OnDataEventHandler IBFGSMModemClientXEvents_Event.OnData { add { add_OnData(value); } remove { remove_OnData(value); } }
    event IBFGSMModemClientXEvents_OnDownEventHandler IBFGSMModemClientXEvents_Event.OnDown { add { add_OnDown(value); } remove { remove_OnDown(value); } }
    event IBFGSMModemClientXEvents_OnUpEventHandler IBFGSMModemClientXEvents_Event.OnUp { add { add_OnUp(value); } remove { remove_OnUp(value); } }
    event IBFGSMModemClientXEvents_OnPhonebookProgressEventHandler IBFGSMModemClientXEvents_Event.OnPhonebookProgress { add { add_OnPhonebookProgress(value); } remove { remove_OnPhonebookProgress(value); } }
    /// <summary>
    /// Unadvises every sink still in the list and releases the connection point, leaving both
    /// fields null, so the next add looks the connection point up again.
    /// </summary>
    ~IBFGSMModemClientXEvents_EventProvider()
    {
        // Uses the same monitor as the add and remove methods, so teardown waits for any
        // subscription change in progress.
        lock (this)
        {
            // Nothing is advised while the connection point is null, and the list is null then
            // too, so returning early avoids enumerating a null list.
            if (m_ConnectionPoint == null) return;
            // Every remaining cookie is unadvised, whichever event its helper was added for.
            foreach (IBFGSMModemClientXEvents_SinkHelper helper in m_aEventSinkHelpers) m_ConnectionPoint.Unadvise(helper.m_dwCookie);
            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
            m_ConnectionPoint = null;
            m_aEventSinkHelpers = null;
        }
    }
  }
}
