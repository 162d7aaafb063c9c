/*
 * Wraps a COM phone book client control as a Windows Forms AxHost control and turns its COM
 * callbacks into .NET events. AxHost calls AttachInterfaces to fill ocx, then CreateSink to
 * register a multicaster on the control's IBFPhoneBookClientXEvents connection point. Each
 * callback on a multicaster builds an event-args object and calls the parent's internal Raise
 * method, which fires the public event with the parent as sender. Every property and method
 * forwards to ocx and throws InvalidActiveXStateException while ocx is null. A progress args class
 * and a multicaster of the same shape serve the sync client control.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Windows.Forms;

namespace AxBluetoothFrameworkX
{
	/// <summary>
	/// Carries the arguments of one sync client OnProgress callback as public mutable fields, so
	/// handlers can read them and change abort.
	/// </summary>
	public class IBFSyncClientXEvents_OnProgressEvent
	{
		public string aName;
		public int index;
		public int count;
		public int position;
		public int size;
		/// <summary>
		/// This is the only field copied back to the COM caller after the handlers run.
		/// </summary>
		public bool abort;
		public IBFSyncClientXEvents_OnProgressEvent(string aName, int index, int count, int position, int size, bool abort)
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
	/// ClassInterfaceType.None keeps COM from generating a class interface, so the object is
	/// reached only through the events interface it implements.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxBFSyncClientXEventMulticaster : BluetoothFrameworkX.IBFSyncClientXEvents
	{
		private AxBFSyncClientX parent;
	
		public AxBFSyncClientXEventMulticaster(AxBFSyncClientX parent)
		{
			this.parent = parent;
		}
	
		/// <summary>
		/// Boxes the COM arguments, fires the parent's event and copies abort back. For example, if
		/// a handler sets e.abort = true, the ref parameter returns true to the control.
		/// </summary>
		public virtual void OnProgress(string aName, int index, int count, int position, int size, ref bool abort)
		{
			IBFSyncClientXEvents_OnProgressEvent e = new IBFSyncClientXEvents_OnProgressEvent(aName, index, count, position, size, abort);
			parent.RaiseOnOnProgress(parent, e);
			// Without this copy, a handler's change to e.abort would be lost, because the bool was
			// passed to the args constructor by value.
			abort = e.abort;
		}
	
		
		/// <summary>
		/// A fresh EventArgs is built per callback, and the sender is the parent control, not the
		/// multicaster.
		/// </summary>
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
	/// DefaultEvent names the event the Windows Forms designer wires up when the control is
	/// double-clicked. ClsidAttribute gives the COM class that AxHost creates.
	/// </summary>
	[DesignTimeVisible(true),
    AxHost.ClsidAttribute("{ea10ab62-968e-4959-abb1-db5b6300774a}"),
	DefaultEvent("OnProgress")]
	public class AxBFPhoneBookClientX : AxHost
	{
		/// <summary>
		/// Stays null until AttachInterfaces casts the created COM object. If that cast throws, the
		/// empty catch leaves it null, and every member below then throws
		/// InvalidActiveXStateException.
		/// </summary>
		private BluetoothFrameworkX.IBFPhoneBookClientX ocx;
		/// <summary>
		/// Kept so the event sink object lives as long as the connection it is registered on.
		/// </summary>
		private AxBFPhoneBookClientXEventMulticaster eventMulticaster;
		/// <summary>
		/// Holds the connection-point registration made in CreateSink, so that DetachSink can call
		/// Disconnect on it.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie;

		/// <summary>
		/// The CLSID string passed to the base constructor must match the one in ClsidAttribute.
		/// The delegate lets AxHost show the control's about box through AboutBox.
		/// </summary>
		public AxBFPhoneBookClientX() : base("ea10ab62-968e-4959-abb1-db5b6300774a")
		{
			SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
		}

		
		/// <summary>
		/// Each property follows the same pattern: it checks ocx, then reads or writes the COM
		/// property with the same name. DispId gives the COM dispatch member, and Hidden keeps the
		/// designer from writing the value into generated code.
		/// </summary>
		[DispId(3),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual short PacketSize
		{
			get
			{
				if (ocx == null)
				{
					// The exception records the member name and the kind of access. This shows
					// whether a get, a set or a method call ran before the COM object existed.
					throw new AxHost.InvalidActiveXStateException("PacketSize", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.PacketSize;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("PacketSize", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.PacketSize = value;
			}
		}

		
		/// <summary>
		/// Browsable(false) also hides this property from the designer's property grid.
		/// </summary>
		[DispId(7),
		Browsable(false),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool Active
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Active", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Active;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Active", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Active = value;
			}
		}

		
		[DispId(8),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int ReadBuffer
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ReadBuffer", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ReadBuffer;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ReadBuffer", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ReadBuffer = value;
			}
		}

		
		[DispId(9),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int ReadTimeOut
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ReadTimeOut", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ReadTimeOut;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ReadTimeOut", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ReadTimeOut = value;
			}
		}

		
		[DispId(10),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual BluetoothFrameworkX.BFAPITransportX Transport
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Transport", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Transport;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Transport", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Transport = value;
			}
		}

		
		[DispId(11),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int WriteBuffer
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("WriteBuffer", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.WriteBuffer;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("WriteBuffer", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.WriteBuffer = value;
			}
		}

		
		[DispId(12),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int WriteTimeOut
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("WriteTimeOut", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.WriteTimeOut;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("WriteTimeOut", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.WriteTimeOut = value;
			}
		}

		
		/// <summary>
		/// This property and the next three have only a getter. Each returns the COM object that
		/// the control exposes.
		/// </summary>
		[DispId(37),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		Browsable(false)]
		public virtual BluetoothFrameworkX.BFvCardsX Cards
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Cards", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Cards;
			}
		}

		
		[DispId(38),
		Browsable(false),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual BluetoothFrameworkX.BFBluetoothClientTransportX BluetoothTransport
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("BluetoothTransport", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.BluetoothTransport;
			}
		}

		
		[DispId(39),
		Browsable(false),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual BluetoothFrameworkX.BFCOMPortClientTransportX COMPortTransport
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("COMPortTransport", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.COMPortTransport;
			}
		}

		
		[DispId(40),
		Browsable(false),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual BluetoothFrameworkX.BFIrDAClientTransportX IrDATransport
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("IrDATransport", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.IrDATransport;
			}
		}

		
		/// <summary>
		/// Read-only, like the transport objects above, so no setter forwards to the control.
		/// </summary>
		[DispId(13),
		Browsable(false),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual short LastError
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("LastError", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.LastError;
			}
		}

		
		[DispId(14),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int ConnectTimeOut
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ConnectTimeOut", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ConnectTimeOut;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ConnectTimeOut", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ConnectTimeOut = value;
			}
		}

		
		/// <summary>
		/// These events are fired only through the Raise methods below, which the multicaster calls
		/// when the COM control invokes its sink.
		/// </summary>
		public event IBFPhoneBookClientXEvents_OnProgressEventHandler OnProgress;
		
		public event System.EventHandler OnDisconnect;
		
		public event System.EventHandler OnData;

		
		/// <summary>
		/// Methods use the same guard as the properties, then call the COM method with the same
		/// name and return nothing.
		/// </summary>
		public virtual void Load()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Load", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.Load();
		}

		
		public virtual void Save()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Save", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.Save();
		}

		
		public virtual void Close()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Close", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.Close();
		}

		
		public virtual void Open()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Open", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.Open();
		}

		
		public virtual void OpenDevice()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("OpenDevice", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.OpenDevice();
		}

		
		/// <summary>
		/// The constructor registers this method as the about box delegate, so it too throws
		/// InvalidActiveXStateException until ocx has been attached.
		/// </summary>
		public virtual void AboutBox()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.AboutBox();
		}

		
		/// <summary>
		/// Runs after the COM object exists. It creates the sink and advises it on the
		/// IBFPhoneBookClientXEvents connection point. Any failure is swallowed, which leaves the
		/// control usable but with no events raised.
		/// </summary>
		protected override void CreateSink()
		{
			try
			{
				eventMulticaster = new AxBFPhoneBookClientXEventMulticaster(this);
				// The cookie holds the advise registration that DetachSink later disconnects.
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(BluetoothFrameworkX.IBFPhoneBookClientXEvents));
			}
			catch (Exception)
			{
			}
		}

		
		/// <summary>
		/// Undoes the registration made in CreateSink. If cookie was never set, the exception from
		/// Disconnect is caught here.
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
		/// AxHost calls this to obtain the typed COM interface. GetOcx returns the underlying
		/// control object.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try
			{
				ocx = (BluetoothFrameworkX.IBFPhoneBookClientX) GetOcx();
			}
			catch (Exception)
			{
			}
		}

		
		/// <summary>
		/// The null check skips the call when no handler is subscribed, because an event with no
		/// subscribers holds a null delegate.
		/// </summary>
		internal void RaiseOnOnProgress(object sender, IBFPhoneBookClientXEvents_OnProgressEvent e)
		{
			if (OnProgress != null)
			{
				OnProgress(sender, e);
			}
		}

		
		/// <summary>
		/// Same guard as RaiseOnOnProgress. The sender passed in is the control itself.
		/// </summary>
		internal void RaiseOnOnDisconnect(object sender, System.EventArgs e)
		{
			if (OnDisconnect != null)
			{
				OnDisconnect(sender, e);
			}
		}

		
		internal void RaiseOnOnData(object sender, System.EventArgs e)
		{
			if (OnData != null)
			{
				OnData(sender, e);
			}
		}
	}
	/// <summary>
	/// Holds the phone book client's progress arguments with the same fields as the sync client
	/// class. Only abort flows back to the control.
	/// </summary>
	public class IBFPhoneBookClientXEvents_OnProgressEvent
	{
		public string aName;
		public int index;
		public int count;
		public int position;
		public int size;
		public bool abort;
		public IBFPhoneBookClientXEvents_OnProgressEvent(string aName, int index, int count, int position, int size, bool abort)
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
	/// Receives the COM control's IBFPhoneBookClientXEvents callbacks and forwards each one to the
	/// owning AxBFPhoneBookClientX.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxBFPhoneBookClientXEventMulticaster : BluetoothFrameworkX.IBFPhoneBookClientXEvents
	{
		private AxBFPhoneBookClientX parent;
	
		public AxBFPhoneBookClientXEventMulticaster(AxBFPhoneBookClientX parent)
		{
			this.parent = parent;
		}
	
		/// <summary>
		/// Handlers run synchronously inside the COM callback, so they have finished before abort
		/// is written back to the ref parameter.
		/// </summary>
		public virtual void OnProgress(string aName, int index, int count, int position, int size, ref bool abort)
		{
			IBFPhoneBookClientXEvents_OnProgressEvent e = new IBFPhoneBookClientXEvents_OnProgressEvent(aName, index, count, position, size, abort);
			parent.RaiseOnOnProgress(parent, e);
			abort = e.abort;
		}
	
		
		/// <summary>
		/// Nothing from the control is passed on, since the COM callback takes no arguments.
		/// </summary>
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
}
