/*
 * Hosts the mass-sender ActiveX control on a Windows Forms surface and republishes its thirteen
 * COM events as .NET events. AxHost builds the control from the CLSID given to the base
 * constructor, AttachInterfaces stores it as ocx, and CreateSink connects an
 * AxBFBluetoothMassSenderXEventMulticaster to the control's event interface. Each COM callback
 * arrives at a multicaster method. That method packs the arguments into a new event object and
 * calls the matching RaiseOnOn method on this control. For OnAcceptDevice and OnNeedFile it then
 * copies the handlers' answers back into the ref parameters. Start, Stop and AboutBox forward to
 * ocx and throw InvalidActiveXStateException while ocx is null.
 */
namespace AxBluetoothFrameworkX 
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System.ComponentModel;

    /// <summary>
    /// Clsid: {480d6670-45d9-4e4e-803a-58a32b6c1efe}
    /// </summary> 
    [ DesignTimeVisible(true) ]
    [ System.Windows.Forms.AxHost.ClsidAttribute("{480d6670-45d9-4e4e-803a-58a32b6c1efe}") ]
    [ DefaultEvent("OnDiscoveryComplete") ]
    public class AxBFBluetoothMassSenderX : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// Stays null until AttachInterfaces succeeds, and stays null for good if the cast there
        /// fails. Every forwarding method checks it first.
        /// </summary>
        private BluetoothFrameworkX.IBFBluetoothMassSenderX ocx;
        private AxBFBluetoothMassSenderXEventMulticaster eventMulticaster;
        /// <summary>
        /// Set only when CreateSink connects successfully. DetachSink uses it to break that
        /// connection.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        /// <summary>
        /// There is one backing delegate per event. Each is null until a handler is added and goes
        /// back to null when Delegate.Remove takes out the last one. The RaiseOnOn methods rely on
        /// this null state to skip events with no handlers.
        /// </summary>
        private IBFBluetoothMassSenderXEvents_OnDiscoveryCompleteEventHandler eventOnDiscoveryComplete;
        /// <summary>
        /// The three argument-free events use System.EventHandler, and the multicaster passes a new
        /// EventArgs on every call.
        /// </summary>
        private System.EventHandler eventOnDiscoveryStarted;
        private System.EventHandler eventOnStarted;
        private System.EventHandler eventOnStopped;
        private IBFBluetoothMassSenderXEvents_OnAcceptDeviceEventHandler eventOnAcceptDevice;
        private IBFBluetoothMassSenderXEvents_OnNeedFileEventHandler eventOnNeedFile;
        private IBFBluetoothMassSenderXEvents_OnSendCompleteEventHandler eventOnSendComplete;
        private IBFBluetoothMassSenderXEvents_OnSendStartEventHandler eventOnSendStart;
        private IBFBluetoothMassSenderXEvents_OnSendvCardCompleteEventHandler eventOnSendvCardComplete;
        private IBFBluetoothMassSenderXEvents_OnSendvCardStartEventHandler eventOnSendvCardStart;
        private IBFBluetoothMassSenderXEvents_OnSendFileCompleteEventHandler eventOnSendFileComplete;
        private IBFBluetoothMassSenderXEvents_OnSendFileStartEventHandler eventOnSendFileStart;
        private IBFBluetoothMassSenderXEvents_OnProgressEventHandler eventOnProgress;

        public AxBFBluetoothMassSenderX() : 
                base("480d6670-45d9-4e4e-803a-58a32b6c1efe")
        {
            // Registers AboutBox as the method AxHost calls to show the control's About box. That
            // call throws if the control has not been attached yet.
            SetAboutBoxDelegate(new AxHost.AboutBoxDelegate(AboutBox));
        }

        public event IBFBluetoothMassSenderXEvents_OnDiscoveryCompleteEventHandler OnDiscoveryComplete 
        {
            // Synchronized makes each add and remove lock this control instance, so concurrent
            // subscription changes cannot lose a handler from the combined delegate. The same
            // attribute guards every event accessor below.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add 
            {
                eventOnDiscoveryComplete = (IBFBluetoothMassSenderXEvents_OnDiscoveryCompleteEventHandler) System.Delegate.Combine(this.eventOnDiscoveryComplete, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove 
            {
                eventOnDiscoveryComplete = (IBFBluetoothMassSenderXEvents_OnDiscoveryCompleteEventHandler) System.Delegate.Remove(this.eventOnDiscoveryComplete, value);
            }
        }

        public event  System.EventHandler OnDiscoveryStarted 
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add 
            {
                eventOnDiscoveryStarted = (System.EventHandler) System.Delegate.Combine(this.eventOnDiscoveryStarted, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove 
            {
                eventOnDiscoveryStarted = (System.EventHandler) System.Delegate.Remove(this.eventOnDiscoveryStarted, value);
            }
        }

        public event  System.EventHandler OnStarted 
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add 
            {
                eventOnStarted = (System.EventHandler) System.Delegate.Combine(this.eventOnStarted, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove 
            {
                eventOnStarted = (System.EventHandler) System.Delegate.Remove(this.eventOnStarted, value);
            }
        }

        public event  System.EventHandler OnStopped 
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add 
            {
                eventOnStopped = (System.EventHandler) System.Delegate.Combine(this.eventOnStopped, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove 
            {
                eventOnStopped = (System.EventHandler) System.Delegate.Remove(this.eventOnStopped, value);
            }
        }

        /// <summary>
        /// A handler answers by assigning e.accept. The multicaster reads that field back after all
        /// handlers have run and returns it to the control through its ref argument.
        /// </summary>
        public event IBFBluetoothMassSenderXEvents_OnAcceptDeviceEventHandler OnAcceptDevice 
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add 
            {
                eventOnAcceptDevice = (IBFBluetoothMassSenderXEvents_OnAcceptDeviceEventHandler) System.Delegate.Combine(this.eventOnAcceptDevice, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove 
            {
                eventOnAcceptDevice = (IBFBluetoothMassSenderXEvents_OnAcceptDeviceEventHandler) System.Delegate.Remove(this.eventOnAcceptDevice, value);
            }
        }

        /// <summary>
        /// Handlers answer through e.fileName and e.more. Both fields are written back into the
        /// control's ref arguments once the handlers return.
        /// </summary>
        public event IBFBluetoothMassSenderXEvents_OnNeedFileEventHandler OnNeedFile 
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add 
            {
                eventOnNeedFile = (IBFBluetoothMassSenderXEvents_OnNeedFileEventHandler) System.Delegate.Combine(this.eventOnNeedFile, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove 
            {
                eventOnNeedFile = (IBFBluetoothMassSenderXEvents_OnNeedFileEventHandler) System.Delegate.Remove(this.eventOnNeedFile, value);
            }
        }

        public event IBFBluetoothMassSenderXEvents_OnSendCompleteEventHandler OnSendComplete 
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add 
            {
                eventOnSendComplete = (IBFBluetoothMassSenderXEvents_OnSendCompleteEventHandler) System.Delegate.Combine(this.eventOnSendComplete, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove 
            {
                eventOnSendComplete = (IBFBluetoothMassSenderXEvents_OnSendCompleteEventHandler) System.Delegate.Remove(this.eventOnSendComplete, value);
            }
        }

        public event IBFBluetoothMassSenderXEvents_OnSendStartEventHandler OnSendStart 
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add 
            {
                eventOnSendStart = (IBFBluetoothMassSenderXEvents_OnSendStartEventHandler) System.Delegate.Combine(this.eventOnSendStart, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove 
            {
                eventOnSendStart = (IBFBluetoothMassSenderXEvents_OnSendStartEventHandler) System.Delegate.Remove(this.eventOnSendStart, value);
            }
        }

        public event IBFBluetoothMassSenderXEvents_OnSendvCardCompleteEventHandler OnSendvCardComplete 
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add 
            {
                eventOnSendvCardComplete = (IBFBluetoothMassSenderXEvents_OnSendvCardCompleteEventHandler) System.Delegate.Combine(this.eventOnSendvCardComplete, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove 
            {
                eventOnSendvCardComplete = (IBFBluetoothMassSenderXEvents_OnSendvCardCompleteEventHandler) System.Delegate.Remove(this.eventOnSendvCardComplete, value);
            }
        }

        public event IBFBluetoothMassSenderXEvents_OnSendvCardStartEventHandler OnSendvCardStart 
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add 
            {
                eventOnSendvCardStart = (IBFBluetoothMassSenderXEvents_OnSendvCardStartEventHandler) System.Delegate.Combine(this.eventOnSendvCardStart, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove 
            {
                eventOnSendvCardStart = (IBFBluetoothMassSenderXEvents_OnSendvCardStartEventHandler) System.Delegate.Remove(this.eventOnSendvCardStart, value);
            }
        }

        public event IBFBluetoothMassSenderXEvents_OnSendFileCompleteEventHandler OnSendFileComplete 
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add 
            {
                eventOnSendFileComplete = (IBFBluetoothMassSenderXEvents_OnSendFileCompleteEventHandler) System.Delegate.Combine(this.eventOnSendFileComplete, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove 
            {
                eventOnSendFileComplete = (IBFBluetoothMassSenderXEvents_OnSendFileCompleteEventHandler) System.Delegate.Remove(this.eventOnSendFileComplete, value);
            }
        }

        public event IBFBluetoothMassSenderXEvents_OnSendFileStartEventHandler OnSendFileStart 
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add 
            {
                eventOnSendFileStart = (IBFBluetoothMassSenderXEvents_OnSendFileStartEventHandler) System.Delegate.Combine(this.eventOnSendFileStart, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove 
            {
                eventOnSendFileStart = (IBFBluetoothMassSenderXEvents_OnSendFileStartEventHandler) System.Delegate.Remove(this.eventOnSendFileStart, value);
            }
        }

        /// <summary>
        /// Handlers receive position and size exactly as the control reported them. Nothing in this
        /// wrapper checks or rescales them.
        /// </summary>
        public event IBFBluetoothMassSenderXEvents_OnProgressEventHandler OnProgress 
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add 
            {
                eventOnProgress = (IBFBluetoothMassSenderXEvents_OnProgressEventHandler) System.Delegate.Combine(this.eventOnProgress, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove 
            {
                eventOnProgress = (IBFBluetoothMassSenderXEvents_OnProgressEventHandler) System.Delegate.Remove(this.eventOnProgress, value);
            }
        }

        /// <summary>
        /// Throws while ocx is null, for example before AxHost has created the control or after the
        /// cast in AttachInterfaces failed.
        /// </summary>
        public virtual void Start() 
        {
            if (ocx == null) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Start", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Start();
        }

        public virtual void Stop() 
        {
            if (ocx == null) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Stop", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Stop();
        }

        public virtual void AboutBox() 
        {
            if (ocx == null) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AboutBox();
        }

        protected override void CreateSink() 
        {
             try 
            {
                eventMulticaster = new AxBFBluetoothMassSenderXEventMulticaster(this);
                // Needs ocx to be set already. If it is null or the control refuses the
                // connection, the catch leaves cookie unset and none of the thirteen events is
                // ever raised.
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(BluetoothFrameworkX.IBFBluetoothMassSenderXEvents));
             }
             catch (System.Exception)
            {
             }
        }
  
        protected override void DetachSink() 
        {
             try 
            {
                // Any exception is absorbed here, including the NullReferenceException raised when
                // CreateSink never set cookie.
                cookie.Disconnect();
             }
             catch (System.Exception)
            {
             }
        }
    
        protected override void AttachInterfaces() 
        {
             try 
            {
                // A failed cast is swallowed, which leaves ocx null. From then on every public
                // method throws InvalidActiveXStateException instead of reaching the control.
                this.ocx = ((BluetoothFrameworkX.IBFBluetoothMassSenderX) (this.GetOcx()));
             }
             catch (System.Exception)
            {
             }
        }
        
        /// <summary>
        /// Every RaiseOnOn method runs the handlers in the order they were added, on whatever
        /// thread called the multicaster, with this control as sender.
        /// </summary>
        internal void RaiseOnOnDiscoveryComplete(object sender, IBFBluetoothMassSenderXEvents_OnDiscoveryCompleteEvent e)
        {
            if (eventOnDiscoveryComplete != null) eventOnDiscoveryComplete(sender, e);
        }
        
        internal void RaiseOnOnDiscoveryStarted(object sender, System.EventArgs e)
        {
            if (eventOnDiscoveryStarted != null) eventOnDiscoveryStarted(sender, e);
        }
        
        internal void RaiseOnOnStarted(object sender, System.EventArgs e)
        {
            if (eventOnStarted != null) eventOnStarted(sender, e);
        }
        
        internal void RaiseOnOnStopped(object sender, System.EventArgs e)
        {
            if (eventOnStopped != null) eventOnStopped(sender, e);
        }
        
        /// <summary>
        /// All handlers share one event object, so a later handler sees, and can overwrite, the
        /// accept value left by an earlier one. The last write is what the control receives.
        /// </summary>
        internal void RaiseOnOnAcceptDevice(object sender, IBFBluetoothMassSenderXEvents_OnAcceptDeviceEvent e)
        {
            if (eventOnAcceptDevice != null) eventOnAcceptDevice(sender, e);
        }
        
        /// <summary>
        /// As with accept, handlers run in order on one shared object, so the last handler to set
        /// fileName or more decides what the control gets back.
        /// </summary>
        internal void RaiseOnOnNeedFile(object sender, IBFBluetoothMassSenderXEvents_OnNeedFileEvent e)
        {
            if (eventOnNeedFile != null) eventOnNeedFile(sender, e);
        }
        
        internal void RaiseOnOnSendComplete(object sender, IBFBluetoothMassSenderXEvents_OnSendCompleteEvent e)
        {
            if (eventOnSendComplete != null) eventOnSendComplete(sender, e);
        }
        
        internal void RaiseOnOnSendStart(object sender, IBFBluetoothMassSenderXEvents_OnSendStartEvent e)
        {
            if (eventOnSendStart != null) eventOnSendStart(sender, e);
        }
        
        internal void RaiseOnOnSendvCardComplete(object sender, IBFBluetoothMassSenderXEvents_OnSendvCardCompleteEvent e)
        {
            if (eventOnSendvCardComplete != null) eventOnSendvCardComplete(sender, e);
        }
        
        internal void RaiseOnOnSendvCardStart(object sender, IBFBluetoothMassSenderXEvents_OnSendvCardStartEvent e)
        {
            if (eventOnSendvCardStart != null) eventOnSendvCardStart(sender, e);
        }
        
        internal void RaiseOnOnSendFileComplete(object sender, IBFBluetoothMassSenderXEvents_OnSendFileCompleteEvent e)
        {
            if (eventOnSendFileComplete != null) eventOnSendFileComplete(sender, e);
        }
        
        internal void RaiseOnOnSendFileStart(object sender, IBFBluetoothMassSenderXEvents_OnSendFileStartEvent e)
        {
            if (eventOnSendFileStart != null) eventOnSendFileStart(sender, e);
        }
        
        internal void RaiseOnOnProgress(object sender, IBFBluetoothMassSenderXEvents_OnProgressEvent e)
        {
            if (eventOnProgress != null) eventOnProgress(sender, e);
        }
    }
    
    public class IBFBluetoothMassSenderXEvents_OnDiscoveryCompleteEvent
    {
        
        public int count;
        
        public IBFBluetoothMassSenderXEvents_OnDiscoveryCompleteEvent(int count)
        {
            this.count = count;
        }
    }
    
    /// <summary>
    /// The fields are public and mutable so that handlers can change accept in place. The
    /// multicaster reads accept back but never reads device.
    /// </summary>
    public class IBFBluetoothMassSenderXEvents_OnAcceptDeviceEvent
    {
        
        public BluetoothFrameworkX.BFBluetoothDeviceX device;
        
        /// <summary>
        /// Starts as the value the control passed in. Whatever value it holds after the handlers
        /// return becomes the control's answer.
        /// </summary>
        public bool accept;
        
        public IBFBluetoothMassSenderXEvents_OnAcceptDeviceEvent(BluetoothFrameworkX.BFBluetoothDeviceX device, bool accept)
        {
            this.device = device;
            this.accept = accept;
        }
    }
    
    /// <summary>
    /// fileName and more are the only fields the multicaster reads back from this object. device
    /// flows one way, from the control to the handlers.
    /// </summary>
    public class IBFBluetoothMassSenderXEvents_OnNeedFileEvent
    {
        
        public BluetoothFrameworkX.BFBluetoothDeviceX device;
        
        public string fileName;
        
        public bool more;
        
        public IBFBluetoothMassSenderXEvents_OnNeedFileEvent(BluetoothFrameworkX.BFBluetoothDeviceX device, string fileName, bool more)
        {
            this.device = device;
            this.fileName = fileName;
            this.more = more;
        }
    }
    
    public class IBFBluetoothMassSenderXEvents_OnSendCompleteEvent
    {
        
        public BluetoothFrameworkX.BFBluetoothDeviceX device;
        
        public BluetoothFrameworkX.BFMSSendResultX status;
        
        public IBFBluetoothMassSenderXEvents_OnSendCompleteEvent(BluetoothFrameworkX.BFBluetoothDeviceX device, BluetoothFrameworkX.BFMSSendResultX status)
        {
            this.device = device;
            this.status = status;
        }
    }
    
    public class IBFBluetoothMassSenderXEvents_OnSendStartEvent
    {
        
        public BluetoothFrameworkX.BFBluetoothDeviceX device;
        
        public IBFBluetoothMassSenderXEvents_OnSendStartEvent(BluetoothFrameworkX.BFBluetoothDeviceX device)
        {
            this.device = device;
        }
    }
    
    public class IBFBluetoothMassSenderXEvents_OnSendvCardCompleteEvent
    {
        
        public BluetoothFrameworkX.BFBluetoothDeviceX device;
        
        public BluetoothFrameworkX.BFMSSendResultX status;
        
        public IBFBluetoothMassSenderXEvents_OnSendvCardCompleteEvent(BluetoothFrameworkX.BFBluetoothDeviceX device, BluetoothFrameworkX.BFMSSendResultX status)
        {
            this.device = device;
            this.status = status;
        }
    }
    
    public class IBFBluetoothMassSenderXEvents_OnSendvCardStartEvent
    {
        
        public BluetoothFrameworkX.BFBluetoothDeviceX device;
        
        public IBFBluetoothMassSenderXEvents_OnSendvCardStartEvent(BluetoothFrameworkX.BFBluetoothDeviceX device)
        {
            this.device = device;
        }
    }
    
    public class IBFBluetoothMassSenderXEvents_OnSendFileCompleteEvent
    {
        
        public BluetoothFrameworkX.BFBluetoothDeviceX device;
        
        public string fileName;
        
        public BluetoothFrameworkX.BFMSSendResultX status;
        
        public IBFBluetoothMassSenderXEvents_OnSendFileCompleteEvent(BluetoothFrameworkX.BFBluetoothDeviceX device, string fileName, BluetoothFrameworkX.BFMSSendResultX status)
        {
            this.device = device;
            this.fileName = fileName;
            this.status = status;
        }
    }
    
    public class IBFBluetoothMassSenderXEvents_OnSendFileStartEvent
    {
        
        public BluetoothFrameworkX.BFBluetoothDeviceX device;
        
        public string fileName;
        
        public IBFBluetoothMassSenderXEvents_OnSendFileStartEvent(BluetoothFrameworkX.BFBluetoothDeviceX device, string fileName)
        {
            this.device = device;
            this.fileName = fileName;
        }
    }
    
    public class IBFBluetoothMassSenderXEvents_OnProgressEvent
    {
        
        public BluetoothFrameworkX.BFBluetoothDeviceX device;
        
        public string fileName;
        
        /// <summary>
        /// The control's values are carried unchanged. A handler that computes position * 100 /
        /// size with int arithmetic gets 25 for position 512 and size 2048. That calculation throws
        /// DivideByZeroException when size is 0 and can overflow once position passes about 21
        /// million.
        /// </summary>
        public int position;
        
        public int size;
        
        public IBFBluetoothMassSenderXEvents_OnProgressEvent(BluetoothFrameworkX.BFBluetoothDeviceX device, string fileName, int position, int size)
        {
            this.device = device;
            this.fileName = fileName;
            this.position = position;
            this.size = size;
        }
    }

    /// <summary>
    /// The multicaster copies Accept, FileName and More back to the control after the handlers
    /// have run, so a handler answers the control by setting them on the event object.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxBFBluetoothMassSenderXEventMulticaster : BluetoothFrameworkX.IBFBluetoothMassSenderXEvents 
    {
        /// <summary>
        /// The control whose backing delegates are invoked. It is also passed as sender, so
        /// handlers receive the AxBFBluetoothMassSenderX and not the COM object.
        /// </summary>
        private AxBFBluetoothMassSenderX parent;

        public AxBFBluetoothMassSenderXEventMulticaster(AxBFBluetoothMassSenderX parent) 
        {
            this.parent = parent;
        }
  
        /// <summary>
        /// A new event object is built per callback, so a handler's change to count is not carried
        /// to the next callback. count is never read back.
        /// </summary>
        public virtual void OnDiscoveryComplete(int count) 
        {
            IBFBluetoothMassSenderXEvents_OnDiscoveryCompleteEvent e = new IBFBluetoothMassSenderXEvents_OnDiscoveryCompleteEvent(count);
            parent.RaiseOnOnDiscoveryComplete(parent, e);
        }
  
        /// <summary>
        /// A new EventArgs is created on every call. OnStarted and OnStopped below do the same.
        /// </summary>
        public virtual void OnDiscoveryStarted() 
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnDiscoveryStarted(parent, e);
        }
  
        public virtual void OnStarted() 
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnStarted(parent, e);
        }
  
        public virtual void OnStopped() 
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnStopped(parent, e);
        }
  
        /// <summary>
        /// Example: the control passes accept = false and one handler sets e.accept = true, so
        /// accept returns true. With no handler attached it returns false unchanged. If a handler
        /// throws, the exception leaves this method before the write-back line runs.
        /// </summary>
        public virtual void OnAcceptDevice(BluetoothFrameworkX.BFBluetoothDeviceX device, ref bool accept) 
        {
            IBFBluetoothMassSenderXEvents_OnAcceptDeviceEvent e = new IBFBluetoothMassSenderXEvents_OnAcceptDeviceEvent(device, accept);
            parent.RaiseOnOnAcceptDevice(parent, e);
            accept = e.accept;
        }
  
        /// <summary>
        /// Example: the control passes fileName "a.txt" and more = true. A handler that sets
        /// e.fileName = "b.txt" and e.more = false makes the control see "b.txt" and false. Any
        /// field a handler leaves alone returns as it came in.
        /// </summary>
        public virtual void OnNeedFile(BluetoothFrameworkX.BFBluetoothDeviceX device, ref string fileName, ref bool more) 
        {
            IBFBluetoothMassSenderXEvents_OnNeedFileEvent e = new IBFBluetoothMassSenderXEvents_OnNeedFileEvent(device, fileName, more);
            parent.RaiseOnOnNeedFile(parent, e);
            fileName = e.fileName;
            more = e.more;
        }
  
        /// <summary>
        /// Values here go one way only. Nothing is copied back from the event object, unlike
        /// OnAcceptDevice and OnNeedFile.
        /// </summary>
        public virtual void OnSendComplete(BluetoothFrameworkX.BFBluetoothDeviceX device, BluetoothFrameworkX.BFMSSendResultX status) 
        {
            IBFBluetoothMassSenderXEvents_OnSendCompleteEvent e = new IBFBluetoothMassSenderXEvents_OnSendCompleteEvent(device, status);
            parent.RaiseOnOnSendComplete(parent, e);
        }
  
        public virtual void OnSendStart(BluetoothFrameworkX.BFBluetoothDeviceX device) 
        {
            IBFBluetoothMassSenderXEvents_OnSendStartEvent e = new IBFBluetoothMassSenderXEvents_OnSendStartEvent(device);
            parent.RaiseOnOnSendStart(parent, e);
        }
  
        public virtual void OnSendvCardComplete(BluetoothFrameworkX.BFBluetoothDeviceX device, BluetoothFrameworkX.BFMSSendResultX status) 
        {
            IBFBluetoothMassSenderXEvents_OnSendvCardCompleteEvent e = new IBFBluetoothMassSenderXEvents_OnSendvCardCompleteEvent(device, status);
            parent.RaiseOnOnSendvCardComplete(parent, e);
        }
  
        public virtual void OnSendvCardStart(BluetoothFrameworkX.BFBluetoothDeviceX device) 
        {
            IBFBluetoothMassSenderXEvents_OnSendvCardStartEvent e = new IBFBluetoothMassSenderXEvents_OnSendvCardStartEvent(device);
            parent.RaiseOnOnSendvCardStart(parent, e);
        }
  
        /// <summary>
        /// Like OnSendComplete, this passes device, fileName and status to the handlers and returns
        /// nothing to the control.
        /// </summary>
        public virtual void OnSendFileComplete(BluetoothFrameworkX.BFBluetoothDeviceX device, string fileName, BluetoothFrameworkX.BFMSSendResultX status) 
        {
            IBFBluetoothMassSenderXEvents_OnSendFileCompleteEvent e = new IBFBluetoothMassSenderXEvents_OnSendFileCompleteEvent(device, fileName, status);
            parent.RaiseOnOnSendFileComplete(parent, e);
        }
  
        public virtual void OnSendFileStart(BluetoothFrameworkX.BFBluetoothDeviceX device, string fileName) 
        {
            IBFBluetoothMassSenderXEvents_OnSendFileStartEvent e = new IBFBluetoothMassSenderXEvents_OnSendFileStartEvent(device, fileName);
            parent.RaiseOnOnSendFileStart(parent, e);
        }
  
        /// <summary>
        /// Allocates one event object per progress report even when no handler is attached, because
        /// the null check happens only later, in RaiseOnOnProgress.
        /// </summary>
        public virtual void OnProgress(BluetoothFrameworkX.BFBluetoothDeviceX device, string fileName, int position, int size) 
        {
            IBFBluetoothMassSenderXEvents_OnProgressEvent e = new IBFBluetoothMassSenderXEvents_OnProgressEvent(device, fileName, position, size);
            parent.RaiseOnOnProgress(parent, e);
        }
    }
}
