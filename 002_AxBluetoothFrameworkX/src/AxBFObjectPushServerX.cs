/*
 * Wraps an ActiveX object-push server so a Windows Forms form can host it, and turns its COM
 * events into .NET events. AttachInterfaces stores the typed COM interface in ocx, and the
 * properties and methods forward to it, throwing InvalidActiveXStateException while ocx is null.
 * CreateSink connects an event multicaster to the control's connection point. When the control
 * fires an event, the multicaster packs the arguments into an event-argument object and calls the
 * wrapper's matching Raise method. That method invokes whatever delegates were stored by the event
 * accessors. For OnProgress, a handler's change to aAbort is copied back to the COM caller.
 */
namespace AxBluetoothFrameworkX
{
	/// <summary>
	/// The class id must match the string passed to the base constructor. The DefaultEvent
	/// attribute below makes OnObjectStream the event the designer wires up when the control is
	/// double-clicked.
	/// </summary>
	[System.Windows.Forms.AxHost.ClsidAttribute("{1089a6e9-a9f3-48c2-81d2-d4c4b2ce12af}")]
	[System.ComponentModel.DesignTimeVisible(true)]
	[System.ComponentModel.DefaultEvent("OnObjectStream")]
	public class AxBFObjectPushServerX : System.Windows.Forms.AxHost
	{
		/// <summary>
		/// Null until AttachInterfaces succeeds; every property and method checks it before
		/// forwarding.
		/// </summary>
		private BluetoothFrameworkX.IBFObjectPushServerX ocx;
		/// <summary>
		/// Receives the COM event calls; it must stay referenced while it is advised, because the
		/// control calls into it.
		/// </summary>
		private AxBFObjectPushServerXEventMulticaster eventMulticaster;
		private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
		/// <summary>
		/// One delegate field per event. The event accessors combine handlers into these fields and
		/// the Raise methods invoke them; a null field means the event currently has no
		/// subscribers.
		/// </summary>
		private IBFObjectPushServerXEvents_OnProgressEventHandler onProgressHandler; 	// for event OnProgress
		private System.EventHandler onConnectHandler; 	// for event OnConnect
		private System.EventHandler onDisconnectHandler; 	// for event OnDisconnect
		private IBFObjectPushServerXEvents_OnObjectEventHandler onObjectHandler; 	// for event OnObject
		private IBFObjectPushServerXEvents_OnObjectStreamEventHandler onObjectStreamHandler; 	// for event OnObjectStream

		/// <summary>
		/// The base constructor uses this class id to create the COM control when the window handle
		/// is created.
		/// </summary>
		public AxBFObjectPushServerX() : base("1089a6e9-a9f3-48c2-81d2-d4c4b2ce12af")
		{
			SetAboutBoxDelegate(new System.Windows.Forms.AxHost.AboutBoxDelegate(AboutBox));
		}

		#region Property Access

		/// <summary>
		/// Packet size is passed to the control as a short with no range check here; any limit is
		/// the control's to enforce.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.Runtime.InteropServices.DispId(1)]
		public virtual short PacketSize
		{
			get
			{
				if(ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PacketSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.PacketSize;
			}
			set
			{
				if(ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PacketSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.PacketSize = value;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.Runtime.InteropServices.DispId(4)]
		[System.ComponentModel.Browsable(false)]
		public virtual bool Active
		{
			get
			{
				if(ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Active", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Active;
			}
			set
			{
				if(ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Active", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Active = value;
			}
		}

		/// <summary>
		/// Getter only: the connection state can be read but not set through this wrapper.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.Runtime.InteropServices.DispId(5)]
		[System.ComponentModel.Browsable(false)]
		public virtual bool Connected
		{
			get
			{
				if(ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Connected", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Connected;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.Runtime.InteropServices.DispId(6)]
		public virtual int ReadBuffer
		{
			get
			{
				if(ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ReadBuffer", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ReadBuffer;
			}
			set
			{
				if(ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ReadBuffer", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ReadBuffer = value;
			}
		}

		/// <summary>
		/// Transport selection is exposed for reading and writing; BluetoothTransport and
		/// IrDATransport below are getter-only views.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.Runtime.InteropServices.DispId(7)]
		public virtual BluetoothFrameworkX.BFAPITransportX Transport
		{
			get
			{
				if(ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Transport", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Transport;
			}
			set
			{
				if(ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Transport", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Transport = value;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.Runtime.InteropServices.DispId(8)]
		public virtual int WriteBuffer
		{
			get
			{
				if(ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WriteBuffer", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.WriteBuffer;
			}
			set
			{
				if(ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WriteBuffer", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.WriteBuffer = value;
			}
		}

		/// <summary>
		/// Dispatch ids 34 and 35 follow the control's dispatch interface, not the order of
		/// properties in this file.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.Runtime.InteropServices.DispId(34)]
		[System.ComponentModel.Browsable(false)]
		public virtual BluetoothFrameworkX.BFBluetoothServerTransportX BluetoothTransport
		{
			get
			{
				if(ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BluetoothTransport", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.BluetoothTransport;
			}
		}

		
		[System.Runtime.InteropServices.DispId(35)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(false)]
		public virtual BluetoothFrameworkX.BFIrDAServerTransportX IrDATransport
		{
			get
			{
				if(ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IrDATransport", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.IrDATransport;
			}
		}

		/// <summary>
		/// Visible in the property grid, since it has no Browsable(false), but not serialized by
		/// the designer; a value set at design time has to be applied again in code.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.Runtime.InteropServices.DispId(9)]
		public virtual string FilesDir
		{
			get
			{
				if(ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FilesDir", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.FilesDir;
			}
			set
			{
				if(ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FilesDir", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.FilesDir = value;
			}
		}

		/// <summary>
		/// Read-only and hidden from the property grid; the value comes from the control on each
		/// read.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.Runtime.InteropServices.DispId(10)]
		[System.ComponentModel.Browsable(false)]
		public virtual string RemoteAddress
		{
			get
			{
				if(ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RemoteAddress", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.RemoteAddress;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.Runtime.InteropServices.DispId(11)]
		[System.ComponentModel.Browsable(false)]
		public virtual string RemoteName
		{
			get
			{
				if(ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RemoteName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.RemoteName;
			}
		}
		#endregion

		/// <summary>
		/// Synchronized add and remove lock on the wrapper instance, so concurrent subscribe and
		/// unsubscribe calls do not lose delegates.
		/// </summary>
		public event IBFObjectPushServerXEvents_OnProgressEventHandler OnProgress
		{
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
				// Delegate.Combine with a null field returns just the new handler; adding the same
				// handler twice makes it run twice per event.
				onProgressHandler = (IBFObjectPushServerXEvents_OnProgressEventHandler) System.Delegate.Combine(onProgressHandler, value);
			}
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
				// Removes the last matching registration; removing a handler that was never added
				// leaves the field unchanged, and removing the only one sets it to null.
				onProgressHandler = (IBFObjectPushServerXEvents_OnProgressEventHandler) System.Delegate.Remove(onProgressHandler, value);
			}
		}

		/// <summary>
		/// Connect and disconnect carry no data, so they use plain EventHandler and receive a new
		/// EventArgs on each firing.
		/// </summary>
		public event System.EventHandler OnConnect
		{
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
				onConnectHandler = (System.EventHandler) System.Delegate.Combine(onConnectHandler, value);
			}
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
				onConnectHandler = (System.EventHandler) System.Delegate.Remove(onConnectHandler, value);
			}
		}

		public event System.EventHandler OnDisconnect
		{
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
				onDisconnectHandler = (System.EventHandler) System.Delegate.Combine(onDisconnectHandler, value);
			}
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
				onDisconnectHandler = (System.EventHandler) System.Delegate.Remove(onDisconnectHandler, value);
			}
		}

		/// <summary>
		/// Fires with only the name of the received object; OnObjectStream fires with the data as
		/// well.
		/// </summary>
		public event IBFObjectPushServerXEvents_OnObjectEventHandler OnObject
		{
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
				onObjectHandler = (IBFObjectPushServerXEvents_OnObjectEventHandler) System.Delegate.Combine(onObjectHandler, value);
			}
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
				onObjectHandler = (IBFObjectPushServerXEvents_OnObjectEventHandler) System.Delegate.Remove(onObjectHandler, value);
			}
		}

		/// <summary>
		/// The designer's default event for this control, set by the DefaultEvent attribute on the
		/// class.
		/// </summary>
		public event IBFObjectPushServerXEvents_OnObjectStreamEventHandler OnObjectStream
		{
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
				onObjectStreamHandler = (IBFObjectPushServerXEvents_OnObjectStreamEventHandler) System.Delegate.Combine(onObjectStreamHandler, value);
			}
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
				onObjectStreamHandler = (IBFObjectPushServerXEvents_OnObjectStreamEventHandler) System.Delegate.Remove(onObjectStreamHandler, value);
			}
		}

		#region Method Access

		/// <summary>
		/// Forwards to the control after the same null guard used by the properties.
		/// </summary>
		public virtual void Close()
		{
			if(ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Close", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.Close();
		}

		/// <summary>
		/// Forwards to the control; exceptions from the COM call are not caught here.
		/// </summary>
		public virtual void Open()
		{
			if(ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Open", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.Open();
		}

		public virtual void AboutBox()
		{
			if(ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.AboutBox();
		}
		#endregion

		/// <summary>
		/// AxHost runs this after AttachInterfaces. If advising fails, the exception is swallowed
		/// and cookie stays null, so none of this wrapper's events ever fire.
		/// </summary>
		protected override void CreateSink()
		{
			try
			{
				eventMulticaster = new AxBFObjectPushServerXEventMulticaster(this);
				// Links the multicaster to the control's event interface; from here on, each
				// control event calls the matching multicaster method.
				cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(BluetoothFrameworkX.IBFObjectPushServerXEvents));
			}
			catch(System.Exception)
			{
			}
		}

		/// <summary>
		/// Runs during teardown; when CreateSink failed, the null cookie throws and the catch
		/// ignores it.
		/// </summary>
		protected override void DetachSink()
		{
			try
			{
				// Unadvises the multicaster so the control stops calling back into managed code.
				cookie.Disconnect();
			}
			catch(System.Exception)
			{
			}
		}

		/// <summary>
		/// Swallowing failure leaves ocx null; members then throw InvalidActiveXStateException
		/// rather than this method failing.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try
			{
				// The cast gives typed access to the COM object that AxHost created.
				ocx = (BluetoothFrameworkX.IBFObjectPushServerX) GetOcx();
			}
			catch(System.Exception)
			{
			}
		}

		/// <summary>
		/// Called only by the multicaster. Handlers receive the wrapper as sender and share the
		/// single event object e, so a handler can change e.aAbort.
		/// </summary>
		internal void RaiseOnOnProgress(object sender, IBFObjectPushServerXEvents_OnProgressEvent e)
		{
			// Does nothing when no handler is subscribed, which leaves e.aAbort at the value the
			// control passed in.
			if (onProgressHandler != null) onProgressHandler(sender, e);
		}

		/// <summary>
		/// Raises OnConnect with the wrapper as sender, when there are subscribers.
		/// </summary>
		internal void RaiseOnOnConnect(object sender, System.EventArgs e)
		{
			if (onConnectHandler != null) onConnectHandler(sender, e);
		}

		internal void RaiseOnOnDisconnect(object sender, System.EventArgs e)
		{
			if (onDisconnectHandler != null) onDisconnectHandler(sender, e);
		}

		internal void RaiseOnOnObject(object sender, IBFObjectPushServerXEvents_OnObjectEvent e)
		{
			if (onObjectHandler != null) onObjectHandler(sender, e);
		}

		internal void RaiseOnOnObjectStream(object sender, IBFObjectPushServerXEvents_OnObjectStreamEvent e)
		{
			if (onObjectStreamHandler != null) onObjectStreamHandler(sender, e);
		}
	}

	/// <summary>
	/// Mutable argument object for OnProgress. Its public fields let handlers read the transfer's
	/// position and size and set aAbort.
	/// </summary>
	public class IBFObjectPushServerXEvents_OnProgressEvent {
		public string aName;
		public int aPosition;
		public int aSize;
		/// <summary>
		/// The only field read back after handlers run. With several handlers, the last one to
		/// write it decides the value returned to the control.
		/// </summary>
		public bool aAbort;

		public IBFObjectPushServerXEvents_OnProgressEvent(string aName, int aPosition, int aSize, bool aAbort) {
			this.aName = aName;
			this.aPosition = aPosition;
			this.aSize = aSize;
			this.aAbort = aAbort;
		}
	}

	/// <summary>
	/// Carries only the received object's name for OnObject.
	/// </summary>
	public class IBFObjectPushServerXEvents_OnObjectEvent {
		public string aName;

		public IBFObjectPushServerXEvents_OnObjectEvent(string aName) {
			this.aName = aName;
		}
	}

	/// <summary>
	/// Carries the received bytes, as the framework's byte-array type, together with the object
	/// name.
	/// </summary>
	public class IBFObjectPushServerXEvents_OnObjectStreamEvent {
		public BluetoothFrameworkX.BFByteArrayX data;
		public string name;

		public IBFObjectPushServerXEvents_OnObjectStreamEvent(BluetoothFrameworkX.BFByteArrayX data, string name) {
			this.data = data;
			this.name = name;
		}
	}

	/// <summary>
	/// Implements the control's event interface. ClassInterfaceType.None exposes only that
	/// interface to COM.
	/// </summary>
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class AxBFObjectPushServerXEventMulticaster : BluetoothFrameworkX.IBFObjectPushServerXEvents
	{
		private AxBFObjectPushServerX parent;

		public AxBFObjectPushServerXEventMulticaster(AxBFObjectPushServerX parent)
		{
			this.parent = parent;
		}

		/// <summary>
		/// aAbort is passed by ref so the control reads the answer back. For example, with
		/// aPosition 512 and aSize 2048, a handler that sets e.aAbort to true makes aAbort true on
		/// return.
		/// </summary>
		public virtual void OnProgress(string aName, int aPosition, int aSize, ref bool aAbort)
		{
			// Copies the incoming abort flag into e so a handler that leaves it alone returns it
			// unchanged.
			IBFObjectPushServerXEvents_OnProgressEvent e = new IBFObjectPushServerXEvents_OnProgressEvent(aName, aPosition, aSize, aAbort);
			// The wrapper is passed as sender, so handlers see the hosted control rather than the
			// COM object.
			parent.RaiseOnOnProgress(parent, e);
			// Writes the handlers' decision back through the ref parameter to the control.
			aAbort = e.aAbort;
		}

		/// <summary>
		/// Creates a fresh EventArgs for each connection and forwards it to the wrapper.
		/// </summary>
		public virtual void OnConnect()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnOnConnect(parent, e);
		}

		public virtual void OnDisconnect()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnOnDisconnect(parent, e);
		}

		/// <summary>
		/// Wraps the name in an event object and forwards it; handlers cannot send anything back to
		/// the control.
		/// </summary>
		public virtual void OnObject(string aName)
		{
			IBFObjectPushServerXEvents_OnObjectEvent e = new IBFObjectPushServerXEvents_OnObjectEvent(aName);
			parent.RaiseOnOnObject(parent, e);
		}

		/// <summary>
		/// Passes the received data object and name through to the wrapper without copying them.
		/// </summary>
		public virtual void OnObjectStream(BluetoothFrameworkX.BFByteArrayX data, string name)
		{
			IBFObjectPushServerXEvents_OnObjectStreamEvent e = new IBFObjectPushServerXEvents_OnObjectStreamEvent(data, name);
			parent.RaiseOnOnObjectStream(parent, e);
		}
	}
}
