/*
 * Hosts the authenticator ActiveX control on a Windows Forms surface and turns its PIN requests
 * into a .NET event. AxHost creates the control from the CLSID given to the base constructor. It
 * then calls AttachInterfaces, which stores the typed interface in ocx, and CreateSink, which
 * connects a multicaster to the control's event interface. When the control fires OnPINRequest,
 * the multicaster wraps the arguments in an event object, raises the wrapper's event through
 * RaiseOnOnPINRequest, and hands back the PIN that the handlers left. Open, Close and AboutBox
 * forward to ocx.
 */
namespace AxBluetoothFrameworkX 
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System.ComponentModel;

    /// <summary>
    /// Clsid: {eb08edf5-b847-4404-bd1b-82c9c5b063cf}
    /// </summary> 
    [ DesignTimeVisible(true) ]
    [ System.Windows.Forms.AxHost.ClsidAttribute("{eb08edf5-b847-4404-bd1b-82c9c5b063cf}") ]
    [ DefaultEvent("OnPINRequest") ]
    public class AxBFAuthenticatorX : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// Stays null until AttachInterfaces succeeds. Each forwarding method checks it and throws
        /// InvalidActiveXStateException instead of calling through null.
        /// </summary>
        private BluetoothFrameworkX.IBFAuthenticatorX ocx;
        private AxBFAuthenticatorXEventMulticaster eventMulticaster;
        /// <summary>
        /// Holds the connection made in CreateSink so that DetachSink can break it. It stays null
        /// if connecting failed.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        private IBFAuthenticatorXEvents_OnPINRequestEventHandler eventOnPINRequest;

        public AxBFAuthenticatorX() : 
                base("eb08edf5-b847-4404-bd1b-82c9c5b063cf")
        {
            SetAboutBoxDelegate(new AxHost.AboutBoxDelegate(AboutBox));
        }

        public event IBFAuthenticatorXEvents_OnPINRequestEventHandler OnPINRequest 
        {
            // Synchronized locks on this control, so two threads adding or removing handlers at
            // once cannot drop one from the combined delegate.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add 
            {
                eventOnPINRequest = (IBFAuthenticatorXEvents_OnPINRequestEventHandler) System.Delegate.Combine(this.eventOnPINRequest, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove 
            {
                eventOnPINRequest = (IBFAuthenticatorXEvents_OnPINRequestEventHandler) System.Delegate.Remove(this.eventOnPINRequest, value);
            }
        }

        public virtual void Close() 
        {
            if (ocx == null) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Close", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Close();
        }

        public virtual void Open() 
        {
            if (ocx == null) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Open", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Open();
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
                eventMulticaster = new AxBFAuthenticatorXEventMulticaster(this);
                // Passes ocx, so it connects only if AttachInterfaces has already stored the
                // control. If connecting throws, cookie stays unset and no PIN request reaches the
                // .NET event.
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(BluetoothFrameworkX.IBFAuthenticatorXEvents));
             }
             catch (System.Exception)
            {
             }
        }
  
        protected override void DetachSink() 
        {
             try 
            {
                // Any exception is absorbed, including the NullReferenceException raised when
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
                // If the control does not implement IBFAuthenticatorX, the cast throws and ocx
                // stays null. Open, Close and AboutBox then throw InvalidActiveXStateException.
                this.ocx = ((BluetoothFrameworkX.IBFAuthenticatorX) (this.GetOcx()));
             }
             catch (System.Exception)
            {
             }
        }
        
        internal void RaiseOnOnPINRequest(object sender, IBFAuthenticatorXEvents_OnPINRequestEvent e)
        {
            // With no handler attached nothing runs, and the event object keeps the PIN it was
            // built with.
            if (eventOnPINRequest != null) eventOnPINRequest(sender, e);
        }
    }
    
    public class IBFAuthenticatorXEvents_OnPINRequestEvent
    {
        
        public string aAddress;
        
        public string pIN;
        
        public IBFAuthenticatorXEvents_OnPINRequestEvent(string aAddress, string pIN)
        {
            this.aAddress = aAddress;
            this.pIN = pIN;
        }
    }

    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxBFAuthenticatorXEventMulticaster : BluetoothFrameworkX.IBFAuthenticatorXEvents 
    {
        private AxBFAuthenticatorX parent;

        public AxBFAuthenticatorXEventMulticaster(AxBFAuthenticatorX parent) 
        {
            this.parent = parent;
        }
  
        /// <summary>
        /// A handler answers a PIN request by setting e.pIN; the multicaster copies it back to the
        /// control.
        /// </summary>
        public virtual void OnPINRequest(string aAddress, ref string pIN) 
        {
            IBFAuthenticatorXEvents_OnPINRequestEvent e = new IBFAuthenticatorXEvents_OnPINRequestEvent(aAddress, pIN);
            parent.RaiseOnOnPINRequest(parent, e);
            pIN = e.pIN;
        }
    }
}
