/*
 * Forwards COM connection-point events from the client, authenticator, signal and GSM modem
 * components to .NET delegates. Each event provider gets the connection point for its event
 * interface from the container given to its constructor, and only on the first subscription. For
 * each subscribed handler it creates one sink helper, registers it with Advise and keeps it in a
 * list with its cookie. When the component raises an event, each helper calls its own delegate if
 * it has one. Removing the last helper, or disposing the provider, unadvises the sinks and
 * releases the connection point.
 */
namespace BluetoothFrameworkX {

    /// <summary>
    /// Sink for the client component's events; FHidden keeps it out of type-library browsing, and
    /// ClassInterfaceType.None exposes only the implemented event interface to COM.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IBFClientXEvents_SinkHelper : IBFClientXEvents {
        /// <summary>
        /// Cookie that Advise returned for this sink; Unadvise needs it to detach exactly this sink
        /// and no other.
        /// </summary>
        public int m_dwCookie;
                
        /// <summary>
        /// A provider fills in only one of these two delegates per helper, so a helper made for
        /// OnData leaves this null and ignores disconnect notifications.
        /// </summary>
        public IBFClientXEvents_OnDisconnectEventHandler m_OnDisconnectDelegate;
                
        public IBFClientXEvents_OnDataEventHandler m_OnDataDelegate;
        /// <summary>
        /// Called by the component through the connection point; with no delegate set the call
        /// simply returns, so every advised sink can receive both events safely.
        /// </summary>
        public void OnDisconnect()
        {
            if (m_OnDisconnectDelegate != null)
            {
                m_OnDisconnectDelegate();
                return;
            }
            return;
        }
        
        public void OnData()
        {
            if (m_OnDataDelegate != null)
            {
                m_OnDataDelegate();
                return;
            }
            return;
        }
        
        // Constructor.
        
        internal IBFClientXEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnDisconnectDelegate = null;
            m_OnDataDelegate = null;
        }
    }
    

    /// <summary>
    /// Turns .NET event += and -= on the client component into Advise and Unadvise calls, holding
    /// one sink helper per subscribed handler.
    /// </summary>
    internal sealed class IBFClientXEvents_EventProvider : IBFClientXEvents_Event, System.IDisposable {
        
        // Fields
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Helpers for both events share this list; it is null until the first add and again after
        /// the last remove or Dispose.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null means no connection point is currently held; add methods use that as the signal to
        /// call Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Looks up the connection point and starts a fresh, empty helper list; callers run it only
        /// while m_ConnectionPoint is null and while holding the lock.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            
            // The byte array is the interface ID passed to FindConnectionPoint to name the
            // outgoing event interface wanted from the container.
            System.Guid tmp_id = new System.Guid(new byte[] {108,117,132,235,175,110,209,77,172,226,42,244,58,163,34,22});
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp_id, out tempConnectionPoint);
            m_ConnectionPoint = tempConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
            return;
        }
        
        /// <summary>
        /// Backs the OnDisconnect event's add accessor; every call creates and advises a new sink,
        /// so adding the same handler twice yields two sinks and two calls per event.
        /// </summary>
        public void add_OnDisconnect(IBFClientXEvents_OnDisconnectEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IBFClientXEvents_SinkHelper helper = new IBFClientXEvents_SinkHelper();
                int cookie = 0;
                // Advise runs before the helper is stored, so if it throws, the list never holds a
                // helper without a valid cookie.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnDisconnectDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Detaches the first sink whose disconnect delegate equals the handler; an unknown handler
        /// or a null list leaves everything unchanged.
        /// </summary>
        public void remove_OnDisconnect(IBFClientXEvents_OnDisconnectEventHandler handler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int len;
                    // Count is read before RemoveAt, so len == 1 below means the list held only
                    // this helper and is now empty.
                    len = m_aEventSinkHelpers.Count;
                    int i;
                    for (i = 0; (i < len); i = (i + 1))
                    {
                        IBFClientXEvents_SinkHelper helper;
                        helper = ((IBFClientXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        // Delegate Equals compares target and method. Helpers for OnData have a
                        // null disconnect delegate and are skipped, so a handler on one event
                        // never removes a sink for the other.
                        if ((helper.m_OnDisconnectDelegate != null) && helper.m_OnDisconnectDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: with one OnDisconnect and one OnData helper, len is 2, so
                            // removing either keeps the connection point; removing the remaining
                            // one then sees len 1 and releases it, and a later add calls Init
                            // again.
                            if ((len == 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Stops after the first match, so a handler added twice needs two
                            // removes.
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Same flow as add_OnDisconnect, but the new helper carries only the data delegate.
        /// </summary>
        public void add_OnData(IBFClientXEvents_OnDataEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IBFClientXEvents_SinkHelper helper = new IBFClientXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnDataDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Mirror of remove_OnDisconnect that matches on the data delegate; the shared list means
        /// the last removal of either event releases the connection point.
        /// </summary>
        public void remove_OnData(IBFClientXEvents_OnDataEventHandler handler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int len;
                    len = m_aEventSinkHelpers.Count;
                    int i;
                    for (i = 0; (i < len); i = (i + 1))
                    {
                        IBFClientXEvents_SinkHelper helper;
                        helper = ((IBFClientXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if ((helper.m_OnDataDelegate != null) && helper.m_OnDataDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((len == 1))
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
        }
        
        /// <summary>
        /// The cast happens here, so an object that is not an IConnectionPointContainer throws
        /// InvalidCastException at construction rather than at the first add.
        /// </summary>
        public IBFClientXEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Calling Dispose again is harmless: the second Finalize sees a null connection point and
        /// returns at once.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            System.GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Explicit event implementations that route += and -= on the event interface to the add_
        /// and remove_ methods above.
        /// </summary>
        event IBFClientXEvents_OnDisconnectEventHandler IBFClientXEvents_Event.OnDisconnect { add { add_OnDisconnect(value); } remove { remove_OnDisconnect(value); } }
        event IBFClientXEvents_OnDataEventHandler IBFClientXEvents_Event.OnData { add { add_OnData(value); } remove { remove_OnData(value); } }
        /// <summary>
        /// Unadvises every sink still in the list and releases the connection point, leaving both
        /// fields null, so the next add looks the connection point up again.
        /// </summary>
        private void Finalize()
        {
            // Takes the same lock as add and remove, so teardown cannot interleave with a
            // subscription in progress.
            lock (this)
            {
                if (m_ConnectionPoint == null) return;
                // Unadvises the sinks for both events, since they all sit in the one list.
                foreach (IBFClientXEvents_SinkHelper helper in m_aEventSinkHelpers) m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }
    

    /// <summary>
    /// Sink for the authenticator's PIN request event; one helper is created per subscribed
    /// handler.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IBFAuthenticatorXEvents_SinkHelper : IBFAuthenticatorXEvents {
        /// <summary>
        /// Cookie from Advise, later used by Unadvise.
        /// </summary>
        public int m_dwCookie;
                
        /// <summary>
        /// Set once by the provider right after Advise; null only until then.
        /// </summary>
        public IBFAuthenticatorXEvents_OnPINRequestEventHandler m_OnPINRequestDelegate;
        /// <summary>
        /// PIN is passed by reference. A value the handler assigns goes back to the component.
        /// With no handler, PIN is returned unchanged.
        /// </summary>
        public void OnPINRequest(string AAddress, ref string PIN)
        {
            if (m_OnPINRequestDelegate != null)
            {
                m_OnPINRequestDelegate(AAddress, ref PIN);
                return;
            }
            return;
        }
        
        // Constructor.
        
        internal IBFAuthenticatorXEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnPINRequestDelegate = null;
        }
    }
    

    /// <summary>
    /// Connects PIN request handlers to the authenticator's connection point, using the same lazy
    /// lookup and per-handler sink scheme as the client provider.
    /// </summary>
    internal sealed class IBFAuthenticatorXEvents_EventProvider : IBFAuthenticatorXEvents_Event, System.IDisposable {
        
        // Fields
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Null before the first add and after the last remove or Dispose.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            
            // Interface ID of the authenticator's outgoing event interface, used as the key for
            // FindConnectionPoint.
            System.Guid tmp_id = new System.Guid(new byte[] {211,64,94,11,244,64,177,67,182,172,160,108,61,136,238,101});
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp_id, out tempConnectionPoint);
            m_ConnectionPoint = tempConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
            return;
        }
        
        /// <summary>
        /// Looks up the connection point on first use, then advises a new sink for this handler and
        /// keeps it with its cookie.
        /// </summary>
        public void add_OnPINRequest(IBFAuthenticatorXEvents_OnPINRequestEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IBFAuthenticatorXEvents_SinkHelper helper = new IBFAuthenticatorXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnPINRequestDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Unadvises the first sink whose delegate equals the handler; if it was the only one, the
        /// connection point is released as well.
        /// </summary>
        public void remove_OnPINRequest(IBFAuthenticatorXEvents_OnPINRequestEventHandler handler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int len;
                    len = m_aEventSinkHelpers.Count;
                    int i;
                    for (i = 0; (i < len); i = (i + 1))
                    {
                        IBFAuthenticatorXEvents_SinkHelper helper;
                        helper = ((IBFAuthenticatorXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        // Delegate equality picks the matching sink; a handler subscribed twice is
                        // removed one sink per call.
                        if ((helper.m_OnPINRequestDelegate != null) && helper.m_OnPINRequestDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // len was read before RemoveAt, so this branch runs only when the list
                            // is now empty.
                            if ((len == 1))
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
        }
        
        /// <summary>
        /// Keeps the container for the lookup in Init; a wrong object type fails on this cast.
        /// </summary>
        public IBFAuthenticatorXEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Unadvises all remaining sinks and releases the connection point; a second call finds
        /// nothing to release.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            System.GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Maps += and -= on OnPINRequest to the add and remove methods.
        /// </summary>
        event IBFAuthenticatorXEvents_OnPINRequestEventHandler IBFAuthenticatorXEvents_Event.OnPINRequest { add { add_OnPINRequest(value); } remove { remove_OnPINRequest(value); } }
        /// <summary>
        /// Unadvises every sink still in the list and releases the connection point, leaving both
        /// fields null, so the next add looks the connection point up again.
        /// </summary>
        private void Finalize()
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) return;
                foreach (IBFAuthenticatorXEvents_SinkHelper helper in m_aEventSinkHelpers) m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }
    

    /// <summary>
    /// Sink for the signal component; it carries only the Advise cookie and no delegate fields.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IBFSignalXEvents_SinkHelper : IBFSignalXEvents {
        /// <summary>
        /// Cookie that Finalize passes to Unadvise.
        /// </summary>
        public int m_dwCookie;
                
        // Constructor.
        
        internal IBFSignalXEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }
    

    /// <summary>
    /// Keeps the signal component's container and, once set, its connection point; Dispose releases
    /// that connection point if one is held.
    /// </summary>
    internal sealed class IBFSignalXEvents_EventProvider : IBFSignalXEvents_Event, System.IDisposable {
        
        // Fields
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Looks up the signal event connection point by interface ID and starts an empty helper
        /// list.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            
            // Interface ID given to FindConnectionPoint for the signal component's event
            // interface.
            System.Guid tmp_id = new System.Guid(new byte[] {201,147,191,68,98,97,228,75,138,59,31,148,65,53,184,183});
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp_id, out tempConnectionPoint);
            m_ConnectionPoint = tempConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
            return;
        }
        
        /// <summary>
        /// Stores the container as IConnectionPointContainer; the cast throws if the object does
        /// not implement it.
        /// </summary>
        public IBFSignalXEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Runs Finalize, which returns early while no connection point is held, then suppresses
        /// finalization.
        /// </summary>
        public void Dispose()
        {
            Finalize();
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
                // With no connection point held there are no advised sinks to detach, so nothing
                // is done.
                if (m_ConnectionPoint == null) return;
                foreach (IBFSignalXEvents_SinkHelper helper in m_aEventSinkHelpers) m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }
    

    /// <summary>
    /// Sink for the GSM modem client's nine events; each helper holds delegate fields for all of
    /// them, and a handler that is not set makes its event a no-op.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IBFGSMModemClientXEvents_SinkHelper : IBFGSMModemClientXEvents {
        /// <summary>
        /// Cookie from Advise identifying this sink to the modem's connection point.
        /// </summary>
        public int m_dwCookie;
                
        /// <summary>
        /// Called with the SMS type, memory and index of a new item through OnNew.
        /// </summary>
        public IBFGSMModemClientXEvents_OnNewEventHandler m_OnNewDelegate;
                
        public IBFGSMModemClientXEvents_OnProgressEventHandler m_OnProgressDelegate;
                
        public IBFGSMModemClientXEvents_OnSendCompleteEventHandler m_OnSendCompleteDelegate;
                
        public IBFGSMModemClientXEvents_OnSendStartEventHandler m_OnSendStartDelegate;
                
        public IBFGSMModemClientXEvents_OnDisconnectEventHandler m_OnDisconnectDelegate;
                
        public IBFGSMModemClientXEvents_OnDataEventHandler m_OnDataDelegate;
                
        public IBFGSMModemClientXEvents_OnDownEventHandler m_OnDownDelegate;
                
        public IBFGSMModemClientXEvents_OnUpEventHandler m_OnUpDelegate;
                
        /// <summary>
        /// Receives index and total pairs through OnPhonebookProgress, separate from the OnProgress
        /// pair.
        /// </summary>
        public IBFGSMModemClientXEvents_OnPhonebookProgressEventHandler m_OnPhonebookProgressDelegate;
        /// <summary>
        /// AType, AMemory and AIndex are passed through unchanged, so the handler receives the
        /// component's own values.
        /// </summary>
        public void OnNew(BFSMSTypeX AType, BFSMSMemoryX AMemory, int AIndex)
        {
            if (m_OnNewDelegate != null)
            {
                m_OnNewDelegate(AType, AMemory, AIndex);
                return;
            }
        }
        
        /// <summary>
        /// AIndex and ATotal are passed as the component reports them. No range check or ordering
        /// is applied here.
        /// </summary>
        public void OnProgress(int AIndex, int ATotal)
        {
            if (m_OnProgressDelegate != null)
            {
                m_OnProgressDelegate(AIndex, ATotal);
                return;
            }
        }
        
        /// <summary>
        /// Index is passed to the handler unchanged; returns without effect when no handler is set.
        /// </summary>
        public void OnSendComplete(int Index)
        {
            if (m_OnSendCompleteDelegate != null)
            {
                m_OnSendCompleteDelegate(Index);
                return;
            }
        }
        
        /// <summary>
        /// Passes ATotal from the component straight to the handler.
        /// </summary>
        public void OnSendStart(int ATotal)
        {
            if (m_OnSendStartDelegate != null)
            {
                m_OnSendStartDelegate(ATotal);
                return;
            }
        }
        
        /// <summary>
        /// Same contract as the client sink's disconnect: call the delegate if present, otherwise
        /// return.
        /// </summary>
        public void OnDisconnect()
        {
            if (m_OnDisconnectDelegate != null)
            {
                m_OnDisconnectDelegate();
                return;
            }
            return;
        }
        
        /// <summary>
        /// Takes no arguments; a handler must query the component itself for whatever data the
        /// event signals.
        /// </summary>
        public void OnData()
        {
            if (m_OnDataDelegate != null)
            {
                m_OnDataDelegate();
                return;
            }
            return;
        }
        
        /// <summary>
        /// OnDown and OnUp each carry a BFKeyX value and use separate delegates, so a handler may
        /// watch presses without releases or the reverse.
        /// </summary>
        public void OnDown(BFKeyX Key)
        {
            if (m_OnDownDelegate != null)
            {
                m_OnDownDelegate(Key);
                return;
            }
        }
        
        public void OnUp(BFKeyX Key)
        {
            if (m_OnUpDelegate != null)
            {
                m_OnUpDelegate(Key);
                return;
            }
        }
        
        /// <summary>
        /// Forwards phonebook index and total unchanged, with no range check or ordering.
        /// </summary>
        public void OnPhonebookProgress(int AIndex, int ATotal)
        {
            if (m_OnPhonebookProgressDelegate != null)
            {
                m_OnPhonebookProgressDelegate(AIndex, ATotal);
                return;
            }
        }
        
        // Constructor.
        
        internal IBFGSMModemClientXEvents_SinkHelper()
        {
            // Starts with a zero cookie and every delegate null, so the sink ignores all events
            // until a delegate is assigned.
            m_dwCookie = 0;
            m_OnNewDelegate = null;
            m_OnProgressDelegate = null;
            m_OnSendCompleteDelegate = null;
            m_OnSendStartDelegate = null;
            m_OnDisconnectDelegate = null;
            m_OnDataDelegate = null;
            m_OnDownDelegate = null;
            m_OnUpDelegate = null;
            m_OnPhonebookProgressDelegate = null;
        }
    }
}
