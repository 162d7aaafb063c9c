/*
 * Wraps four ActiveX controls, reached through the BluetoothFrameworkX interfaces, as Windows
 * Forms controls so they can be placed on forms and called from managed code. Each wrapper gives
 * AxHost a CLSID. AxHost creates the control, then calls AttachInterfaces to store the typed COM
 * interface in the ocx field, and CreateSink to connect a sink object to the control's event
 * connection point. Every property and method throws InvalidActiveXStateException while ocx is
 * null and otherwise forwards straight to the COM object. Only the discovery sink declares
 * callbacks; they build argument objects and raise the wrapper's .NET events with the wrapper as
 * sender.
 */
namespace AxBluetoothFrameworkX 
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System.ComponentModel;

    /// <summary>
    /// Clsid: {cef53f54-fa5b-43c5-b5b4-561880b4f6f7}
    /// </summary> 
    [ DesignTimeVisible(true) ]
    [ System.Windows.Forms.AxHost.ClsidAttribute("{cef53f54-fa5b-43c5-b5b4-561880b4f6f7}") ]
    public class AxBFChargeX : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// Typed COM interface of the hosted control. It stays null until AttachInterfaces
        /// succeeds, and every property and method below checks it before forwarding.
        /// </summary>
        private BluetoothFrameworkX.IBFChargeX ocx;
        /// <summary>
        /// Sink object registered on the control's connection point. It is kept alongside the
        /// cookie for as long as the event connection exists.
        /// </summary>
        private AxBFChargeXEventMulticaster eventMulticaster;
        /// <summary>
        /// Handle for the event connection made in CreateSink; DetachSink uses it to disconnect the
        /// sink again.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// Passing the CLSID string to the AxHost base tells it which ActiveX control to
        /// instantiate. The control does not exist yet, so ocx is still null when this constructor
        /// finishes.
        /// </summary>
        public AxBFChargeX() : 
                base("cef53f54-fa5b-43c5-b5b4-561880b4f6f7")
        {
            // Registers AboutBox with AxHost so the host can offer an About command. Invoking it
            // before the control is attached throws, just as a direct AboutBox call does.
            SetAboutBoxDelegate(new AxHost.AboutBoxDelegate(AboutBox));
        }

        /// <summary>
        /// DispId must equal the control's own dispatch member id. Hidden keeps the designer from
        /// writing this value into form initialization code, so the value lives only in the running
        /// control.
        /// </summary>
        [ DispId(1)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Flash 
        {
            get 
            {
                if (ocx == null) 
                {
                    // Reading before the control is attached throws InvalidActiveXStateException,
                    // naming the property and the get kind, instead of failing with a null
                    // reference.
                    throw new AxHost.InvalidActiveXStateException("Flash", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Flash;
            }
            set 
            {
                if (ocx == null) 
                {
                    throw new AxHost.InvalidActiveXStateException("Flash", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The value is passed through without range checks, so the COM object alone
                // decides whether it is accepted.
                this.ocx.Flash = value;
            }
        }

        /// <summary>
        /// Same pattern as Flash, but with an int value and dispatch id 2.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ DispId(2)]
        public virtual int FlashInterval 
        {
            get 
            {
                if (ocx == null) 
                {
                    throw new AxHost.InvalidActiveXStateException("FlashInterval", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FlashInterval;
            }
            set 
            {
                if (ocx == null) 
                {
                    throw new AxHost.InvalidActiveXStateException("FlashInterval", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FlashInterval = value;
            }
        }

        /// <summary>
        /// Declared short to match the COM member, so callers holding an int must narrow it to
        /// -32768..32767 before assigning.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ DispId(3)]
        public virtual short FlashLevel 
        {
            get 
            {
                if (ocx == null) 
                {
                    throw new AxHost.InvalidActiveXStateException("FlashLevel", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FlashLevel;
            }
            set 
            {
                if (ocx == null) 
                {
                    throw new AxHost.InvalidActiveXStateException("FlashLevel", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FlashLevel = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ DispId(4)]
        public virtual short Level 
        {
            get 
            {
                if (ocx == null) 
                {
                    throw new AxHost.InvalidActiveXStateException("Level", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Level;
            }
            set 
            {
                if (ocx == null) 
                {
                    throw new AxHost.InvalidActiveXStateException("Level", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Level = value;
            }
        }

        /// <summary>
        /// Named CtlVisible because Control already defines Visible on AxHost. This property reads
        /// and writes the ActiveX control's own Visible member, not the host window's visibility.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ DispId(5)]
        public virtual bool CtlVisible 
        {
            get 
            {
                if (ocx == null) 
                {
                    throw new AxHost.InvalidActiveXStateException("CtlVisible", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Visible;
            }
            set 
            {
                if (ocx == null) 
                {
                    throw new AxHost.InvalidActiveXStateException("CtlVisible", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Visible = value;
            }
        }

        /// <summary>
        /// Asks the control to show its about dialog. With ocx null it throws the state exception
        /// with the MethodInvoke kind.
        /// </summary>
        public virtual void AboutBox() 
        {
            if (ocx == null) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AboutBox();
        }

        /// <summary>
        /// AxHost calls this to hook up events once the control exists. A new multicaster is
        /// registered on the connection point for IBFChargeXEvents. Any exception is caught and
        /// discarded, such as one from a null ocx or a missing connection point; cookie then stays
        /// null and no events are connected.
        /// </summary>
        protected override void CreateSink() 
        {
             try 
            {
                eventMulticaster = new AxBFChargeXEventMulticaster(this);
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(BluetoothFrameworkX.IBFChargeXEvents));
             }
             catch (System.Exception)
            {
             }
        }
  
        /// <summary>
        /// Disconnects the sink registered in CreateSink. If cookie was never set, Disconnect
        /// throws and the catch discards the exception, so this method never throws to AxHost.
        /// </summary>
        protected override void DetachSink() 
        {
             try 
            {
                cookie.Disconnect();
             }
             catch (System.Exception)
            {
             }
        }
    
        /// <summary>
        /// GetOcx returns the hosted COM object, and the cast queries it for IBFChargeX. If the
        /// cast fails, the exception is swallowed and ocx stays null, so every member afterwards
        /// throws InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces() 
        {
             try 
            {
                this.ocx = ((BluetoothFrameworkX.IBFChargeX) (this.GetOcx()));
             }
             catch (System.Exception)
            {
             }
        }
    }
        
    /// <summary>
    /// ClassInterfaceType.None means COM reaches this object only through the events interface it
    /// implements, with no class interface exposed.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxBFChargeXEventMulticaster : BluetoothFrameworkX.IBFChargeXEvents 
	{
        /// <summary>
        /// Owning wrapper. This class declares nothing beyond its constructor, so the reference is
        /// only stored.
        /// </summary>
        private AxBFChargeX parent;

        public AxBFChargeXEventMulticaster(AxBFChargeX parent) 
        {
            this.parent = parent;
        }
    }

    /// <summary>
    /// Clsid: {a11836a9-5d2f-4839-984b-f1ae67662e44}
    /// </summary> 
    [ System.Windows.Forms.AxHost.ClsidAttribute("{a11836a9-5d2f-4839-984b-f1ae67662e44}") ]
    [ DesignTimeVisible(true) ]
    public class AxBFSignalX : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// Typed interface for the signal control. As in the charge wrapper, it is null until
        /// AttachInterfaces succeeds.
        /// </summary>
        private BluetoothFrameworkX.IBFSignalX ocx;
        private AxBFSignalXEventMulticaster eventMulticaster;
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// CLSID handed to AxHost; the control itself is created later by the base class.
        /// </summary>
        public AxBFSignalX() : 
                base("a11836a9-5d2f-4839-984b-f1ae67662e44")
        {
            SetAboutBoxDelegate(new AxHost.AboutBoxDelegate(AboutBox));
        }

        /// <summary>
        /// Dispatch id 1 here, whereas Level in the charge wrapper uses id 4. The ids follow each
        /// control's own interface and are not shared between wrappers.
        /// </summary>
        [ DispId(1)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short Level 
        {
            get 
            {
                if (ocx == null) 
                {
                    throw new AxHost.InvalidActiveXStateException("Level", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Level;
            }
            set 
            {
                if (ocx == null) 
                {
                    throw new AxHost.InvalidActiveXStateException("Level", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Level = value;
            }
        }

        /// <summary>
        /// Forwards to the signal control's own Visible member, not Control.Visible, for the same
        /// reason as in the charge wrapper.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ DispId(2)]
        public virtual bool CtlVisible 
        {
            get 
            {
                if (ocx == null) 
                {
                    throw new AxHost.InvalidActiveXStateException("CtlVisible", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Visible;
            }
            set 
            {
                if (ocx == null) 
                {
                    throw new AxHost.InvalidActiveXStateException("CtlVisible", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Visible = value;
            }
        }

        public virtual void AboutBox() 
        {
            if (ocx == null) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AboutBox();
        }

        /// <summary>
        /// Connects a new sink to the IBFSignalXEvents connection point. Failures are swallowed,
        /// leaving cookie null.
        /// </summary>
        protected override void CreateSink() 
        {
             try 
            {
                eventMulticaster = new AxBFSignalXEventMulticaster(this);
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(BluetoothFrameworkX.IBFSignalXEvents));
             }
             catch (System.Exception)
            {
             }
        }
  
        /// <summary>
        /// Disconnects the signal sink. An exception, including one from a null cookie, is
        /// discarded.
        /// </summary>
        protected override void DetachSink() 
        {
             try 
            {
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
                // The cast queries the hosted object for IBFSignalX. On failure ocx stays null and
                // all members throw the state exception.
                this.ocx = ((BluetoothFrameworkX.IBFSignalX) (this.GetOcx()));
             }
             catch (System.Exception)
            {
             }
        }
    }
        
    /// <summary>
    /// Exposed to COM only through IBFSignalXEvents; no class interface is generated.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxBFSignalXEventMulticaster : BluetoothFrameworkX.IBFSignalXEvents 
	{
        /// <summary>
        /// Stored owner reference; no callbacks in this class use it.
        /// </summary>
        private AxBFSignalX parent;

        public AxBFSignalXEventMulticaster(AxBFSignalX parent) 
        {
            this.parent = parent;
        }
    }

    /// <summary>
    /// Clsid: {4209784b-42a7-42b4-ba89-426e5c1ebbb7}
    /// </summary> 
    [ DesignTimeVisible(true) ]
    [ System.Windows.Forms.AxHost.ClsidAttribute("{4209784b-42a7-42b4-ba89-426e5c1ebbb7}") ]
    [ DefaultEvent("OnDeviceFound") ]
    public class AxBFBluetoothDiscoveryX : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// Typed interface for the discovery control; it is null until AttachInterfaces succeeds.
        /// </summary>
        private BluetoothFrameworkX.IBFBluetoothDiscoveryX ocx;
        private AxBFBluetoothDiscoveryXEventMulticaster eventMulticaster;
        private AxHost.ConnectionPointCookie cookie;
        /// <summary>
        /// One backing delegate per event. Each stays null until a handler is added and goes back
        /// to null when the last handler is removed, which is why every Raise method checks for
        /// null.
        /// </summary>
        private System.EventHandler eventOnStartMonitoring;
        private System.EventHandler eventOnStartSearch;
        private System.EventHandler eventOnStopMonitoring;
        private System.EventHandler eventOnStopSearch;
        /// <summary>
        /// Device events use their own delegate types, because their arguments carry device objects
        /// rather than plain EventArgs.
        /// </summary>
        private IBFBluetoothDiscoveryXEvents_OnDeviceFoundEventHandler eventOnDeviceFound;
        private IBFBluetoothDiscoveryXEvents_OnDeviceLostEventHandler eventOnDeviceLost;
        private IBFBluetoothDiscoveryXEvents_OnCompleteEventHandler eventOnComplete;

        /// <summary>
        /// CLSID for the discovery control; the DefaultEvent attribute makes OnDeviceFound the
        /// handler a designer creates by default.
        /// </summary>
        public AxBFBluetoothDiscoveryX() : 
                base("4209784b-42a7-42b4-ba89-426e5c1ebbb7")
        {
            SetAboutBoxDelegate(new AxHost.AboutBoxDelegate(AboutBox));
        }

        /// <summary>
        /// Read-only: there is no setter, and Browsable(false) keeps it out of the property grid,
        /// although it can still be read in code.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ DispId(3)]
        [Browsable(false)]
        public virtual bool Monitoring 
        {
            get 
            {
                if (ocx == null) 
                {
                    throw new AxHost.InvalidActiveXStateException("Monitoring", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Monitoring;
            }
        }

        /// <summary>
        /// Read-write int forwarded unchanged. No validation happens here, so negative or zero
        /// values reach the control as given.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ DispId(4)]
        public virtual int Delay 
        {
            get 
            {
                if (ocx == null) 
                {
                    throw new AxHost.InvalidActiveXStateException("Delay", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Delay;
            }
            set 
            {
                if (ocx == null) 
                {
                    throw new AxHost.InvalidActiveXStateException("Delay", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Delay = value;
            }
        }

        /// <summary>
        /// Custom accessors keep handlers in the backing field. Synchronized locks on this instance
        /// during add and remove, so two threads subscribing at once cannot overwrite each other's
        /// result. Combining with a null field simply yields the new handler.
        /// </summary>
        public event  System.EventHandler OnStartMonitoring 
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add 
            {
                eventOnStartMonitoring = (System.EventHandler) System.Delegate.Combine(this.eventOnStartMonitoring, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove 
            {
                // Removing a handler that was never added leaves the list unchanged. Removing the
                // last handler sets the field back to null.
                eventOnStartMonitoring = (System.EventHandler) System.Delegate.Remove(this.eventOnStartMonitoring, value);
            }
        }

        public event  System.EventHandler OnStartSearch 
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add 
            {
                eventOnStartSearch = (System.EventHandler) System.Delegate.Combine(this.eventOnStartSearch, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove 
            {
                eventOnStartSearch = (System.EventHandler) System.Delegate.Remove(this.eventOnStartSearch, value);
            }
        }

        public event  System.EventHandler OnStopMonitoring 
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add 
            {
                eventOnStopMonitoring = (System.EventHandler) System.Delegate.Combine(this.eventOnStopMonitoring, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove 
            {
                eventOnStopMonitoring = (System.EventHandler) System.Delegate.Remove(this.eventOnStopMonitoring, value);
            }
        }

        public event  System.EventHandler OnStopSearch 
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add 
            {
                eventOnStopSearch = (System.EventHandler) System.Delegate.Combine(this.eventOnStopSearch, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove 
            {
                eventOnStopSearch = (System.EventHandler) System.Delegate.Remove(this.eventOnStopSearch, value);
            }
        }

        /// <summary>
        /// Handlers receive an argument object whose device field holds the device object reported
        /// by the control's callback.
        /// </summary>
        public event IBFBluetoothDiscoveryXEvents_OnDeviceFoundEventHandler OnDeviceFound 
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add 
            {
                eventOnDeviceFound = (IBFBluetoothDiscoveryXEvents_OnDeviceFoundEventHandler) System.Delegate.Combine(this.eventOnDeviceFound, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove 
            {
                eventOnDeviceFound = (IBFBluetoothDiscoveryXEvents_OnDeviceFoundEventHandler) System.Delegate.Remove(this.eventOnDeviceFound, value);
            }
        }

        /// <summary>
        /// Same accessor pattern as OnDeviceFound; the argument object carries the device passed to
        /// the OnDeviceLost callback.
        /// </summary>
        public event IBFBluetoothDiscoveryXEvents_OnDeviceLostEventHandler OnDeviceLost 
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add 
            {
                eventOnDeviceLost = (IBFBluetoothDiscoveryXEvents_OnDeviceLostEventHandler) System.Delegate.Combine(this.eventOnDeviceLost, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove 
            {
                eventOnDeviceLost = (IBFBluetoothDiscoveryXEvents_OnDeviceLostEventHandler) System.Delegate.Remove(this.eventOnDeviceLost, value);
            }
        }

        /// <summary>
        /// Handlers receive the devices collection passed to the control's OnComplete callback,
        /// wrapped in an argument object.
        /// </summary>
        public event IBFBluetoothDiscoveryXEvents_OnCompleteEventHandler OnComplete 
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add 
            {
                eventOnComplete = (IBFBluetoothDiscoveryXEvents_OnCompleteEventHandler) System.Delegate.Combine(this.eventOnComplete, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove 
            {
                eventOnComplete = (IBFBluetoothDiscoveryXEvents_OnCompleteEventHandler) System.Delegate.Remove(this.eventOnComplete, value);
            }
        }

        /// <summary>
        /// Forwards the radio object and both flags unchanged. Whatever monitoring then reports
        /// arrives through the sink and the events above, and only if CreateSink connected
        /// successfully.
        /// </summary>
        public virtual void StartMonitoring(BluetoothFrameworkX.BFBluetoothRadioX radio, bool alwaysNew, bool needService) 
        {
            if (ocx == null) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StartMonitoring", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.StartMonitoring(radio, alwaysNew, needService);
        }

        /// <summary>
        /// Forwards to the control with no arguments; no local state is changed here.
        /// </summary>
        public virtual void StopMonitoring() 
        {
            if (ocx == null) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StopMonitoring", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.StopMonitoring();
        }

        public virtual void AboutBox() 
        {
            if (ocx == null) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AboutBox();
        }

        /// <summary>
        /// Returns the control's device object directly; the wrapper does not copy it or check it
        /// for null.
        /// </summary>
        public virtual BluetoothFrameworkX.BFBluetoothDeviceX SelectDevice(bool fast) 
        {
            if (ocx == null) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelectDevice", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SelectDevice(fast);
        }

        /// <summary>
        /// The four arguments go to the COM method in the same order. The returned collection
        /// object is handed back as is.
        /// </summary>
        public virtual BluetoothFrameworkX.BFBluetoothDevicesX Discovery(BluetoothFrameworkX.BFBluetoothRadioX radio, bool fast, bool needServices, bool blocking) 
        {
            if (ocx == null) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Discovery", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.Discovery(radio, fast, needServices, blocking);
        }

        /// <summary>
        /// Returns the control's COM port collection unchanged.
        /// </summary>
        public virtual BluetoothFrameworkX.BFCOMPortsX EnumCOMPorts() 
        {
            if (ocx == null) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnumCOMPorts", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.EnumCOMPorts();
        }

        /// <summary>
        /// Returns the radio collection as the control produces it. An element of it can be passed
        /// as the radio argument to StartMonitoring or Discovery, since these use the same type.
        /// </summary>
        public virtual BluetoothFrameworkX.BFBluetoothRadiosX EnumRadios() 
        {
            if (ocx == null) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnumRadios", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.EnumRadios();
        }

        /// <summary>
        /// The address string is passed through without formatting or validation, so its accepted
        /// form is decided by the control.
        /// </summary>
        public virtual bool CheckDevice(string address) 
        {
            if (ocx == null) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CheckDevice", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CheckDevice(address);
        }

        /// <summary>
        /// Unlike the other three wrappers, this sink implements callbacks. If connecting it fails,
        /// the exception is swallowed and none of the seven events is ever raised.
        /// </summary>
        protected override void CreateSink() 
        {
             try 
            {
                eventMulticaster = new AxBFBluetoothDiscoveryXEventMulticaster(this);
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(BluetoothFrameworkX.IBFBluetoothDiscoveryXEvents));
             }
             catch (System.Exception)
            {
             }
        }
  
        /// <summary>
        /// Disconnects the discovery sink, after which no further callbacks reach the Raise
        /// methods. A null cookie only causes an exception that is discarded.
        /// </summary>
        protected override void DetachSink() 
        {
             try 
            {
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
                // The cast queries the hosted object for IBFBluetoothDiscoveryX. On failure ocx
                // stays null and every method throws the state exception.
                this.ocx = ((BluetoothFrameworkX.IBFBluetoothDiscoveryX) (this.GetOcx()));
             }
             catch (System.Exception)
            {
             }
        }
        
        /// <summary>
        /// Called by the sink when the control fires OnStartMonitoring. Handlers run synchronously,
        /// in subscription order, on the thread delivering the COM callback. With no subscribers
        /// nothing happens.
        /// </summary>
        internal void RaiseOnOnStartMonitoring(object sender, System.EventArgs e)
        {
            if (eventOnStartMonitoring != null) eventOnStartMonitoring(sender, e);
        }
        
        /// <summary>
        /// Same pattern for OnStartSearch: invokes the subscribed handlers, or does nothing when
        /// the field is null.
        /// </summary>
        internal void RaiseOnOnStartSearch(object sender, System.EventArgs e)
        {
            if (eventOnStartSearch != null) eventOnStartSearch(sender, e);
        }
        
        internal void RaiseOnOnStopMonitoring(object sender, System.EventArgs e)
        {
            if (eventOnStopMonitoring != null) eventOnStopMonitoring(sender, e);
        }
        
        internal void RaiseOnOnStopSearch(object sender, System.EventArgs e)
        {
            if (eventOnStopSearch != null) eventOnStopSearch(sender, e);
        }
        
        /// <summary>
        /// Passes the same argument object to every handler in turn, so a change one handler makes
        /// to its device field is seen by the handlers after it.
        /// </summary>
        internal void RaiseOnOnDeviceFound(object sender, IBFBluetoothDiscoveryXEvents_OnDeviceFoundEvent e)
        {
            if (eventOnDeviceFound != null) eventOnDeviceFound(sender, e);
        }
        
        internal void RaiseOnOnDeviceLost(object sender, IBFBluetoothDiscoveryXEvents_OnDeviceLostEvent e)
        {
            if (eventOnDeviceLost != null) eventOnDeviceLost(sender, e);
        }
        
        /// <summary>
        /// Raises OnComplete with the collection-bearing argument object; without subscribers the
        /// callback is simply dropped.
        /// </summary>
        internal void RaiseOnOnComplete(object sender, IBFBluetoothDiscoveryXEvents_OnCompleteEvent e)
        {
            if (eventOnComplete != null) eventOnComplete(sender, e);
        }
    }
    
    /// <summary>
    /// Argument type for OnDeviceFound. It does not derive from EventArgs, and device is a public
    /// writable field set once in the constructor.
    /// </summary>
    public class IBFBluetoothDiscoveryXEvents_OnDeviceFoundEvent
    {
        
        /// <summary>
        /// The device object exactly as received from the COM callback, which may be null if the
        /// control passes none.
        /// </summary>
        public BluetoothFrameworkX.BFBluetoothDeviceX device;
        
        public IBFBluetoothDiscoveryXEvents_OnDeviceFoundEvent(BluetoothFrameworkX.BFBluetoothDeviceX device)
        {
            this.device = device;
        }
    }
    
    /// <summary>
    /// Argument type for OnDeviceLost, with the same shape as the OnDeviceFound arguments.
    /// </summary>
    public class IBFBluetoothDiscoveryXEvents_OnDeviceLostEvent
    {
        
        public BluetoothFrameworkX.BFBluetoothDeviceX device;
        
        public IBFBluetoothDiscoveryXEvents_OnDeviceLostEvent(BluetoothFrameworkX.BFBluetoothDeviceX device)
        {
            this.device = device;
        }
    }
    
    /// <summary>
    /// Argument type for OnComplete. It carries a collection rather than a single device.
    /// </summary>
    public class IBFBluetoothDiscoveryXEvents_OnCompleteEvent
    {
        
        public BluetoothFrameworkX.BFBluetoothDevicesX devices;
        
        public IBFBluetoothDiscoveryXEvents_OnCompleteEvent(BluetoothFrameworkX.BFBluetoothDevicesX devices)
        {
            this.devices = devices;
        }
    }

    /// <summary>
    /// Receives COM callbacks through IBFBluetoothDiscoveryXEvents and converts each into a call on
    /// the owning wrapper. ClassInterfaceType.None limits COM to that interface.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxBFBluetoothDiscoveryXEventMulticaster : BluetoothFrameworkX.IBFBluetoothDiscoveryXEvents 
	{
        /// <summary>
        /// Wrapper whose Raise methods each callback calls; it is fixed at construction.
        /// </summary>
        private AxBFBluetoothDiscoveryX parent;

        public AxBFBluetoothDiscoveryXEventMulticaster(AxBFBluetoothDiscoveryX parent) 
        {
            this.parent = parent;
        }
  
        /// <summary>
        /// Called by COM when the control fires OnStartMonitoring. A fresh EventArgs is created,
        /// and the wrapper, not the COM object, is passed as sender, so handlers see the control
        /// they subscribed on.
        /// </summary>
        public virtual void OnStartMonitoring() 
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnStartMonitoring(parent, e);
        }
  
        /// <summary>
        /// Same conversion for OnStartSearch, with the wrapper as sender and an empty EventArgs.
        /// </summary>
        public virtual void OnStartSearch() 
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnStartSearch(parent, e);
        }
  
        /// <summary>
        /// Same conversion for OnStopMonitoring.
        /// </summary>
        public virtual void OnStopMonitoring() 
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnStopMonitoring(parent, e);
        }
  
        /// <summary>
        /// Same conversion for OnStopSearch.
        /// </summary>
        public virtual void OnStopSearch() 
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnStopSearch(parent, e);
        }
  
        /// <summary>
        /// Wraps the reported device in a new argument object per callback, so each notification
        /// gets its own instance.
        /// </summary>
        public virtual void OnDeviceFound(BluetoothFrameworkX.BFBluetoothDeviceX device) 
        {
            IBFBluetoothDiscoveryXEvents_OnDeviceFoundEvent e = new IBFBluetoothDiscoveryXEvents_OnDeviceFoundEvent(device);
            parent.RaiseOnOnDeviceFound(parent, e);
        }
  
        /// <summary>
        /// Wraps the device in an OnDeviceLost argument object and raises the wrapper's
        /// OnDeviceLost.
        /// </summary>
        public virtual void OnDeviceLost(BluetoothFrameworkX.BFBluetoothDeviceX device) 
        {
            IBFBluetoothDiscoveryXEvents_OnDeviceLostEvent e = new IBFBluetoothDiscoveryXEvents_OnDeviceLostEvent(device);
            parent.RaiseOnOnDeviceLost(parent, e);
        }
  
        /// <summary>
        /// Wraps the collection passed by the control and raises OnComplete with the wrapper as
        /// sender.
        /// </summary>
        public virtual void OnComplete(BluetoothFrameworkX.BFBluetoothDevicesX devices) 
        {
            IBFBluetoothDiscoveryXEvents_OnCompleteEvent e = new IBFBluetoothDiscoveryXEvents_OnCompleteEvent(devices);
            parent.RaiseOnOnComplete(parent, e);
        }
    }

    /// <summary>
    /// Clsid: {12d197da-0f5b-4a1b-9f7f-0fcbd4f7e12c}
    /// </summary> 
    [ DesignTimeVisible(true) ]
    [ System.Windows.Forms.AxHost.ClsidAttribute("{12d197da-0f5b-4a1b-9f7f-0fcbd4f7e12c}") ]
    public class AxBFAPIInfoX : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// Typed interface for the API information control; it is null until AttachInterfaces
        /// succeeds.
        /// </summary>
        private BluetoothFrameworkX.IBFAPIInfoX ocx;
        private AxBFAPIInfoXEventMulticaster eventMulticaster;
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// CLSID for the API information control, created later by AxHost.
        /// </summary>
        public AxBFAPIInfoX() : 
                base("12d197da-0f5b-4a1b-9f7f-0fcbd4f7e12c")
        {
            SetAboutBoxDelegate(new AxHost.AboutBoxDelegate(AboutBox));
        }

        /// <summary>
        /// Read-only and hidden from the property grid; it returns the control's API collection
        /// object directly.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ DispId(2)]
        [Browsable(false)]
        public virtual BluetoothFrameworkX.BFBluetoothAPIsX BluetoothAPIs 
        {
            get 
            {
                if (ocx == null) 
                {
                    throw new AxHost.InvalidActiveXStateException("BluetoothAPIs", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BluetoothAPIs;
            }
        }

        /// <summary>
        /// The dispatch ids in this class are not consecutive (2, 28, 3, 4, 5, 10). Each must match
        /// the control's own member id, so they cannot be renumbered.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ DispId(28)]
        [Browsable(false)]
        public virtual BluetoothFrameworkX.BFAPITransportsX Transports 
        {
            get 
            {
                if (ocx == null) 
                {
                    throw new AxHost.InvalidActiveXStateException("Transports", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Transports;
            }
        }

        /// <summary>
        /// Read-only boolean taken from the control at each read; nothing is cached here.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ DispId(3)]
        [Browsable(false)]
        public virtual bool HasBluetooth 
        {
            get 
            {
                if (ocx == null) 
                {
                    throw new AxHost.InvalidActiveXStateException("HasBluetooth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.HasBluetooth;
            }
        }

        /// <summary>
        /// Read-only and not browsable; like HasBluetooth, it is read fresh from the control each
        /// time.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ DispId(4)]
        [Browsable(false)]
        public virtual bool HasIrDA 
        {
            get 
            {
                if (ocx == null) 
                {
                    throw new AxHost.InvalidActiveXStateException("HasIrDA", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.HasIrDA;
            }
        }

        /// <summary>
        /// Read-only and not browsable; it forwards to the control's HasSerial member.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ DispId(5)]
        [Browsable(false)]
        public virtual bool HasSerial 
        {
            get 
            {
                if (ocx == null) 
                {
                    throw new AxHost.InvalidActiveXStateException("HasSerial", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.HasSerial;
            }
        }

        /// <summary>
        /// Read-only, but without Browsable(false), so unlike the other flags here it appears in
        /// the property grid.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ DispId(10)]
        public virtual bool ActiveSync 
        {
            get 
            {
                if (ocx == null) 
                {
                    throw new AxHost.InvalidActiveXStateException("ActiveSync", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ActiveSync;
            }
        }

        /// <summary>
        /// The transport object is passed through without a null check, so a null argument reaches
        /// the COM method as null.
        /// </summary>
        public virtual void CheckTransport(BluetoothFrameworkX.BFAPITransportX aTransport) 
        {
            if (ocx == null) 
            {
                throw new AxHost.InvalidActiveXStateException("CheckTransport", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.CheckTransport(aTransport);
        }

        public virtual void AboutBox() 
        {
            if (ocx == null) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AboutBox();
        }

        /// <summary>
        /// The argument order is address, fast, radio, unlike Discovery, which takes radio first.
        /// Callers must follow this order.
        /// </summary>
        public virtual BluetoothFrameworkX.BFBluetoothServicesX EnumServices(string address, bool fast, BluetoothFrameworkX.BFBluetoothRadioX radio) 
        {
            if (ocx == null) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnumServices", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.EnumServices(address, fast, radio);
        }

        /// <summary>
        /// Both strings go to the control unchanged. How they are parsed and compared is decided
        /// there, not in this wrapper.
        /// </summary>
        public virtual bool CompareGUIDs(string gUID1, string gUID2) 
        {
            if (ocx == null) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CompareGUIDs", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CompareGUIDs(gUID1, gUID2);
        }

        /// <summary>
        /// Returns whatever text the control produces for the value; no formatting happens in the
        /// wrapper.
        /// </summary>
        public virtual string BoolToStr(bool boolVal) 
        {
            if (ocx == null) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BoolToStr", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.BoolToStr(boolVal);
        }

        /// <summary>
        /// Forwards to the control. The flag properties above are read from the control on every
        /// access, so reads after this call go straight to it.
        /// </summary>
        public virtual void Redetect() 
        {
            if (ocx == null) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Redetect", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Redetect();
        }

        /// <summary>
        /// Connects a new sink to the IBFAPIInfoXEvents connection point. Failures are swallowed,
        /// leaving cookie null.
        /// </summary>
        protected override void CreateSink() 
        {
             try 
            {
                eventMulticaster = new AxBFAPIInfoXEventMulticaster(this);
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(BluetoothFrameworkX.IBFAPIInfoXEvents));
             }
             catch (System.Exception)
            {
             }
        }
  
        /// <summary>
        /// Disconnects the API information sink, discarding any exception, including one from a
        /// null cookie.
        /// </summary>
        protected override void DetachSink() 
        {
             try 
            {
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
                // The cast queries the hosted object for IBFAPIInfoX. On failure ocx stays null
                // and every member throws the state exception.
                this.ocx = ((BluetoothFrameworkX.IBFAPIInfoX) (this.GetOcx()));
             }
             catch (System.Exception)
            {
             }
        }
    }
        
    /// <summary>
    /// Exposed to COM only through IBFAPIInfoXEvents.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxBFAPIInfoXEventMulticaster : BluetoothFrameworkX.IBFAPIInfoXEvents 
	{
        /// <summary>
        /// Owning wrapper reference, only stored, since this class declares no callbacks.
        /// </summary>
        private AxBFAPIInfoX parent;

        public AxBFAPIInfoXEventMulticaster(AxBFAPIInfoX parent) 
        {
            this.parent = parent;
        }
    }
}
