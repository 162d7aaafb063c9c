/*
 * Wraps three BluetoothFrameworkX ActiveX controls for use in Windows Forms. It provides event
 * argument classes and a COM event sink for the GSM modem client, and full AxHost wrappers with
 * sinks for the server control and the serial-events client control. Each wrapper gets its COM
 * interface in AttachInterfaces, connects a multicaster sink to the control's connection point in
 * CreateSink, and cuts that link in DetachSink. A COM callback lands on a multicaster, which packs
 * its arguments into a small payload object and calls the wrapper's internal Raise method, and
 * that method fires the matching .NET event with the wrapper as sender. Each public property and
 * method other than the constructors checks that the COM interface has been obtained and then
 * forwards to it.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ComponentModel = System.ComponentModel;
namespace AxBluetoothFrameworkX
{
	#region IBFGSMModemClientXEvents_OnNewEvent
	/// <summary>
	/// Carries the type, memory and index passed to the modem client's OnNew callback.
	/// AxBFGSMModemClientXEventMulticaster.OnNew builds one of these per callback and hands it on
	/// without changing it.
	/// </summary>
	public class IBFGSMModemClientXEvents_OnNewEvent
	{
		public BluetoothFrameworkX.BFSMSTypeX aType;

		public BluetoothFrameworkX.BFSMSMemoryX aMemory;

		public int aIndex;

		public IBFGSMModemClientXEvents_OnNewEvent(BluetoothFrameworkX.BFSMSTypeX aType, BluetoothFrameworkX.BFSMSMemoryX aMemory, int aIndex)
		{
			this.aType = aType;
			this.aMemory = aMemory;
			this.aIndex = aIndex;
		}
	}
	#endregion
	#region IBFGSMModemClientXEvents_OnProgressEvent
	/// <summary>
	/// Carries the index and total from OnProgress exactly as received, with no range check. A
	/// handler that works out a percentage must deal with aTotal being zero itself; for example,
	/// aIndex 3 and aTotal 12 give 3 * 100 / 12 = 25.
	/// </summary>
	public class IBFGSMModemClientXEvents_OnProgressEvent
	{
		public int aIndex;

		public int aTotal;

		public IBFGSMModemClientXEvents_OnProgressEvent(int aIndex, int aTotal)
		{
			this.aIndex = aIndex;
			this.aTotal = aTotal;
		}
	}
	#endregion
	#region IBFGSMModemClientXEvents_OnSendCompleteEvent
	/// <summary>
	/// Payload for OnSendComplete. Unlike the other payloads, its field is named index without the
	/// a prefix, so handlers read e.index.
	/// </summary>
	public class IBFGSMModemClientXEvents_OnSendCompleteEvent
	{
		public int index;

		public IBFGSMModemClientXEvents_OnSendCompleteEvent(int index)
		{
			this.index = index;
		}
	}
	#endregion
	#region IBFGSMModemClientXEvents_OnSendStartEvent
	/// <summary>
	/// Payload for OnSendStart; it holds only the total count, and progress then arrives through
	/// the separate OnProgress payload.
	/// </summary>
	public class IBFGSMModemClientXEvents_OnSendStartEvent
	{
		public int aTotal;

		public IBFGSMModemClientXEvents_OnSendStartEvent(int aTotal)
		{
			this.aTotal = aTotal;
		}
	}
	#endregion
	#region IBFGSMModemClientXEvents_OnDownEvent
	/// <summary>
	/// Key payload for OnDown. OnUp has its own class with the same single field, so the two cannot
	/// be swapped for one another.
	/// </summary>
	public class IBFGSMModemClientXEvents_OnDownEvent
	{
		public BluetoothFrameworkX.BFKeyX key;

		public IBFGSMModemClientXEvents_OnDownEvent(BluetoothFrameworkX.BFKeyX key)
		{
			this.key = key;
		}
	}
	#endregion
	#region IBFGSMModemClientXEvents_OnUpEvent
	public class IBFGSMModemClientXEvents_OnUpEvent
	{
		public BluetoothFrameworkX.BFKeyX key;

		public IBFGSMModemClientXEvents_OnUpEvent(BluetoothFrameworkX.BFKeyX key)
		{
			this.key = key;
		}
	}
	#endregion
	#region IBFGSMModemClientXEvents_OnPhonebookProgressEvent
	/// <summary>
	/// Has the same shape as the OnProgress payload but is a separate type, raised for phonebook
	/// progress rather than send progress.
	/// </summary>
	public class IBFGSMModemClientXEvents_OnPhonebookProgressEvent
	{
		public int aIndex;

		public int aTotal;

		public IBFGSMModemClientXEvents_OnPhonebookProgressEvent(int aIndex, int aTotal)
		{
			this.aIndex = aIndex;
			this.aTotal = aTotal;
		}
	}
	#endregion
	#region AxBFGSMModemClientXEventMulticaster
	/// <summary>
	/// ClassInterfaceType.None stops COM interop from generating a class interface, so COM sees
	/// this object only through the event interface it implements, which is the interface the
	/// connection point calls.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxBFGSMModemClientXEventMulticaster : BluetoothFrameworkX.IBFGSMModemClientXEvents
	{
		/// <summary>
		/// The wrapper that receives every callback. Each event is raised with this parent as
		/// sender, so handlers see the wrapper control and not the sink.
		/// </summary>
		private AxBFGSMModemClientX parent;

		public AxBFGSMModemClientXEventMulticaster(AxBFGSMModemClientX parent)
		{
			this.parent = parent;
		}

		/// <summary>
		/// Called by COM through IBFGSMModemClientXEvents; it packs the three arguments into one
		/// payload and forwards it to the wrapper's Raise method.
		/// </summary>
		public virtual void OnNew(BluetoothFrameworkX.BFSMSTypeX aType, BluetoothFrameworkX.BFSMSMemoryX aMemory, int aIndex)
		{
			IBFGSMModemClientXEvents_OnNewEvent e = new IBFGSMModemClientXEvents_OnNewEvent(aType, aMemory, aIndex);
			parent.RaiseOnOnNew(parent, e);
		}

		public virtual void OnProgress(int aIndex, int aTotal)
		{
			IBFGSMModemClientXEvents_OnProgressEvent e = new IBFGSMModemClientXEvents_OnProgressEvent(aIndex, aTotal);
			parent.RaiseOnOnProgress(parent, e);
		}

		public virtual void OnSendComplete(int index)
		{
			IBFGSMModemClientXEvents_OnSendCompleteEvent e = new IBFGSMModemClientXEvents_OnSendCompleteEvent(index);
			parent.RaiseOnOnSendComplete(parent, e);
		}

		public virtual void OnSendStart(int aTotal)
		{
			IBFGSMModemClientXEvents_OnSendStartEvent e = new IBFGSMModemClientXEvents_OnSendStartEvent(aTotal);
			parent.RaiseOnOnSendStart(parent, e);
		}

		/// <summary>
		/// OnDisconnect and OnData get no arguments from COM, so a fresh, empty EventArgs is passed
		/// along.
		/// </summary>
		public virtual void OnDisconnect()
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnOnDisconnect(parent, e);
		}

		public virtual void OnData()
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnOnData(parent, e);
		}

		public virtual void OnDown(BluetoothFrameworkX.BFKeyX key)
		{
			IBFGSMModemClientXEvents_OnDownEvent e = new IBFGSMModemClientXEvents_OnDownEvent(key);
			parent.RaiseOnOnDown(parent, e);
		}

		public virtual void OnUp(BluetoothFrameworkX.BFKeyX key)
		{
			IBFGSMModemClientXEvents_OnUpEvent e = new IBFGSMModemClientXEvents_OnUpEvent(key);
			parent.RaiseOnOnUp(parent, e);
		}

		/// <summary>
		/// Forwards phonebook progress the same way OnProgress does, but through its own payload
		/// type and Raise method.
		/// </summary>
		public virtual void OnPhonebookProgress(int aIndex, int aTotal)
		{
			IBFGSMModemClientXEvents_OnPhonebookProgressEvent e = new IBFGSMModemClientXEvents_OnPhonebookProgressEvent(aIndex, aTotal);
			parent.RaiseOnOnPhonebookProgress(parent, e);
		}
	}
	#endregion
	/// <summary>
	/// Hosts the server ActiveX control. It keeps the COM interface in ocx and relays the control's
	/// connect, disconnect and data callbacks as .NET events.
	/// </summary>
	[DesignTimeVisible(true)]
	[AxHost.ClsidAttribute("{c103acb4-8bd0-4d7e-9874-04267232642f}")]
	public class AxBFServerX : AxHost
	{
		/// <summary>
		/// Null until AttachInterfaces assigns it. Each member below tests it first and throws
		/// InvalidActiveXStateException, naming the member and the kind of access, instead of
		/// failing with a NullReferenceException.
		/// </summary>
		private BluetoothFrameworkX.IBFServerX ocx;

		/// <summary>
		/// Created in CreateSink and registered with the control; it turns COM callbacks into calls
		/// on this wrapper.
		/// </summary>
		private AxBFServerXEventMulticaster eventMulticaster;

		/// <summary>
		/// Holds the connection made in CreateSink; DetachSink disconnects through it.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie;

		public event System.EventHandler OnConnect;

		public event System.EventHandler OnDisconnect;

		public event IBFServerXEvents_OnDataEventHandler OnData;

		/// <summary>
		/// Passes the same class id string as the ClsidAttribute to AxHost, then registers AboutBox
		/// as the about-box delegate so AxHost can show the control's own dialog.
		/// </summary>
		public AxBFServerX() : base("c103acb4-8bd0-4d7e-9874-04267232642f")
		{
			SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
		}

		/// <summary>
		/// Browsable(false) hides this property from the Properties window, and Hidden keeps the
		/// designer from writing it into generated code, so Active can only be set from code at run
		/// time.
		/// </summary>
		[ComponentModel.Browsable(false)]
		[DispId(4)]
		[ComponentModel.DesignerSerializationVisibility(ComponentModel.DesignerSerializationVisibility.Hidden)]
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

		/// <summary>
		/// Has a getter only; connection state can be read here but not forced.
		/// </summary>
		[DispId(5)]
		[ComponentModel.DesignerSerializationVisibility(ComponentModel.DesignerSerializationVisibility.Hidden)]
		[ComponentModel.Browsable(false)]
		public virtual bool Connected
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Connected", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Connected;
			}
		}

		/// <summary>
		/// Not marked Browsable(false), so it shows in the Properties window; being Hidden, its
		/// value still is not written into designer code. The value goes to the control unchecked.
		/// </summary>
		[DispId(6)]
		[ComponentModel.DesignerSerializationVisibility(ComponentModel.DesignerSerializationVisibility.Hidden)]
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

		/// <summary>
		/// Takes a BFAPITransportX value from the framework and forwards it with no check of its
		/// own.
		/// </summary>
		[ComponentModel.DesignerSerializationVisibility(ComponentModel.DesignerSerializationVisibility.Hidden)]
		[DispId(7)]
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

		[DispId(8)]
		[ComponentModel.DesignerSerializationVisibility(ComponentModel.DesignerSerializationVisibility.Hidden)]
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

		/// <summary>
		/// Read-only. It returns whatever transport object the COM interface gives back, so any
		/// settings are made on that object.
		/// </summary>
		[ComponentModel.Browsable(false)]
		[DispId(35)]
		[ComponentModel.DesignerSerializationVisibility(ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual BluetoothFrameworkX.BFBluetoothServerTransportX BluetoothTransport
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

		[DispId(36)]
		[ComponentModel.DesignerSerializationVisibility(ComponentModel.DesignerSerializationVisibility.Hidden)]
		[ComponentModel.Browsable(false)]
		public virtual BluetoothFrameworkX.BFIrDAServerTransportX IrDATransport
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
		/// Returns the string the control reports; no conversion or null handling happens here.
		/// </summary>
		[DispId(1)]
		[ComponentModel.Browsable(false)]
		[ComponentModel.DesignerSerializationVisibility(ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual string RemoteAddress
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("RemoteAddress", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.RemoteAddress;
			}
		}

		[ComponentModel.DesignerSerializationVisibility(ComponentModel.DesignerSerializationVisibility.Hidden)]
		[ComponentModel.Browsable(false)]
		[DispId(9)]
		public virtual string RemoteName
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("RemoteName", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.RemoteName;
			}
		}

		/// <summary>
		/// Close and Open forward straight to the control; any error they raise reaches the caller
		/// unchanged.
		/// </summary>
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

		/// <summary>
		/// Used both by callers and, through the delegate registered in the constructor, by
		/// AxHost's About handling.
		/// </summary>
		public virtual void AboutBox()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.AboutBox();
		}

		#region Write
		/// <summary>
		/// Passes the caller's BFByteArrayX object to the control as it is.
		/// </summary>
		public virtual void Write(BluetoothFrameworkX.BFByteArrayX data)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Write", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.Write(data);
		}

		#endregion
		/// <summary>
		/// Uses ocx as the connection source, so it depends on AttachInterfaces having assigned
		/// ocx. If making the connection throws, the catch drops the exception and cookie keeps its
		/// previous value, so no events arrive.
		/// </summary>
		protected override void CreateSink()
		{
			try
			{
				eventMulticaster = new AxBFServerXEventMulticaster(this);
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(BluetoothFrameworkX.IBFServerXEvents));
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// If CreateSink never made a cookie, the exception from calling Disconnect is caught here
		/// and does not propagate.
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
		/// Casts the object from GetOcx to IBFServerX. If the cast fails, the exception is caught
		/// and ocx stays null, so later members throw InvalidActiveXStateException.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try
			{
				ocx = (BluetoothFrameworkX.IBFServerX)GetOcx();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// The null check makes a callback with no subscribers do nothing. These Raise methods are
		/// internal so that only the sink in this assembly calls them.
		/// </summary>
		internal void RaiseOnOnConnect(object sender, EventArgs e)
		{
			if (OnConnect != null)
			{
				OnConnect(sender, e);
			}
		}

		internal void RaiseOnOnDisconnect(object sender, EventArgs e)
		{
			if (OnDisconnect != null)
			{
				OnDisconnect(sender, e);
			}
		}

		internal void RaiseOnOnData(object sender, IBFServerXEvents_OnDataEvent e)
		{
			if (OnData != null)
			{
				OnData(sender, e);
			}
		}
	}
	#region IBFServerXEvents_OnDataEvent
	/// <summary>
	/// Holds the byte array object reference passed by the OnData callback.
	/// </summary>
	public class IBFServerXEvents_OnDataEvent
	{
		public BluetoothFrameworkX.BFByteArrayX data;

		public IBFServerXEvents_OnDataEvent(BluetoothFrameworkX.BFByteArrayX data)
		{
			this.data = data;
		}
	}
	#endregion
	#region AxBFServerXEventMulticaster
	/// <summary>
	/// Event sink for the server control; like the modem client sink, COM sees it only through its
	/// event interface.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxBFServerXEventMulticaster : BluetoothFrameworkX.IBFServerXEvents
	{
		private AxBFServerX parent;

		public AxBFServerXEventMulticaster(AxBFServerX parent)
		{
			this.parent = parent;
		}

		public virtual void OnConnect()
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnOnConnect(parent, e);
		}

		public virtual void OnDisconnect()
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnOnDisconnect(parent, e);
		}

		/// <summary>
		/// The one server callback with an argument: the data is wrapped before it is forwarded.
		/// </summary>
		public virtual void OnData(BluetoothFrameworkX.BFByteArrayX data)
		{
			IBFServerXEvents_OnDataEvent e = new IBFServerXEvents_OnDataEvent(data);
			parent.RaiseOnOnData(parent, e);
		}
	}
	#endregion
	/// <summary>
	/// Hosts the serial-events client ActiveX control. DefaultEvent makes OnEvent the event the
	/// designer wires up when the control is double-clicked.
	/// </summary>
	[ComponentModel.DefaultEvent("OnEvent")]
	[AxHost.ClsidAttribute("{dfab218d-05cc-463f-b33a-bba5f6802275}")]
	[DesignTimeVisible(true)]
	public class AxBFSerialEventsClientX : AxHost
	{
		/// <summary>
		/// Follows the same pattern as the server wrapper: null until AttachInterfaces sets it, and
		/// checked before every forwarded call.
		/// </summary>
		private BluetoothFrameworkX.IBFSerialEventsClientX ocx;

		private AxBFSerialEventsClientXEventMulticaster eventMulticaster;

		private AxHost.ConnectionPointCookie cookie;

		public event IBFSerialEventsClientXEvents_OnEventEventHandler OnEvent;

		public event System.EventHandler OnData;

		public event System.EventHandler OnDisconnect;

		/// <summary>
		/// Uses the same class id string as this class's ClsidAttribute and registers AboutBox with
		/// AxHost.
		/// </summary>
		public AxBFSerialEventsClientX() : base("dfab218d-05cc-463f-b33a-bba5f6802275")
		{
			SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
		}

		[DispId(7)]
		[ComponentModel.DesignerSerializationVisibility(ComponentModel.DesignerSerializationVisibility.Hidden)]
		[ComponentModel.Browsable(false)]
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

		[DispId(8)]
		[ComponentModel.DesignerSerializationVisibility(ComponentModel.DesignerSerializationVisibility.Hidden)]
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

		/// <summary>
		/// Forwards the value without a range check; the control decides how it is interpreted.
		/// </summary>
		[DispId(9)]
		[ComponentModel.DesignerSerializationVisibility(ComponentModel.DesignerSerializationVisibility.Hidden)]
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

		[DispId(10)]
		[ComponentModel.DesignerSerializationVisibility(ComponentModel.DesignerSerializationVisibility.Hidden)]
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

		[DispId(11)]
		[ComponentModel.DesignerSerializationVisibility(ComponentModel.DesignerSerializationVisibility.Hidden)]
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

		[DispId(12)]
		[ComponentModel.DesignerSerializationVisibility(ComponentModel.DesignerSerializationVisibility.Hidden)]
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
		/// Read-only transport objects follow; this client also exposes a COM port transport that
		/// the server wrapper lacks.
		/// </summary>
		[ComponentModel.Browsable(false)]
		[DispId(38)]
		[ComponentModel.DesignerSerializationVisibility(ComponentModel.DesignerSerializationVisibility.Hidden)]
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

		[DispId(39)]
		[ComponentModel.Browsable(false)]
		[ComponentModel.DesignerSerializationVisibility(ComponentModel.DesignerSerializationVisibility.Hidden)]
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

		[ComponentModel.DesignerSerializationVisibility(ComponentModel.DesignerSerializationVisibility.Hidden)]
		[ComponentModel.Browsable(false)]
		[DispId(40)]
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

		/// <summary>
		/// Read and written like the other timeouts, with no validation here.
		/// </summary>
		[DispId(2)]
		[ComponentModel.DesignerSerializationVisibility(ComponentModel.DesignerSerializationVisibility.Hidden)]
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
		/// A boolean forwarded both ways; this wrapper does nothing else with it.
		/// </summary>
		[DispId(14)]
		[ComponentModel.DesignerSerializationVisibility(ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual bool AutoDetect
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("AutoDetect", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.AutoDetect;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("AutoDetect", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.AutoDetect = value;
			}
		}

		#region ExecuteATCommand
		/// <summary>
		/// The response string is passed by ref, so the control can replace the caller's variable.
		/// needLF is passed through unchanged.
		/// </summary>
		public virtual void ExecuteATCommand(string command, ref string response, bool needLF)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ExecuteATCommand", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.ExecuteATCommand(command, ref response, needLF);
		}

		#endregion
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

		/// <summary>
		/// A separate COM method from Open; the wrapper only forwards, and any difference between
		/// the two lies inside the control.
		/// </summary>
		public virtual void OpenDevice()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("OpenDevice", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.OpenDevice();
		}

		public virtual void AboutBox()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.AboutBox();
		}

		#region Read
		/// <summary>
		/// size is passed by ref, so the control can update the caller's variable. waitForData is
		/// forwarded unchanged.
		/// </summary>
		public virtual void Read(BluetoothFrameworkX.BFByteArrayX data, ref int size, bool waitForData)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Read", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.Read(data, ref size, waitForData);
		}

		#endregion
		#region Write
		public virtual void Write(BluetoothFrameworkX.BFByteArrayX data)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Write", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.Write(data);
		}

		#endregion
		/// <summary>
		/// Same as the server sink setup: it needs ocx from AttachInterfaces, and a failure is
		/// dropped, leaving this client without events.
		/// </summary>
		protected override void CreateSink()
		{
			try
			{
				eventMulticaster = new AxBFSerialEventsClientXEventMulticaster(this);
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(BluetoothFrameworkX.IBFSerialEventsClientXEvents));
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Stops callbacks by disconnecting the cookie; a missing cookie's exception is caught.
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
		/// A failed cast leaves ocx null, so every property and method then throws
		/// InvalidActiveXStateException.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try
			{
				ocx = (BluetoothFrameworkX.IBFSerialEventsClientX)GetOcx();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Fires OnEvent only if it has subscribers; the sink passes the wrapper itself as sender.
		/// </summary>
		internal void RaiseOnOnEvent(object sender, IBFSerialEventsClientXEvents_OnEventEvent e)
		{
			if (OnEvent != null)
			{
				OnEvent(sender, e);
			}
		}

		internal void RaiseOnOnData(object sender, EventArgs e)
		{
			if (OnData != null)
			{
				OnData(sender, e);
			}
		}

		internal void RaiseOnOnDisconnect(object sender, EventArgs e)
		{
			if (OnDisconnect != null)
			{
				OnDisconnect(sender, e);
			}
		}
	}
	#region IBFSerialEventsClientXEvents_OnEventEvent
	/// <summary>
	/// Holds the string from the OnEvent callback exactly as COM delivered it.
	/// </summary>
	public class IBFSerialEventsClientXEvents_OnEventEvent
	{
		public string eventData;

		public IBFSerialEventsClientXEvents_OnEventEvent(string eventData)
		{
			this.eventData = eventData;
		}
	}
	#endregion
	#region AxBFSerialEventsClientXEventMulticaster
	/// <summary>
	/// Event sink for the serial-events client, exposed to COM only through
	/// IBFSerialEventsClientXEvents.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxBFSerialEventsClientXEventMulticaster : BluetoothFrameworkX.IBFSerialEventsClientXEvents
	{
		private AxBFSerialEventsClientX parent;

		public AxBFSerialEventsClientXEventMulticaster(AxBFSerialEventsClientX parent)
		{
			this.parent = parent;
		}

		/// <summary>
		/// Wraps the event string in a payload and forwards it; OnData and OnDisconnect below pass
		/// an empty EventArgs instead.
		/// </summary>
		public virtual void OnEvent(string eventData)
		{
			IBFSerialEventsClientXEvents_OnEventEvent e = new IBFSerialEventsClientXEvents_OnEventEvent(eventData);
			parent.RaiseOnOnEvent(parent, e);
		}

		public virtual void OnData()
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnOnData(parent, e);
		}

		public virtual void OnDisconnect()
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnOnDisconnect(parent, e);
		}
	}
	#endregion
}
