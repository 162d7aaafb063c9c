/*
 * Wraps a COM discovery component for IrDA devices as a Windows Forms AxHost control: public
 * methods forward to the component, and the component's COM events come back out as .NET events.
 * AttachInterfaces casts the object AxHost created into the ocx field, and every forwarding method
 * throws InvalidActiveXStateException while that field is still null. CreateSink needs ocx already
 * set, because it connects a multicaster object to the component's connection point through it.
 * DetachSink later disconnects through the stored cookie. The component calls the multicaster's
 * interface methods, and each one wraps its arguments in a small event-data object and hands it to
 * the wrapper's internal RaiseOn method, with the wrapper as sender.
 */
namespace AxBluetoothFrameworkX 
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System.ComponentModel;

    /// <summary>
    /// Clsid: {200327c9-34b1-4afe-bf6c-93cbc48880d9}
    /// Same shape as AxBFBluetoothDiscoveryX, for IrDA devices: each of the seven events keeps
    /// its own delegate field and is raised only through the RaiseOn methods.
    /// </summary> 
    [ DesignTimeVisible(true) ]
    [ System.Windows.Forms.AxHost.ClsidAttribute("{200327c9-34b1-4afe-bf6c-93cbc48880d9}") ]
    [ DefaultEvent("OnComplete") ]
    public class AxBFIrDADiscoveryX : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// Typed view of the created ActiveX object. It stays null until AttachInterfaces succeeds,
        /// and each public method checks it before forwarding.
        /// </summary>
        private BluetoothFrameworkX.IBFIrDADiscoveryX ocx;
        /// <summary>
        /// Object the component calls back through its event interface. It is created in CreateSink
        /// and kept alongside the cookie for the life of the connection.
        /// </summary>
        private AxBFIrDADiscoveryXEventMulticaster eventMulticaster;
        /// <summary>
        /// Handle to the advised connection point. DetachSink disconnects through it, and it stays
        /// null if CreateSink failed before assigning it.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        /// <summary>
        /// Multicast delegate for one event, grown and shrunk by the event accessors and read by
        /// the matching RaiseOn method. Null means no handlers are attached.
        /// </summary>
        private System.EventHandler eventOnStartMonitoring;
        private System.EventHandler eventOnStartSearch;
        private System.EventHandler eventOnStopMonitoring;
        private System.EventHandler eventOnStopSearch;
        private IBFIrDADiscoveryXEvents_OnDeviceFoundEventHandler eventOnDeviceFound;
        private IBFIrDADiscoveryXEvents_OnDeviceLostEventHandler eventOnDeviceLost;
        private IBFIrDADiscoveryXEvents_OnCompleteEventHandler eventOnComplete;

        /// <summary>
        /// Passes the component's class id to AxHost, which creates the ActiveX object from it.
        /// </summary>
        public AxBFIrDADiscoveryX() : 
                base("200327c9-34b1-4afe-bf6c-93cbc48880d9")
        {
            // Registers AboutBox so that AxHost's own about-box command reaches the component
            // through the same null check as the other methods.
            SetAboutBoxDelegate(new AxHost.AboutBoxDelegate(AboutBox));
        }

        public event  System.EventHandler OnStartMonitoring 
        {
            // Synchronized locks this instance for the accessor, so two threads adding or removing
            // handlers at once cannot overwrite each other's update to the field.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add 
            {
                // Combine with a null field returns value itself, so the first handler becomes the
                // whole list. Adding the same handler twice makes it run twice per event.
                eventOnStartMonitoring = (System.EventHandler) System.Delegate.Combine(this.eventOnStartMonitoring, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove 
            {
                // Remove drops only the last matching occurrence. Removing a handler that was
                // never added leaves the list unchanged, and removing the final one sets the field
                // back to null.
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
        /// Handlers receive the wrapper as sender and an OnDeviceFoundEvent whose device field
        /// holds the component's argument.
        /// </summary>
        public event IBFIrDADiscoveryXEvents_OnDeviceFoundEventHandler OnDeviceFound 
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add 
            {
                eventOnDeviceFound = (IBFIrDADiscoveryXEvents_OnDeviceFoundEventHandler) System.Delegate.Combine(this.eventOnDeviceFound, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove 
            {
                eventOnDeviceFound = (IBFIrDADiscoveryXEvents_OnDeviceFoundEventHandler) System.Delegate.Remove(this.eventOnDeviceFound, value);
            }
        }

        public event IBFIrDADiscoveryXEvents_OnDeviceLostEventHandler OnDeviceLost 
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add 
            {
                eventOnDeviceLost = (IBFIrDADiscoveryXEvents_OnDeviceLostEventHandler) System.Delegate.Combine(this.eventOnDeviceLost, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove 
            {
                eventOnDeviceLost = (IBFIrDADiscoveryXEvents_OnDeviceLostEventHandler) System.Delegate.Remove(this.eventOnDeviceLost, value);
            }
        }

        /// <summary>
        /// This is the class's DefaultEvent, so the designer wires up this event when the control
        /// is double-clicked.
        /// </summary>
        public event IBFIrDADiscoveryXEvents_OnCompleteEventHandler OnComplete 
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add 
            {
                eventOnComplete = (IBFIrDADiscoveryXEvents_OnCompleteEventHandler) System.Delegate.Combine(this.eventOnComplete, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove 
            {
                eventOnComplete = (IBFIrDADiscoveryXEvents_OnCompleteEventHandler) System.Delegate.Remove(this.eventOnComplete, value);
            }
        }

        /// <summary>
        /// alwaysNew goes through unchanged; what it selects is decided inside the component.
        /// </summary>
        public virtual void StartMonitoring(bool alwaysNew) 
        {
            if (ocx == null) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StartMonitoring", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.StartMonitoring(alwaysNew);
        }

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
        /// Returns whatever device object the component hands back, without wrapping or checking
        /// it.
        /// </summary>
        public virtual BluetoothFrameworkX.BFIrDADeviceX SelectDevice() 
        {
            if (ocx == null) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelectDevice", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SelectDevice();
        }

        /// <summary>
        /// The blocking flag goes straight to the component, and the device list it returns is
        /// passed back unchanged.
        /// </summary>
        public virtual BluetoothFrameworkX.BFIrDADevicesX Discovery(bool blocking) 
        {
            if (ocx == null) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Discovery", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.Discovery(blocking);
        }

        /// <summary>
        /// Any exception from creating the multicaster or advising the connection point is
        /// swallowed. In that case cookie stays null and no component events reach the .NET
        /// handlers.
        /// </summary>
        protected override void CreateSink() 
        {
             try 
            {
                eventMulticaster = new AxBFIrDADiscoveryXEventMulticaster(this);
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(BluetoothFrameworkX.IBFIrDADiscoveryXEvents));
             }
             catch (System.Exception)
            {
             }
        }
  
        protected override void DetachSink() 
        {
             try 
            {
                // If CreateSink failed, cookie is null here, and the resulting exception is
                // swallowed like any failure to disconnect.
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
                // If the created object does not implement IBFIrDADiscoveryX, the cast throws and
                // the exception is swallowed. ocx then stays null, so every public method throws
                // InvalidActiveXStateException.
                this.ocx = ((BluetoothFrameworkX.IBFIrDADiscoveryX) (this.GetOcx()));
             }
             catch (System.Exception)
            {
             }
        }
        
        /// <summary>
        /// Called by the multicaster with the wrapper as sender. With no handlers attached, the
        /// event is dropped without any effect.
        /// </summary>
        internal void RaiseOnOnStartMonitoring(object sender, System.EventArgs e)
        {
            if (eventOnStartMonitoring != null) eventOnStartMonitoring(sender, e);
        }
        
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
        /// Passes on the event-data object exactly as the multicaster built it; handlers read the
        /// device from e.device.
        /// </summary>
        internal void RaiseOnOnDeviceFound(object sender, IBFIrDADiscoveryXEvents_OnDeviceFoundEvent e)
        {
            if (eventOnDeviceFound != null) eventOnDeviceFound(sender, e);
        }
        
        internal void RaiseOnOnDeviceLost(object sender, IBFIrDADiscoveryXEvents_OnDeviceLostEvent e)
        {
            if (eventOnDeviceLost != null) eventOnDeviceLost(sender, e);
        }
        
        /// <summary>
        /// e.devices carries the list the component reported when it finished.
        /// </summary>
        internal void RaiseOnOnComplete(object sender, IBFIrDADiscoveryXEvents_OnCompleteEvent e)
        {
            if (eventOnComplete != null) eventOnComplete(sender, e);
        }
    }
    
    /// <summary>
    /// Event data for OnDeviceFound. device is a public field rather than a property, so every
    /// handler of one raise shares the same object and can read or overwrite the field.
    /// </summary>
    public class IBFIrDADiscoveryXEvents_OnDeviceFoundEvent
    {
        
        public BluetoothFrameworkX.BFIrDADeviceX device;
        
        public IBFIrDADiscoveryXEvents_OnDeviceFoundEvent(BluetoothFrameworkX.BFIrDADeviceX device)
        {
            this.device = device;
        }
    }
    
    /// <summary>
    /// Event data for OnDeviceLost, built the same way: the lost device is placed in a public
    /// field.
    /// </summary>
    public class IBFIrDADiscoveryXEvents_OnDeviceLostEvent
    {
        
        public BluetoothFrameworkX.BFIrDADeviceX device;
        
        public IBFIrDADiscoveryXEvents_OnDeviceLostEvent(BluetoothFrameworkX.BFIrDADeviceX device)
        {
            this.device = device;
        }
    }
    
    /// <summary>
    /// Event data for OnComplete, holding the whole device list the component passes at the end.
    /// </summary>
    public class IBFIrDADiscoveryXEvents_OnCompleteEvent
    {
        
        public BluetoothFrameworkX.BFIrDADevicesX devices;
        
        public IBFIrDADiscoveryXEvents_OnCompleteEvent(BluetoothFrameworkX.BFIrDADevicesX devices)
        {
            this.devices = devices;
        }
    }

    /// <summary>
    /// ClassInterfaceType.None stops COM interop from generating a class interface, so the
    /// component reaches this object only through IBFIrDADiscoveryXEvents.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxBFIrDADiscoveryXEventMulticaster : BluetoothFrameworkX.IBFIrDADiscoveryXEvents 
    {
        /// <summary>
        /// Wrapper whose RaiseOn methods receive every call; it is set once in the constructor.
        /// </summary>
        private AxBFIrDADiscoveryX parent;

        public AxBFIrDADiscoveryXEventMulticaster(AxBFIrDADiscoveryX parent) 
        {
            this.parent = parent;
        }
  
        /// <summary>
        /// Creates fresh EventArgs for each call and passes parent as sender, so handlers see the
        /// wrapper control rather than this sink object.
        /// </summary>
        public virtual void OnStartMonitoring() 
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnStartMonitoring(parent, e);
        }
  
        public virtual void OnStartSearch() 
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnStartSearch(parent, e);
        }
  
        public virtual void OnStopMonitoring() 
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnStopMonitoring(parent, e);
        }
  
        public virtual void OnStopSearch() 
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnStopSearch(parent, e);
        }
  
        /// <summary>
        /// Wraps the device in a new event-data object; a null device comes through as a null
        /// field.
        /// </summary>
        public virtual void OnDeviceFound(BluetoothFrameworkX.BFIrDADeviceX device) 
        {
            IBFIrDADiscoveryXEvents_OnDeviceFoundEvent e = new IBFIrDADiscoveryXEvents_OnDeviceFoundEvent(device);
            parent.RaiseOnOnDeviceFound(parent, e);
        }
  
        public virtual void OnDeviceLost(BluetoothFrameworkX.BFIrDADeviceX device) 
        {
            IBFIrDADiscoveryXEvents_OnDeviceLostEvent e = new IBFIrDADiscoveryXEvents_OnDeviceLostEvent(device);
            parent.RaiseOnOnDeviceLost(parent, e);
        }
  
        /// <summary>
        /// The device list is handed on as the component supplied it, inside a new OnCompleteEvent.
        /// </summary>
        public virtual void OnComplete(BluetoothFrameworkX.BFIrDADevicesX devices) 
        {
            IBFIrDADiscoveryXEvents_OnCompleteEvent e = new IBFIrDADiscoveryXEvents_OnCompleteEvent(devices);
            parent.RaiseOnOnComplete(parent, e);
        }
    }
}
