/*
 * Wraps two COM controls, a serial port client and an object push client, as Windows Forms AxHost
 * controls with typed properties, methods and .NET events. Each wrapper gets its COM interface in
 * AttachInterfaces through GetOcx and stores it in ocx. Every property and method checks ocx
 * first, throws InvalidActiveXStateException while it is null, and otherwise forwards the call
 * unchanged. For events, CreateSink registers a multicaster object as the COM event sink through a
 * ConnectionPointCookie built on ocx, so ocx must already be set. When the COM object fires an
 * event, the multicaster builds an argument object and calls the wrapper's internal Raise method,
 * which invokes the subscribed delegates.
 */
using System;
using Microsoft.Win32;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.ComponentModel;


namespace AxBluetoothFrameworkX
{
	/// <summary>
	/// COM event sink for the serial port wrapper; ClassInterfaceType.None makes COM see only the
	/// event interface it implements. Each callback passes the wrapper as sender, so handlers
	/// receive the Windows Forms control rather than the raw COM object.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxBFSerialPortClientXEventMulticaster: BluetoothFrameworkX.IBFSerialPortClientXEvents
	{
		/// <summary>
		/// Set once in the constructor and never changed, so every callback from this sink is
		/// routed to the same wrapper instance.
		/// </summary>
		private AxBFSerialPortClientX parent;
		
		public AxBFSerialPortClientXEventMulticaster(AxBFSerialPortClientX parent)
		{
			this.parent = parent;
		}
		
		public virtual void OnDisconnect()
		{
			// The event carries no data, so a fresh empty EventArgs is created on each callback.
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnOnDisconnect(parent, e);
		}
		
		public virtual void OnData()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnOnData(parent, e);
		}
		
		
	}
	
	/// <summary>
	/// The CLSID in the attribute and the string passed to the base constructor must match, because
	/// AxHost uses it to create the COM control. DefaultEvent tells the designer which event a
	/// double-click wires up.
	/// </summary>
	[DefaultEvent("OnDisconnect"),AxHost.ClsidAttribute("{372395f3-7c23-4f68-b1bc-e50c085c89e3}")]
	[DesignTimeVisible(true)]
	public class AxBFSerialPortClientX: AxHost
	{
		/// <summary>
		/// Null until AttachInterfaces succeeds; every guard below depends on this field staying
		/// null when the cast fails.
		/// </summary>
		private BluetoothFrameworkX.IBFSerialPortClientX ocx = null;
		
		private AxBFSerialPortClientXEventMulticaster eventMulticaster = null;
		
		/// <summary>
		/// Holds the connection between the COM object and eventMulticaster; it stays null if
		/// CreateSink fails, which DetachSink tolerates by catching the resulting exception.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie;
		
		/// <summary>
		/// Backing delegate fields for the events; null means no subscribers, which the Raise
		/// methods check before invoking.
		/// </summary>
		private System.EventHandler onDisconnect;
		
		private System.EventHandler onData;
		
		public AxBFSerialPortClientX() : 
			base("372395f3-7c23-4f68-b1bc-e50c085c89e3")
		{
			// Routes AxHost's About Box command to AboutBox below, which throws if the COM control
			// is not attached yet.
			SetAboutBoxDelegate(new AxHost.AboutBoxDelegate(AboutBox));
		}
		
		/// <summary>
		/// DispId must match the COM control's dispatch id for this property. Hidden keeps the
		/// designer from writing the value into generated code, and Browsable(false) hides it from
		/// the property grid, so it can only be set at run time.
		/// </summary>
		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(7) , Browsable(false) ]
		public virtual bool Active
		{
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("Active", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.Active;
			}
			set
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("Active", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.Active = value;
			}
		}
		
		/// <summary>
		/// Same guard-and-forward pattern as Active; the value is not range-checked here, so any
		/// checking of sizes is left to the COM control.
		/// </summary>
		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(8) ]
		public virtual int ReadBuffer
		{
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("ReadBuffer", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.ReadBuffer;
			}
			set
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("ReadBuffer", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.ReadBuffer = value;
			}
		}

		
		/// <summary>
		/// Passed straight through; the unit of this timeout is whatever the COM control defines,
		/// since nothing here converts it.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(9) ]
		public virtual int ReadTimeOut
		{
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("ReadTimeOut", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.ReadTimeOut;
			}
			set
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("ReadTimeOut", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.ReadTimeOut = value;
			}
		}

		/// <summary>
		/// The setter hands the value to the COM control as is; the read-only transport objects
		/// below are separate getters.
		/// </summary>
		[DispId(10), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual BluetoothFrameworkX.BFAPITransportX Transport
		{
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("Transport", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.Transport;
			}
			set
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("Transport", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.Transport = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(11) ]
		public virtual int WriteBuffer
		{
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("WriteBuffer", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.WriteBuffer;
			}
			set
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("WriteBuffer", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.WriteBuffer = value;
			}
		}

		[DispId(12), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int WriteTimeOut
		{
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("WriteTimeOut", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.WriteTimeOut;
			}
			set
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("WriteTimeOut", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.WriteTimeOut = value;
			}
		}
		
		/// <summary>
		/// Read-only: only a getter exists, so the transport object comes from the COM control and
		/// cannot be replaced from .NET.
		/// </summary>
		[DispId(37) , Browsable(false) , DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual BluetoothFrameworkX.BFBluetoothClientTransportX BluetoothTransport
		{
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("BluetoothTransport", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.BluetoothTransport;
			}
		}

		[DispId(38) , DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) , Browsable(false)]
		public virtual BluetoothFrameworkX.BFCOMPortClientTransportX COMPortTransport
		{
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("COMPortTransport", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.COMPortTransport;
			}
		}
		
		[DispId(39) , Browsable(false) , DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual BluetoothFrameworkX.BFIrDAClientTransportX IrDATransport
		{
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("IrDATransport", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.IrDATransport;
			}
		}

		/// <summary>
		/// The Synchronized accessors lock the instance, so concurrent add and remove calls cannot
		/// lose handlers. Combine with a null field just returns the new handler, and Remove of a
		/// handler that was never added leaves the list unchanged.
		/// </summary>
		public event System.EventHandler OnDisconnect
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.onDisconnect = (System.EventHandler) System.Delegate.Combine(this.onDisconnect, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.onDisconnect = (System.EventHandler) System.Delegate.Remove(this.onDisconnect, value);
			}
		}
		
		public event System.EventHandler OnData
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.onData = (System.EventHandler) System.Delegate.Combine(this.onData, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.onData = (System.EventHandler) System.Delegate.Remove(this.onData, value);
			}
		}

		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(2) ] 
		public virtual int ConnectTimeOut
		{
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("ConnectTimeOut", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.ConnectTimeOut;
			}
			set
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("ConnectTimeOut", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.ConnectTimeOut = value;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(3)]
		public virtual bool AutoDetect
		{
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("AutoDetect", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.AutoDetect;
			}
			set
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("AutoDetect", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.AutoDetect = value;
			}
		}
		
		/// <summary>
		/// response is passed by reference so the COM method can write its reply back into the
		/// caller's variable; needLF is forwarded unchanged.
		/// </summary>
		public virtual void ExecuteATCommand(string command, ref string response, bool needLF)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("ExecuteATCommand", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.ExecuteATCommand(command, ref response, needLF);
		}
		
		public virtual void Close()
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("Close", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.Close();
		}
		
		public virtual void Open()
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("Open", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.Open();
		}
		
		public virtual void OpenDevice()
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("OpenDevice", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.OpenDevice();
		}
		
		public virtual void AboutBox()
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.AboutBox();
		}
		
		/// <summary>
		/// The caller supplies the data array; size is passed by reference so the COM method can
		/// report a value back through it. waitForData is forwarded unchanged.
		/// </summary>
		public virtual void Read(BluetoothFrameworkX.BFByteArrayX data, ref int size, bool waitForData)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("Read", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.Read(data, ref size, waitForData);
		}
		
		public virtual void Write(BluetoothFrameworkX.BFByteArrayX data)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("Write", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.Write(data);
		}

		/// <summary>
		/// Any exception here, including a null ocx, is swallowed, leaving cookie null; events then
		/// never fire and no error reaches the caller.
		/// </summary>
		protected override void CreateSink()
		{
			try
			{
				eventMulticaster = new AxBFSerialPortClientXEventMulticaster(this);
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(BluetoothFrameworkX.IBFSerialPortClientXEvents));
			}
			catch (Exception)
			{
			}
		}
		
		/// <summary>
		/// If CreateSink failed, cookie is null and the NullReferenceException is caught, so
		/// teardown does not throw.
		/// </summary>
		protected override void DetachSink()
		{
			try
			{
				cookie.Disconnect();
			}
			catch (Exception)
			{
			}
		}
		
		/// <summary>
		/// If the COM object does not implement IBFSerialPortClientX, the cast throws, the
		/// exception is swallowed, and ocx stays null. Every member then throws
		/// InvalidActiveXStateException instead.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try
			{
				ocx = (BluetoothFrameworkX.IBFSerialPortClientX) GetOcx();
			}
			catch (Exception)
			{
			}
		}
		
		/// <summary>
		/// Internal, so the sink in this assembly calls it; with no subscribers the null check
		/// makes it a no-op.
		/// </summary>
		internal void RaiseOnOnDisconnect(object sender, System.EventArgs e)
		{
			if (onDisconnect != null)
				onDisconnect(sender, e);
		}
		
		internal void RaiseOnOnData(object sender, System.EventArgs e)
		{
			if (onData != null)
				onData(sender, e);
		}

	}

	/// <summary>
	/// Argument object for OnProgress. The fields are public and mutable, so handlers can set
	/// abort, and the sink copies it back to the COM caller after all handlers return.
	/// </summary>
	public class IBFObjectPushClientXEvents_OnProgressEvent
	{
		public System.String aName;
		public System.Int32 index;
		public System.Int32 count;
		public System.Int32 position;
		public System.Int32 size;
		
		public System.Boolean abort;
		
		public IBFObjectPushClientXEvents_OnProgressEvent(System.String aName, System.Int32 index, System.Int32  count, System.Int32  position, System.Int32  size, System.Boolean abort)
		{
			this.aName = aName;
			this.index = index;
			this.count = count;
			this.position = position;
			this.size = size;
			this.abort = abort;
		}
	}

	/// <summary>
	/// Event sink for the object push wrapper; it adds OnProgress, which returns a value to the COM
	/// object, to the OnDisconnect and OnData callbacks the serial sink also forwards.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxBFObjectPushClientXEventMulticaster: BluetoothFrameworkX.IBFObjectPushClientXEvents
	{
		private AxBFObjectPushClientX parent;
		
		public AxBFObjectPushClientXEventMulticaster(AxBFObjectPushClientX parent)
		{
			this.parent = parent;
		}
		
		/// <summary>
		/// abort goes COM to handlers to COM: its incoming value is copied into e, handlers may
		/// change e.abort, and the final value is written back to the ref parameter. For example,
		/// COM passes false, a handler sets e.abort = true, and COM receives true. With no
		/// handlers, the value returns unchanged.
		/// </summary>
		public virtual void OnProgress(string aName, int index, int count, int position, int size, ref bool abort)
		{
			IBFObjectPushClientXEvents_OnProgressEvent e = new IBFObjectPushClientXEvents_OnProgressEvent(aName, index, count, position, size, abort);
			parent.RaiseOnOnProgress(parent, e);
			abort = e.abort;
		}
		
		public virtual void OnDisconnect()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnOnDisconnect(parent, e);
		}
		
		public virtual void OnData()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnOnData(parent, e);
		}
		
		
	}
	
	/// <summary>
	/// Same structure as the serial wrapper, plus PacketSize, LastError, file transfer methods and
	/// OnProgress. Its DispIds differ; Active is 6 here but 7 in the serial wrapper, so attributes
	/// cannot be copied between the two classes.
	/// </summary>
	[DefaultEvent("OnProgress"),AxHost.ClsidAttribute("{4ef7f4db-1ba7-4ec5-823e-7e7837ff0f71}")]
	[DesignTimeVisible(true)]
	public class AxBFObjectPushClientX: AxHost
	{
		/// <summary>
		/// Typed to the object push interface; as in the serial wrapper, it stays null until
		/// AttachInterfaces succeeds.
		/// </summary>
		private BluetoothFrameworkX.IBFObjectPushClientX ocx = null;
		
		private AxBFObjectPushClientXEventMulticaster eventMulticaster = null;
		
		private AxHost.ConnectionPointCookie cookie;
		
		/// <summary>
		/// Backing field for OnProgress; its delegate type takes the mutable progress object so
		/// handlers can set abort.
		/// </summary>
		private IBFObjectPushClientXEvents_OnProgressEventHandler onProgress;
		
		private System.EventHandler onDisconnect;
		
		private System.EventHandler onData;
		
		public AxBFObjectPushClientX() : 
			base("4ef7f4db-1ba7-4ec5-823e-7e7837ff0f71")
		{
			SetAboutBoxDelegate(new AxHost.AboutBoxDelegate(AboutBox));
		}
		
		/// <summary>
		/// A short, as the COM interface declares it; the value is not checked before it is
		/// forwarded.
		/// </summary>
		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(2)  ]
		public virtual short PacketSize
		{
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("PacketSize", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.PacketSize;
			}
			set
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("PacketSize", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.PacketSize = value;
			}
		}
		
		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(6) , Browsable(false) ]
		public virtual bool Active
		{
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("Active", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.Active;
			}
			set
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("Active", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.Active = value;
			}
		}
		
		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(7) ]
		public virtual int ReadBuffer
		{
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("ReadBuffer", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.ReadBuffer;
			}
			set
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("ReadBuffer", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.ReadBuffer = value;
			}
		}

		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(8) ]
		public virtual int ReadTimeOut
		{
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("ReadTimeOut", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.ReadTimeOut;
			}
			set
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("ReadTimeOut", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.ReadTimeOut = value;
			}
		}

		[DispId(9), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual BluetoothFrameworkX.BFAPITransportX Transport
		{
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("Transport", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.Transport;
			}
			set
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("Transport", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.Transport = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(10) ]
		public virtual int WriteBuffer
		{
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("WriteBuffer", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.WriteBuffer;
			}
			set
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("WriteBuffer", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.WriteBuffer = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(11)]
		public virtual int WriteTimeOut
		{
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("WriteTimeOut", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.WriteTimeOut;
			}
			set
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("WriteTimeOut", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.WriteTimeOut = value;
			}
		}

		[DispId(36) , Browsable(false) , DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual BluetoothFrameworkX.BFBluetoothClientTransportX BluetoothTransport
		{
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("BluetoothTransport", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.BluetoothTransport;
			}
		}

		[DispId(37) , DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) , Browsable(false)]
		public virtual BluetoothFrameworkX.BFCOMPortClientTransportX COMPortTransport
		{
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("COMPortTransport", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.COMPortTransport;
			}
		}
		
		[DispId(38) , Browsable(false) , DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual BluetoothFrameworkX.BFIrDAClientTransportX IrDATransport
		{
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("IrDATransport", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.IrDATransport;
			}
		}
		
		/// <summary>
		/// Read-only: only a getter exists, so it reports a value kept by the COM control.
		/// </summary>
		[DispId(12) , Browsable(false) , DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual short LastError
		{
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("LastError", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.LastError;
			}
		}

		/// <summary>
		/// Same locked Combine and Remove pattern as the other events, using the progress delegate
		/// type.
		/// </summary>
		public event IBFObjectPushClientXEvents_OnProgressEventHandler OnProgress
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.onProgress = (IBFObjectPushClientXEvents_OnProgressEventHandler) System.Delegate.Combine(this.onProgress, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.onProgress = (IBFObjectPushClientXEvents_OnProgressEventHandler) System.Delegate.Remove(this.onProgress, value);
			}
		}
		
		public event System.EventHandler OnDisconnect
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.onDisconnect = (System.EventHandler) System.Delegate.Combine(this.onDisconnect, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.onDisconnect = (System.EventHandler) System.Delegate.Remove(this.onDisconnect, value);
			}
		}
		
		public event System.EventHandler OnData
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.onData = (System.EventHandler) System.Delegate.Combine(this.onData, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.onData = (System.EventHandler) System.Delegate.Remove(this.onData, value);
			}
		}

		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(14) ] 
		public virtual int ConnectTimeOut
		{
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("ConnectTimeOut", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.ConnectTimeOut;
			}
			set
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("ConnectTimeOut", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.ConnectTimeOut = value;
			}
		}
		
		/// <summary>
		/// The path string is forwarded unchanged; any file access or error reporting happens
		/// inside the COM control.
		/// </summary>
		public virtual void Put(string fileName)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("Put", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.Put(fileName);
		}
		
		/// <summary>
		/// Like every method here, it throws InvalidActiveXStateException before the COM control is
		/// attached, then forwards the call.
		/// </summary>
		public virtual void Close()
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("Close", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.Close();
		}
		
		public virtual void Open()
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("Open", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.Open();
		}
		
		public virtual void OpenDevice()
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("OpenDevice", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.OpenDevice();
		}
		
		public virtual void AboutBox()
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.AboutBox();
		}
		
		/// <summary>
		/// saveTo is forwarded unchanged to the COM Get method.
		/// </summary>
		public virtual void Get(string saveTo)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("Get", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.Get(saveTo);
		}
		
		/// <summary>
		/// Sends caller-built data through the COM control, unlike Put, which takes a file name.
		/// </summary>
		public virtual void PutStream(BluetoothFrameworkX.BFByteArrayX stream)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("PutStream", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.PutStream(stream);
		}
	
		/// <summary>
		/// Must run after AttachInterfaces, because the cookie is built on ocx. Failures are
		/// swallowed, so events silently stop working.
		/// </summary>
		protected override void CreateSink()
		{
			try
			{
				eventMulticaster = new AxBFObjectPushClientXEventMulticaster(this);
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(BluetoothFrameworkX.IBFObjectPushClientXEvents));
			}
			catch (Exception)
			{
			}
		}
		
		/// <summary>
		/// A null cookie from a failed CreateSink throws here and is caught, so disposal still
		/// completes.
		/// </summary>
		protected override void DetachSink()
		{
			try
			{
				cookie.Disconnect();
			}
			catch (Exception)
			{
			}
		}
		
		/// <summary>
		/// A failed cast is swallowed and leaves ocx null, so later calls throw
		/// InvalidActiveXStateException instead of failing here.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try
			{
				ocx = (BluetoothFrameworkX.IBFObjectPushClientX) GetOcx();
			}
			catch (Exception)
			{
			}
		}
		
		/// <summary>
		/// All handlers receive the same e, so a later handler can overwrite an abort set by an
		/// earlier one; only the final value goes back to COM.
		/// </summary>
		internal void RaiseOnOnProgress(object sender, IBFObjectPushClientXEvents_OnProgressEvent e)
		{
			if (onProgress != null)
				onProgress(sender, e);
		}
		
		/// <summary>
		/// Invoked by the sink on disconnect; with no subscribers the null check makes it a no-op.
		/// </summary>
		internal void RaiseOnOnDisconnect(object sender, System.EventArgs e)
		{
			if (onDisconnect != null)
				onDisconnect(sender, e);
		}
		
		/// <summary>
		/// Invoked by the sink when OnData fires; the EventArgs carry no data.
		/// </summary>
		internal void RaiseOnOnData(object sender, System.EventArgs e)
		{
			if (onData != null)
				onData(sender, e);
		}

	}

}
