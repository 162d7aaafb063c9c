/*
 * Hosts a COM ActiveX GSM modem client control inside Windows Forms by deriving from AxHost. Each
 * property and method forwards its call unchanged to the ocx interface pointer that
 * AttachInterfaces obtains, and throws AxHost.InvalidActiveXStateException while that pointer is
 * null. Events reach .NET code in two steps. CreateSink registers an
 * AxBFGSMModemClientXEventMulticaster on the COM object's IBFGSMModemClientXEvents connection
 * point. The internal RaiseOnOn methods then invoke the delegates that the custom event accessors
 * store in the private handler fields. AxHost calls AttachInterfaces, CreateSink and DetachSink
 * during the control's lifecycle, so ocx must be set before the sink is created.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.ComponentModel;
namespace AxBluetoothFrameworkX
{
	/// <summary>
	/// DefaultEvent makes OnNew the event the designer wires when the control is double-clicked.
	/// ClsidAttribute names the same COM class that the constructor passes to AxHost.
	/// </summary>
	[DesignTimeVisible(true), DefaultEvent("OnNew")]
	[AxHost.ClsidAttribute("{6ee7e331-e4a6-44c3-8a20-cbbc1947addc}")]
	public class AxBFGSMModemClientX : AxHost
	{
		/// <summary>
		/// Typed COM interface for the hosted control. It stays null until AttachInterfaces
		/// succeeds, and every public member tests it before use.
		/// </summary>
		private BluetoothFrameworkX.IBFGSMModemClientX ocx;
		/// <summary>
		/// Sink object handed to the connection point in CreateSink. The field keeps the wrapper's
		/// own reference to it for as long as the control lives.
		/// </summary>
		private AxBFGSMModemClientXEventMulticaster eventMulticaster;
		/// <summary>
		/// Connection made in CreateSink and undone in DetachSink. It stays null if CreateSink
		/// threw before the assignment.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie;
		/// <summary>
		/// Each handler field holds the combined delegate list for one event. A field is null when
		/// nobody has subscribed, which is why each RaiseOnOn method checks for null before
		/// invoking.
		/// </summary>
		private IBFGSMModemClientXEvents_OnNewEventHandler onNewHandler;
		private IBFGSMModemClientXEvents_OnProgressEventHandler onProgressHandler;
		private IBFGSMModemClientXEvents_OnSendCompleteEventHandler onSendCompleteHandler;
		private IBFGSMModemClientXEvents_OnSendStartEventHandler onSendStartHandler;
		private EventHandler onDisconnectHandler;
		private EventHandler onDataHandler;
		private IBFGSMModemClientXEvents_OnDownEventHandler onDownHandler;
		private IBFGSMModemClientXEvents_OnUpEventHandler onUpHandler;
		private IBFGSMModemClientXEvents_OnPhonebookProgressEventHandler onPhonebookProgressHandler;
		/// <summary>
		/// The CLSID string tells AxHost which COM class to instantiate when the control's
		/// underlying object is created. It must match the ClsidAttribute above.
		/// </summary>
		public AxBFGSMModemClientX() : base("6ee7e331-e4a6-44c3-8a20-cbbc1947addc")
		{
			// Registering AboutBox lets the designer's About command reach the COM control's own
			// about box through AxHost.
			SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
		}
		/// <summary>
		/// Browsable(false) hides the property from the property grid.
		/// DesignerSerializationVisibility.Hidden stops the designer from writing it into generated
		/// initialization code. DispId carries the COM dispatch id of the member. The other
		/// properties in this class repeat this pattern.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(4)]
		public virtual System.String ServiceCenter
		{
			get
			{
				// The exception carries the member name and PropertyGet, so a failure before the
				// COM object is attached says exactly which access was attempted.
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ServiceCenter", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				// Nothing is cached: every read goes to the COM object, so each call reflects its
				// current state.
				return ocx.ServiceCenter;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ServiceCenter", AxHost.ActiveXInvokeKind.PropertySet);
				}
				// The value passes straight through, and any range or format checking is left to
				// the COM object.
				ocx.ServiceCenter = value;
			}
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(11)]
		public virtual System.Boolean Active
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
		/// Unlike ServiceCenter and Active, this property is not marked Browsable(false), so it
		/// still appears in the property grid. Because it is hidden from serialization, values set
		/// there are not persisted into designer code.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(12)]
		public virtual System.Int32 ReadBuffer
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
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(13)]
		public virtual System.Int32 ReadTimeOut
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
		/// <summary>
		/// Takes and returns the COM enum type unchanged, with no mapping to a .NET enum.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(14)]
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
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(15)]
		public virtual System.Int32 WriteBuffer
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
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(16)]
		public virtual System.Int32 WriteTimeOut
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
		/// Read-only: there is no setter, so the transport object can only be fetched, never
		/// replaced through this wrapper. The same holds for COMPortTransport and IrDATransport
		/// below.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(47), Browsable(false)]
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
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(48), Browsable(false)]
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
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(49), Browsable(false)]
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
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(5)]
		public virtual BluetoothFrameworkX.BFSMSEncodingX Encoding
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Encoding", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Encoding;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Encoding", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Encoding = value;
			}
		}
		/// <summary>
		/// Declared as Int16 to match the COM signature, so values outside -32768..32767 cannot be
		/// passed.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(6)]
		public virtual System.Int16 ValidPeriod
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ValidPeriod", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ValidPeriod;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ValidPeriod", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ValidPeriod = value;
			}
		}
		/// <summary>
		/// Read-only string taken as-is from the COM object; no parsing into a .NET date or time
		/// happens here.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(7), Browsable(false)]
		public virtual System.String Clock
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Clock", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Clock;
			}
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(17)]
		public virtual System.String IMEI
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("IMEI", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.IMEI;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(18), Browsable(false)]
		public virtual System.String IMSI
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("IMSI", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.IMSI;
			}
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(19)]
		public virtual System.String Manufacturer
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Manufacturer", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Manufacturer;
			}
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(20)]
		public virtual System.String Model
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Model", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Model;
			}
		}
		/// <summary>
		/// Returned as Int16 exactly as the COM object reports it, without scaling.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(21)]
		public virtual System.Int16 Signal
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Signal", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Signal;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(22), Browsable(false)]
		public virtual System.String SoftVersion
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("SoftVersion", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.SoftVersion;
			}
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(23)]
		public virtual BluetoothFrameworkX.BFBatteryChargeX BatteryCharge
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("BatteryCharge", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.BatteryCharge;
			}
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(24)]
		public virtual System.Boolean SMSEnabled
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("SMSEnabled", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.SMSEnabled;
			}
		}
		/// <summary>
		/// Read-only view of state on the COM object. Comparing it around BeginMassSending and
		/// EndMassSending shows what the control reports.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(27)]
		public virtual System.Boolean MassSendingStarted
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("MassSendingStarted", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.MassSendingStarted;
			}
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(31)]
		public virtual System.Boolean KeypadSupported
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("KeypadSupported", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.KeypadSupported;
			}
		}
		[Browsable(false), DispId(32), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual BluetoothFrameworkX.BFPhonebooksX SupportedPhonebooks
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("SupportedPhonebooks", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.SupportedPhonebooks;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(35)]
		public virtual System.Int32 ConnectTimeOut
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
		[DispId(39), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual System.Boolean AutoDetect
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
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(40)]
		public virtual System.Boolean DisableATCommand
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("DisableATCommand", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.DisableATCommand;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("DisableATCommand", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.DisableATCommand = value;
			}
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(50)]
		public virtual System.Int32 PhonebookRecordsCount
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("PhonebookRecordsCount", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.PhonebookRecordsCount;
			}
		}
		/// <summary>
		/// Read-write object property: the getter and setter both pass the COM object reference
		/// through without copying it here.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(33)]
		public virtual BluetoothFrameworkX.BFPhonebookX Phonebook
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Phonebook", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Phonebook;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Phonebook", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Phonebook = value;
			}
		}
		/// <summary>
		/// These are custom accessors rather than field-like events, so subscribers are kept in
		/// onNewHandler. RaiseOnOnNew can then reach them. MethodImplOptions.Synchronized on an
		/// instance accessor locks this instance, so concurrent add and remove calls are
		/// serialized.
		/// </summary>
		public event IBFGSMModemClientXEvents_OnNewEventHandler OnNew
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				onNewHandler += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				onNewHandler -= value;
			}
		}
		public event IBFGSMModemClientXEvents_OnProgressEventHandler OnProgress
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				onProgressHandler += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				onProgressHandler -= value;
			}
		}
		public event IBFGSMModemClientXEvents_OnSendCompleteEventHandler OnSendComplete
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				onSendCompleteHandler += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				onSendCompleteHandler -= value;
			}
		}
		public event IBFGSMModemClientXEvents_OnSendStartEventHandler OnSendStart
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				onSendStartHandler += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				onSendStartHandler -= value;
			}
		}
		/// <summary>
		/// Uses the plain EventHandler type, so subscribers receive an EventArgs with no
		/// event-specific data. OnData below does the same.
		/// </summary>
		public event EventHandler OnDisconnect
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				onDisconnectHandler += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				onDisconnectHandler -= value;
			}
		}
		public event EventHandler OnData
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				onDataHandler += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				onDataHandler -= value;
			}
		}
		public event IBFGSMModemClientXEvents_OnDownEventHandler OnDown
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				onDownHandler += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				onDownHandler -= value;
			}
		}
		public event IBFGSMModemClientXEvents_OnUpEventHandler OnUp
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				onUpHandler += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				onUpHandler -= value;
			}
		}
		public event IBFGSMModemClientXEvents_OnPhonebookProgressEventHandler OnPhonebookProgress
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				onPhonebookProgressHandler += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				onPhonebookProgressHandler -= value;
			}
		}
		/// <summary>
		/// Returns Int32 while SendSMS returns Int16. Both results come straight from the COM call,
		/// and all five arguments are forwarded in the same order.
		/// </summary>
		public virtual System.Int32 SaveSMS(System.String aServiceCenter, System.String aPhone, System.String aText, System.Boolean aFlash, System.Boolean aNeedReport)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SaveSMS", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SaveSMS(aServiceCenter, aPhone, aText, aFlash, aNeedReport);
		}
		/// <summary>
		/// The same five arguments as SaveSMS, passed unchanged. The Int16 result is whatever the
		/// COM method returns.
		/// </summary>
		public virtual System.Int16 SendSMS(System.String aServiceCenter, System.String aPhone, System.String aText, System.Boolean aFlash, System.Boolean aNeedReport)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SendSMS", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SendSMS(aServiceCenter, aPhone, aText, aFlash, aNeedReport);
		}
		/// <summary>
		/// The index is forwarded as given; no range check happens in this wrapper.
		/// </summary>
		public virtual void DeleteSMS(System.Int32 index)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("DeleteSMS", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.DeleteSMS(index);
		}
		/// <summary>
		/// Like every method here, this throws InvalidActiveXStateException instead of doing
		/// nothing when the COM object is not attached.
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
		public virtual void OpenDevice()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("OpenDevice", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.OpenDevice();
		}
		/// <summary>
		/// Also reached through the delegate registered in the constructor, so invoking About
		/// before the COM object is attached raises InvalidActiveXStateException.
		/// </summary>
		public virtual void AboutBox()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.AboutBox();
		}
		public virtual BluetoothFrameworkX.BFSMSX ReadSMS(System.Int32 index)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ReadSMS", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.ReadSMS(index);
		}
		/// <summary>
		/// Both the status filter and the makeNested flag pass to the COM method unchanged, and its
		/// collection object is returned as-is.
		/// </summary>
		public virtual BluetoothFrameworkX.BFSMSesX ReadSMSes(BluetoothFrameworkX.BFSMSStatusX sMSStatus, System.Boolean makeNested)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ReadSMSes", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.ReadSMSes(sMSStatus, makeNested);
		}
		public virtual System.Int16 SendSMSByIndex(System.Int32 aIndex, System.String aPhone, System.Boolean aNeedReport)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SendSMSByIndex", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SendSMSByIndex(aIndex, aPhone, aNeedReport);
		}
		/// <summary>
		/// A COM property that takes a memoryType argument, exposed as a get/set method pair. This
		/// getter and set_PrefferedMemory below share the same memoryType key.
		/// </summary>
		public virtual BluetoothFrameworkX.BFSMSMemoryX get_PrefferedMemory(BluetoothFrameworkX.BFSMSMemoryTypeX memoryType)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("get_PrefferedMemory", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.get_PrefferedMemory(memoryType);
		}
		/// <summary>
		/// Counterpart of the getter above: the value is stored on the COM object for the given
		/// memoryType.
		/// </summary>
		public virtual void set_PrefferedMemory(BluetoothFrameworkX.BFSMSMemoryTypeX memoryType, BluetoothFrameworkX.BFSMSMemoryX value)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("set_PrefferedMemory", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.set_PrefferedMemory(memoryType, value);
		}
		public virtual BluetoothFrameworkX.BFSMSMemoriesX get_SupportedMemories(BluetoothFrameworkX.BFSMSMemoryTypeX memoryType)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("get_SupportedMemories", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.get_SupportedMemories(memoryType);
		}
		/// <summary>
		/// BeginMassSending and EndMassSending are plain pass-throughs. Any state they toggle lives
		/// in the COM object, not in this wrapper.
		/// </summary>
		public virtual void BeginMassSending()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("BeginMassSending", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.BeginMassSending();
		}
		public virtual void EndMassSending()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("EndMassSending", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.EndMassSending();
		}
		/// <summary>
		/// The @ prefix lets the C# keyword char serve as the parameter name while keeping the COM
		/// parameter's name.
		/// </summary>
		public virtual BluetoothFrameworkX.BFKeyX CharToKey(System.String @char)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("CharToKey", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.CharToKey(@char);
		}
		public virtual System.String KeyToChar(BluetoothFrameworkX.BFKeyX key)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("KeyToChar", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.KeyToChar(key);
		}
		/// <summary>
		/// time and pause are Int16 values forwarded unchanged, and no delay is applied in this
		/// wrapper.
		/// </summary>
		public virtual void PushKey(BluetoothFrameworkX.BFKeyX key, System.Int16 time, System.Int16 pause)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("PushKey", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.PushKey(key, time, pause);
		}
		public virtual BluetoothFrameworkX.BFvCardsX ReadPhonebook()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ReadPhonebook", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.ReadPhonebook();
		}
		/// <summary>
		/// response is passed by ref, so whatever the COM method writes into it becomes visible in
		/// the caller's variable after the call returns.
		/// </summary>
		public virtual void ExecuteATCommand(System.String command, ref System.String response, System.Boolean needLF)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ExecuteATCommand", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.ExecuteATCommand(command, ref response, needLF);
		}
		/// <summary>
		/// size is passed by ref, so the caller's value goes in and any value the COM method
		/// assigns comes back. The data object is handed over as the same reference the caller
		/// holds.
		/// </summary>
		public virtual void Read(BluetoothFrameworkX.BFByteArrayX data, ref System.Int32 size, System.Boolean waitForData)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Read", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.Read(data, ref size, waitForData);
		}
		public virtual void Write(BluetoothFrameworkX.BFByteArrayX data)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Write", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.Write(data);
		}
		public virtual void WritePhonebook(BluetoothFrameworkX.BFvCardsX vCards)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("WritePhonebook", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.WritePhonebook(vCards);
		}
		/// <summary>
		/// AxHost calls this to connect COM events to the wrapper. The multicaster is built around
		/// this instance and must exist before it is handed to the ConnectionPointCookie. The
		/// cookie then subscribes it to IBFGSMModemClientXEvents on ocx. Any exception is
		/// swallowed: the control still works, but no events are raised, and cookie stays null.
		/// </summary>
		protected override void CreateSink()
		{	
			try
			{
				eventMulticaster = new AxBFGSMModemClientXEventMulticaster(this);
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(BluetoothFrameworkX.IBFGSMModemClientXEvents));
			}
			catch(Exception)
			{
			}
		}
		/// <summary>
		/// Breaks the connection made in CreateSink. If CreateSink failed, cookie is null and the
		/// resulting exception is swallowed by the empty catch, so teardown continues either way.
		/// </summary>
		protected override void DetachSink()
		{
			try
			{
			cookie.Disconnect();
			}
			catch(Exception)
			{
			}
		}
		/// <summary>
		/// GetOcx returns the underlying COM object, and the cast yields the typed interface used
		/// by every member. If the cast or the call throws, the exception is swallowed and ocx
		/// stays null. Every property and method then raises InvalidActiveXStateException.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try
			{
				ocx = (BluetoothFrameworkX.IBFGSMModemClientX) GetOcx();
			}
			catch(Exception)
			{
			}
		}
		/// <summary>
		/// Internal so the event sink can reach it. It invokes the subscribers stored by the OnNew
		/// accessors, passing sender and e through unchanged. With no subscribers, the null check
		/// makes this a no-op.
		/// </summary>
		internal void RaiseOnOnNew(System.Object sender, IBFGSMModemClientXEvents_OnNewEvent e)
		{
			if (onNewHandler != null)
			{
				onNewHandler(sender, e);
			}
		}
		/// <summary>
		/// Same pattern as RaiseOnOnNew, for the delegates added through OnProgress.
		/// </summary>
		internal void RaiseOnOnProgress(System.Object sender, IBFGSMModemClientXEvents_OnProgressEvent e)
		{
			if (onProgressHandler != null)
			{
				onProgressHandler(sender, e);
			}
		}
		internal void RaiseOnOnSendComplete(System.Object sender, IBFGSMModemClientXEvents_OnSendCompleteEvent e)
		{
			if (onSendCompleteHandler != null)
			{
				onSendCompleteHandler(sender, e);
			}
		}
		internal void RaiseOnOnSendStart(System.Object sender, IBFGSMModemClientXEvents_OnSendStartEvent e)
		{
			if (onSendStartHandler != null)
			{
				onSendStartHandler(sender, e);
			}
		}
		/// <summary>
		/// The sink supplies a plain EventArgs here, matching the EventHandler type of
		/// OnDisconnect.
		/// </summary>
		internal void RaiseOnOnDisconnect(System.Object sender, System.EventArgs e)
		{
			if (onDisconnectHandler != null)
			{
				onDisconnectHandler(sender, e);
			}
		}
		/// <summary>
		/// Like RaiseOnOnDisconnect, this forwards an EventArgs carrying no data, so subscribers
		/// must query the control to learn what arrived.
		/// </summary>
		internal void RaiseOnOnData(System.Object sender, System.EventArgs e)
		{
			if (onDataHandler != null)
			{
				onDataHandler(sender, e);
			}
		}
		internal void RaiseOnOnDown(System.Object sender, IBFGSMModemClientXEvents_OnDownEvent e)
		{
			if (onDownHandler != null)
			{
				onDownHandler(sender, e);
			}
		}
		internal void RaiseOnOnUp(System.Object sender, IBFGSMModemClientXEvents_OnUpEvent e)
		{
			if (onUpHandler != null)
			{
				onUpHandler(sender, e);
			}
		}
		/// <summary>
		/// The last of the forwarding methods: it invokes the delegates stored by the
		/// OnPhonebookProgress accessors, with the same null check.
		/// </summary>
		internal void RaiseOnOnPhonebookProgress(System.Object sender, IBFGSMModemClientXEvents_OnPhonebookProgressEvent e)
		{
			if (onPhonebookProgressHandler != null)
			{
				onPhonebookProgressHandler(sender, e);
			}
		}
	}
}
