/*
 * Bridges COM connection-point events to .NET delegates for the file transfer client, COM port
 * creator and mass sender controls. An event provider wraps the control's
 * IConnectionPointContainer. The first handler added looks up the connection point for the event
 * interface, and each added handler gets its own sink helper object, which is advised on that
 * connection point and kept with its cookie in an ArrayList. Removing a handler finds the first
 * sink whose delegate equals it, unadvises it, and releases the connection point when that sink
 * was the last one. Sink helpers implement the COM event interface and forward each callback to
 * the delegate they hold, doing nothing when it is null; all provider state changes happen under
 * lock(this).
 */
namespace BluetoothFrameworkX
{
    #pragma warning disable 108

    
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Runtime.CompilerServices;
    
        #region ActiveX Event Sink
    
        internal sealed partial class IBFFileTransferClientXEvents_EventProvider : IBFFileTransferClientXEvents_Event, IDisposable
        {
            /// <summary>
            /// The container must implement IConnectionPointContainer or the cast throws
            /// InvalidCastException; no connection point is looked up until the first handler is
            /// added.
            /// </summary>
            public IBFFileTransferClientXEvents_EventProvider(Object container)
            {
                m_ConnectionPointContainer = (IConnectionPointContainer)container;
            } // IBFFileTransferClientXEvents_EventProvider
    
            /// <summary>
            /// Each add creates a separate sink and a separate COM advise, so adding the same
            /// handler twice yields two sinks and two calls per event.
            /// </summary>
            public event IBFFileTransferClientXEvents_OnProgressEventHandler OnProgress
            {
                add
                {
                    // lock(this) keeps the lazy Init, the Advise and the list update together, so
                    // two threads adding at once cannot both run Init, and an add cannot touch a
                    // list that a concurrent remove is setting to null.
                    lock(this)
                    {
                        // m_ConnectionPoint and m_aEventSinkHelpers are null together: before the
                        // first add, and after the last remove or Dispose. This check therefore
                        // also guarantees the list exists.
                        if (null == m_ConnectionPoint)
                        {
                            Init();
                        }
                        IBFFileTransferClientXEvents_SinkHelper eventSink = new IBFFileTransferClientXEvents_SinkHelper();
                        int cookie;
                        // Advise hands the sink to the COM object and returns a cookie; that
                        // cookie is the only key Unadvise accepts, so it is kept on the sink.
                        m_ConnectionPoint.Advise(eventSink, out cookie);
                        eventSink.m_dwCookie = cookie;
                        eventSink.m_OnProgressDelegate = value;
                        m_aEventSinkHelpers.Add(eventSink);
                    }
                } // add_OnProgress
    
                remove
                {
                    lock(this)
                    {
                        // A null list means nothing is advised, so a remove at that point is a
                        // no-op.
                        if (null != m_aEventSinkHelpers)
                        {
                            // cnt is the count before removal; the loop breaks right after
                            // RemoveAt, so the stale bound is never used after the list changes.
                            Int32 cnt = m_aEventSinkHelpers.Count;
                            for (Int32 i = 0; i < cnt; i++)
                            {
                                IBFFileTransferClientXEvents_SinkHelper eventSink = (IBFFileTransferClientXEvents_SinkHelper)m_aEventSinkHelpers[i];
                                // Sinks created for the other two events have this field null and
                                // cannot match. Delegate Equals compares target and method, so an
                                // equal but separately created delegate also matches. If no sink
                                // matches, everything stays as it was.
                                if (null != eventSink.m_OnProgressDelegate && eventSink.m_OnProgressDelegate.Equals(value))
                                {
                                    m_aEventSinkHelpers.RemoveAt(i);
                                    m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                                    // Releases only when the removed sink was the last of all
                                    // sinks. Example: two handlers gives cnt 2, and 2 - 1 = 1, so
                                    // the connection point is kept; removing the second gives cnt
                                    // 1, and 1 - 1 = 0, so it is released and the next add runs
                                    // Init again.
                                    if (0 >= cnt - 1)
                                    {
                                        Marshal.ReleaseComObject(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                    }
                                    // Only the first match is removed, so a handler added twice
                                    // needs two removes.
                                    break;
                                }
                            }
                        }
                    }
                } // remove_OnProgress
            }
    
            /// <summary>
            /// Same add pattern as OnProgress, storing the handler in the sink's disconnect field
            /// instead.
            /// </summary>
            public event IBFFileTransferClientXEvents_OnDisconnectEventHandler OnDisconnect
            {
                add
                {
                    lock(this)
                    {
                        if (null == m_ConnectionPoint)
                        {
                            Init();
                        }
                        IBFFileTransferClientXEvents_SinkHelper eventSink = new IBFFileTransferClientXEvents_SinkHelper();
                        int cookie;
                        m_ConnectionPoint.Advise(eventSink, out cookie);
                        eventSink.m_dwCookie = cookie;
                        eventSink.m_OnDisconnectDelegate = value;
                        m_aEventSinkHelpers.Add(eventSink);
                    }
                } // add_OnDisconnect
    
                // cnt counts sinks of all three events, because they share one list and one
                // connection point. The connection point therefore stays alive while any handler
                // of any event remains.
                remove
                {
                    lock(this)
                    {
                        if (null != m_aEventSinkHelpers)
                        {
                            Int32 cnt = m_aEventSinkHelpers.Count;
                            for (Int32 i = 0; i < cnt; i++)
                            {
                                IBFFileTransferClientXEvents_SinkHelper eventSink = (IBFFileTransferClientXEvents_SinkHelper)m_aEventSinkHelpers[i];
                                if (null != eventSink.m_OnDisconnectDelegate && eventSink.m_OnDisconnectDelegate.Equals(value))
                                {
                                    m_aEventSinkHelpers.RemoveAt(i);
                                    m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                                    if (0 >= cnt - 1)
                                    {
                                        Marshal.ReleaseComObject(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                            }
                        }
                    }
                } // remove_OnDisconnect
            }
    
            /// <summary>
            /// Same add and remove pattern as OnProgress, keyed on the sink's data field.
            /// </summary>
            public event IBFFileTransferClientXEvents_OnDataEventHandler OnData
            {
                add
                {
                    lock(this)
                    {
                        if (null == m_ConnectionPoint)
                        {
                            Init();
                        }
                        IBFFileTransferClientXEvents_SinkHelper eventSink = new IBFFileTransferClientXEvents_SinkHelper();
                        int cookie;
                        m_ConnectionPoint.Advise(eventSink, out cookie);
                        eventSink.m_dwCookie = cookie;
                        eventSink.m_OnDataDelegate = value;
                        m_aEventSinkHelpers.Add(eventSink);
                    }
                } // add_OnData
    
                remove
                {
                    lock(this)
                    {
                        if (null != m_aEventSinkHelpers)
                        {
                            Int32 cnt = m_aEventSinkHelpers.Count;
                            for (Int32 i = 0; i < cnt; i++)
                            {
                                IBFFileTransferClientXEvents_SinkHelper eventSink = (IBFFileTransferClientXEvents_SinkHelper)m_aEventSinkHelpers[i];
                                if (null != eventSink.m_OnDataDelegate && eventSink.m_OnDataDelegate.Equals(value))
                                {
                                    m_aEventSinkHelpers.RemoveAt(i);
                                    m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                                    if (0 >= cnt - 1)
                                    {
                                        Marshal.ReleaseComObject(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                            }
                        }
                    }
                } // remove_OnData
            }
    
            /// <summary>
            /// Asks the container for the connection point of the event interface named by this
            /// fixed interface ID, then starts an empty sink list. FindConnectionPoint in the
            /// ComTypes interface reports a failing HRESULT by throwing. In that case both fields
            /// stay null and the add that called Init fails with that exception.
            /// </summary>
            private void Init()
            {
                Guid tmp = new Guid(0x6B0BE872, 0x95F3, 0x417A, 0xB7, 0x8B, 0x60, 0x7F, 0x00, 0x56, 0x93, 0x4C);
                IConnectionPoint pPoint = null;
                m_ConnectionPointContainer.FindConnectionPoint(ref tmp, out pPoint);
                m_ConnectionPoint = pPoint;
                m_aEventSinkHelpers = new ArrayList();
            } // Init
    
            /// <summary>
            /// Unadvises all remaining sinks and releases the connection point. A second call finds
            /// m_ConnectionPoint null and returns at once.
            /// </summary>
            public void Dispose()
            {
                Finalize();
                GC.SuppressFinalize(this);
            }
    
            /// <summary>
            /// Set once in the constructor and never released by this class; only the connection
            /// point obtained from it is released.
            /// </summary>
            private IConnectionPointContainer m_ConnectionPointContainer;
            /// <summary>
            /// One sink per added handler across all three events, in the order added; null
            /// whenever m_ConnectionPoint is null.
            /// </summary>
            private ArrayList m_aEventSinkHelpers;
            private IConnectionPoint m_ConnectionPoint;
            /// <summary>
            /// Unadvises every sink still in the list and releases the connection point, leaving both
            /// fields null, so the next add looks the connection point up again.
            /// </summary>
            private void Finalize()
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null) return;
                    // Each sink is unadvised by its own cookie before the connection point itself
                    // is released.
                    foreach (IBFFileTransferClientXEvents_SinkHelper helper in m_aEventSinkHelpers) m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
        } // IBFFileTransferClientXEvents_EventProvider
    
        /// <summary>
        /// Holds only the cookie from Advise. ClassInterfaceType.None stops a class interface from
        /// being generated, and FHidden hides the type in the type library.
        /// </summary>
        [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
        public sealed class IBFBluetoothCOMPortCreatorXEvents_SinkHelper : IBFBluetoothCOMPortCreatorXEvents
        {
    
            internal IBFBluetoothCOMPortCreatorXEvents_SinkHelper()
            {
                m_dwCookie = 0;
            }
    
            /// <summary>
            /// Public so the provider can store the cookie that Advise returns and pass it back to
            /// Unadvise.
            /// </summary>
            public int m_dwCookie;
    
        } // IBFBluetoothCOMPortCreatorXEvents_SinkHelper
    
        internal sealed partial class IBFBluetoothCOMPortCreatorXEvents_EventProvider : IBFBluetoothCOMPortCreatorXEvents_Event, IDisposable
        {
            /// <summary>
            /// As with the file transfer provider, the cast requires IConnectionPointContainer and
            /// nothing is looked up yet.
            /// </summary>
            public IBFBluetoothCOMPortCreatorXEvents_EventProvider(Object container)
            {
                m_ConnectionPointContainer = (IConnectionPointContainer)container;
            } // IBFBluetoothCOMPortCreatorXEvents_EventProvider
    
            /// <summary>
            /// Same lookup as the file transfer provider's Init, but with this provider's own
            /// interface ID; both fields end up set together.
            /// </summary>
            private void Init()
            {
                Guid tmp = new Guid(0x835AC956, 0x43A5, 0x440F, 0xBF, 0xB7, 0x79, 0xEF, 0x5A, 0xA6, 0x83, 0xEF);
                IConnectionPoint pPoint = null;
                m_ConnectionPointContainer.FindConnectionPoint(ref tmp, out pPoint);
                m_ConnectionPoint = pPoint;
                m_aEventSinkHelpers = new ArrayList();
            } // Init
    
            /// <summary>
            /// Calling this more than once is harmless, because Finalize returns early once the
            /// connection point is null.
            /// </summary>
            public void Dispose()
            {
                Finalize();
                GC.SuppressFinalize(this);
            }
    
            private IConnectionPointContainer m_ConnectionPointContainer;
            private ArrayList m_aEventSinkHelpers;
            private IConnectionPoint m_ConnectionPoint;
            /// <summary>
            /// Unadvises every sink still in the list and releases the connection point, leaving both
            /// fields null, so the next add looks the connection point up again.
            /// </summary>
            private void Finalize()
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null) return;
                    // The foreach cast requires every list entry to be an
                    // IBFBluetoothCOMPortCreatorXEvents_SinkHelper; an entry of any other type
                    // would throw InvalidCastException.
                    foreach (IBFBluetoothCOMPortCreatorXEvents_SinkHelper helper in m_aEventSinkHelpers) m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
        } // IBFBluetoothCOMPortCreatorXEvents_EventProvider
    
        /// <summary>
        /// The COM object calls these methods, and each one forwards its arguments to the matching
        /// delegate field. When a sink has only some fields set, the other callbacks return without
        /// effect.
        /// </summary>
        [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
        public sealed class IBFBluetoothMassSenderXEvents_SinkHelper : IBFBluetoothMassSenderXEvents
        {
            public void OnDiscoveryComplete(Int32 Count)
            {
                // The return inside the branch means nothing runs after the handler; every
                // callback below has the same shape.
                if (null != m_OnDiscoveryCompleteDelegate)
                {
                    m_OnDiscoveryCompleteDelegate(Count);
                    return;
                }
    
            } // OnDiscoveryComplete
    
            public void OnDiscoveryStarted()
            {
                if (null != m_OnDiscoveryStartedDelegate)
                {
                    m_OnDiscoveryStartedDelegate();
                    return;
                }
    
            } // OnDiscoveryStarted
    
            public void OnStarted()
            {
                if (null != m_OnStartedDelegate)
                {
                    m_OnStartedDelegate();
                    return;
                }
    
            } // OnStarted
    
            public void OnStopped()
            {
                if (null != m_OnStoppedDelegate)
                {
                    m_OnStoppedDelegate();
                    return;
                }
    
            } // OnStopped
    
            /// <summary>
            /// Accept is passed by reference, so the handler's decision goes back to the COM
            /// caller. With no handler, the caller's value comes back unchanged.
            /// </summary>
            public void OnAcceptDevice(BFBluetoothDeviceX Device, ref bool Accept)
            {
                if (null != m_OnAcceptDeviceDelegate)
                {
                    m_OnAcceptDeviceDelegate(Device, ref Accept);
                    return;
                }
    
            } // OnAcceptDevice
    
            /// <summary>
            /// FileName and More flow back to the COM caller. With no handler, both are
            /// returned exactly as they were received.
            /// </summary>
            public void OnNeedFile(BFBluetoothDeviceX Device, ref String FileName, ref bool More)
            {
                if (null != m_OnNeedFileDelegate)
                {
                    m_OnNeedFileDelegate(Device, ref FileName, ref More);
                    return;
                }
    
            } // OnNeedFile
    
            /// <summary>
            /// Status reaches the handler as the BFMSSendResultX value received, with no mapping or
            /// check.
            /// </summary>
            public void OnSendComplete(BFBluetoothDeviceX Device, BFMSSendResultX Status)
            {
                if (null != m_OnSendCompleteDelegate)
                {
                    m_OnSendCompleteDelegate(Device, Status);
                    return;
                }
    
            } // OnSendComplete
    
            public void OnSendStart(BFBluetoothDeviceX Device)
            {
                if (null != m_OnSendStartDelegate)
                {
                    m_OnSendStartDelegate(Device);
                    return;
                }
    
            } // OnSendStart
    
            public void OnSendvCardComplete(BFBluetoothDeviceX Device, BFMSSendResultX Status)
            {
                if (null != m_OnSendvCardCompleteDelegate)
                {
                    m_OnSendvCardCompleteDelegate(Device, Status);
                    return;
                }
    
            } // OnSendvCardComplete
    
            public void OnSendvCardStart(BFBluetoothDeviceX Device)
            {
                if (null != m_OnSendvCardStartDelegate)
                {
                    m_OnSendvCardStartDelegate(Device);
                    return;
                }
    
            } // OnSendvCardStart
    
            /// <summary>
            /// FileName and Status go to the handler exactly as COM delivered them.
            /// </summary>
            public void OnSendFileComplete(BFBluetoothDeviceX Device, String FileName, BFMSSendResultX Status)
            {
                if (null != m_OnSendFileCompleteDelegate)
                {
                    m_OnSendFileCompleteDelegate(Device, FileName, Status);
                    return;
                }
    
            } // OnSendFileComplete
    
            public void OnSendFileStart(BFBluetoothDeviceX Device, String FileName)
            {
                if (null != m_OnSendFileStartDelegate)
                {
                    m_OnSendFileStartDelegate(Device, FileName);
                    return;
                }
    
            } // OnSendFileStart
    
            /// <summary>
            /// Position and Size are passed through as received, with no check of their
            /// range or order.
            /// </summary>
            public void OnProgress(BFBluetoothDeviceX Device, String FileName, Int32 Position, Int32 Size)
            {
                if (null != m_OnProgressDelegate)
                {
                    m_OnProgressDelegate(Device, FileName, Position, Size);
                    return;
                }
    
            } // OnProgress
    
            /// <summary>
            /// Sets the cookie to 0 and every delegate to null, which are also the default field
            /// values. A fresh sink therefore forwards nothing until a field is assigned.
            /// </summary>
            internal IBFBluetoothMassSenderXEvents_SinkHelper()
            {
                m_dwCookie								= 0;
    
                m_OnDiscoveryCompleteDelegate			= null;
                m_OnDiscoveryStartedDelegate			= null;
                m_OnStartedDelegate						= null;
                m_OnStoppedDelegate						= null;
                m_OnAcceptDeviceDelegate				= null;
                m_OnNeedFileDelegate					= null;
                m_OnSendCompleteDelegate				= null;
                m_OnSendStartDelegate					= null;
                m_OnSendvCardCompleteDelegate			= null;
                m_OnSendvCardStartDelegate				= null;
                m_OnSendFileCompleteDelegate			= null;
                m_OnSendFileStartDelegate				= null;
                m_OnProgressDelegate					= null;
            }
    
            /// <summary>
            /// Public so the code that advises this sink can record its cookie for a later
            /// Unadvise.
            /// </summary>
            public int m_dwCookie;
    
            /// <summary>
            /// One public delegate field per callback, so the handler can be assigned after the
            /// sink is created. The callbacks read these fields without any lock.
            /// </summary>
            public IBFBluetoothMassSenderXEvents_OnDiscoveryCompleteEventHandler m_OnDiscoveryCompleteDelegate;
            
            public IBFBluetoothMassSenderXEvents_OnDiscoveryStartedEventHandler m_OnDiscoveryStartedDelegate;
            
            public IBFBluetoothMassSenderXEvents_OnStartedEventHandler m_OnStartedDelegate;
            
            public IBFBluetoothMassSenderXEvents_OnStoppedEventHandler m_OnStoppedDelegate;
            
            public IBFBluetoothMassSenderXEvents_OnAcceptDeviceEventHandler m_OnAcceptDeviceDelegate;
            
            public IBFBluetoothMassSenderXEvents_OnNeedFileEventHandler m_OnNeedFileDelegate;
            
            public IBFBluetoothMassSenderXEvents_OnSendCompleteEventHandler m_OnSendCompleteDelegate;
            
            public IBFBluetoothMassSenderXEvents_OnSendStartEventHandler m_OnSendStartDelegate;
            
            public IBFBluetoothMassSenderXEvents_OnSendvCardCompleteEventHandler m_OnSendvCardCompleteDelegate;
            
            public IBFBluetoothMassSenderXEvents_OnSendvCardStartEventHandler m_OnSendvCardStartDelegate;
            
            public IBFBluetoothMassSenderXEvents_OnSendFileCompleteEventHandler m_OnSendFileCompleteDelegate;
            
            public IBFBluetoothMassSenderXEvents_OnSendFileStartEventHandler m_OnSendFileStartDelegate;
            
            public IBFBluetoothMassSenderXEvents_OnProgressEventHandler m_OnProgressDelegate;
    
        } // IBFBluetoothMassSenderXEvents_SinkHelper
        #endregion
    #pragma warning restore 108
}
