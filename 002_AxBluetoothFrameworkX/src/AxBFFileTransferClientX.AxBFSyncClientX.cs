/*
 * Wraps two ActiveX controls, a file-transfer client and a sync client, as Windows Forms controls
 * that can be placed on a form. Each AxHost subclass keeps the COM interface it gets in
 * AttachInterfaces, and every property and method forwards to it, throwing
 * InvalidActiveXStateException while it is null. CreateSink registers a multicaster with the
 * control's connection point, and DetachSink disconnects it. The multicaster receives COM events
 * and hands them to the wrapper's Raise methods, which fire the .NET events. OnProgress is the
 * only event that passes a value back: handlers can change its abort flag, and that change is
 * returned to the control.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Windows.Forms;
[assembly: System.Reflection.AssemblyVersion("5.22.0.0")]

namespace AxBluetoothFrameworkX{
	
	
	#region IBFFileTransferClientXEvents_OnProgressEvent 
	/// <summary>
	/// Event data for OnProgress, built by the multicaster from the COM callback's arguments. The
	/// fields are public and writable, so every handler on the event sees the same instance.
	/// </summary>
	public class IBFFileTransferClientXEvents_OnProgressEvent
	{
		public string aName;
		public int index;
		public int count;
		public int position;
		public int size;
		/// <summary>
		/// This is the only field whose change reaches the control. After the handlers return, the
		/// multicaster copies it into the callback's ref argument, so changes to the other fields
		/// are dropped.
		/// </summary>
		public bool abort;
		
		public IBFFileTransferClientXEvents_OnProgressEvent(string aName, int index, int count, int position, int size, bool abort)
		{
			this.aName = aName;
			this.index = index;
			this.count = count;
			this.position = position;
			this.size = size;
			this.abort = abort;
		}
	}
	#endregion

	#region AxBFFileTransferClientXEventMulticaster 
	/// <summary>
	/// ClassInterfaceType.None stops COM from generating a class interface, so the control reaches
	/// this object only through IBFFileTransferClientXEvents.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxBFFileTransferClientXEventMulticaster : BluetoothFrameworkX.IBFFileTransferClientXEvents
	{
		/// <summary>
		/// This is the wrapper whose Raise methods fire the .NET events. It is also passed as the
		/// sender, so handlers receive the control on the form rather than the COM object.
		/// </summary>
		private AxBFFileTransferClientX parent;

		public AxBFFileTransferClientXEventMulticaster(AxBFFileTransferClientX parent)
		{
			this.parent = parent;
		}
		/// <summary>
		/// Handlers run synchronously inside this call, before it returns to the control. For
		/// example, if the control passes abort=false and one handler sets e.abort=true, the
		/// control gets true back.
		/// </summary>
		public virtual  void OnProgress(string aName, int index, int count, int position, int size, ref bool abort)
		{
			IBFFileTransferClientXEvents_OnProgressEvent e = new IBFFileTransferClientXEvents_OnProgressEvent(aName, index, count, position, size, abort);
			parent.RaiseOnOnProgress(parent, e);
			// Without this copy-back, a handler's choice would stay in the event object and the
			// control would keep its original value.
			abort = e.abort;
		}

		/// <summary>
		/// A new empty EventArgs is created on each call, because this callback carries no data.
		/// </summary>
		public virtual  void OnDisconnect()
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnOnDisconnect(parent, e);
		}

		public virtual  void OnData()
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnOnData(parent, e);
		}
	}
	#endregion

	/// <summary>
	/// DefaultEvent makes the forms designer wire OnProgress when the control is double-clicked.
	/// The ClsidAttribute value must match the string passed to the base constructor.
	/// </summary>
	[DefaultEvent("OnProgress"),DesignTimeVisible(true)]
	[System.Windows.Forms.AxHost.ClsidAttribute("{5C7A5EAE-E397-43FB-86CF-C205F5182D26}")]
	public class AxBFFileTransferClientX : System.Windows.Forms.AxHost
	{
		// A cached copy of the wrapped object:
		private BluetoothFrameworkX.IBFFileTransferClientX ocx;

		// The multicaster that implements listeners:
		private AxBFFileTransferClientXEventMulticaster eventMulticaster = null;
		
		// The UCOMIConnectionPoint cookie for the connection:
		private System.Windows.Forms.AxHost.ConnectionPointCookie cookie = null;

		// Events:

		public event IBFFileTransferClientXEvents_OnProgressEventHandler OnProgress;
		public event EventHandler OnDisconnect;
		public event EventHandler OnData;
		/// <summary>
		/// AxHost uses this CLSID string to create the COM control. Both this string and the
		/// attribute above must name the same class.
		/// </summary>
		public AxBFFileTransferClientX() : base("5C7A5EAE-E397-43FB-86CF-C205F5182D26")
		{
			// Routes AxHost's about-box request to AboutBox below. That method throws if the
			// control has not been attached yet.
			SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
		}

		/// <summary>
		/// Every accessor in this class follows the same pattern: throw
		/// InvalidActiveXStateException, naming the member and the access kind, while ocx is null,
		/// otherwise pass the value straight through. Hidden serialization means the designer
		/// writes no code for these values, so set them at runtime once the control exists. The
		/// DispId must match the control's own dispatch ID for this member.
		/// </summary>
		[DispId(6), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual System.Int16 PacketSize
		{
			get
			{
				if (ocx == null)
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PacketSize",System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.PacketSize;
			}
			set
			{
				if (ocx == null)
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PacketSize",System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				ocx.PacketSize = value;
			}
		}

		/// <summary>
		/// Browsable(false) also hides this from the property grid, so Active can be reached only
		/// in code.
		/// </summary>
		[DispId(10), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public virtual System.Boolean Active
		{
			get
			{
				if (ocx == null)
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Active",System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.Active;
			}
			set
			{
				if (ocx == null)
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Active",System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				ocx.Active = value;
			}
		}

		[DispId(11), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual System.Int32 ReadBuffer
		{
			get
			{
				if (ocx == null)
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ReadBuffer",System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.ReadBuffer;
			}
			set
			{
				if (ocx == null)
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ReadBuffer",System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				ocx.ReadBuffer = value;
			}
		}

		[DispId(12), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual System.Int32 ReadTimeOut
		{
			get
			{
				if (ocx == null)
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ReadTimeOut",System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.ReadTimeOut;
			}
			set
			{
				if (ocx == null)
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ReadTimeOut",System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				ocx.ReadTimeOut = value;
			}
		}

		/// <summary>
		/// The value is read from and written to the control as is. This wrapper does no range
		/// check or conversion.
		/// </summary>
		[DispId(13), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual BluetoothFrameworkX.BFAPITransportX Transport
		{
			get
			{
				if (ocx == null)
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Transport",System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.Transport;
			}
			set
			{
				if (ocx == null)
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Transport",System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				ocx.Transport = value;
			}
		}

		[DispId(14), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual System.Int32 WriteBuffer
		{
			get
			{
				if (ocx == null)
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WriteBuffer",System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.WriteBuffer;
			}
			set
			{
				if (ocx == null)
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WriteBuffer",System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				ocx.WriteBuffer = value;
			}
		}

		[DispId(15), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual System.Int32 WriteTimeOut
		{
			get
			{
				if (ocx == null)
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WriteTimeOut",System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.WriteTimeOut;
			}
			set
			{
				if (ocx == null)
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WriteTimeOut",System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				ocx.WriteTimeOut = value;
			}
		}

		/// <summary>
		/// Get-only. Each read asks the control again and returns whatever object it gives back;
		/// the wrapper does not cache it.
		/// </summary>
		[DispId(41), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public virtual BluetoothFrameworkX.BFBluetoothClientTransportX BluetoothTransport
		{
			get
			{
				if (ocx == null)
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BluetoothTransport",System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.BluetoothTransport;
			}
		}

		[DispId(42), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public virtual BluetoothFrameworkX.BFCOMPortClientTransportX COMPortTransport
		{
			get
			{
				if (ocx == null)
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("COMPortTransport",System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.COMPortTransport;
			}
		}

		[DispId(43), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public virtual BluetoothFrameworkX.BFIrDAClientTransportX IrDATransport
		{
			get
			{
				if (ocx == null)
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IrDATransport",System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.IrDATransport;
			}
		}

		/// <summary>
		/// Read-only and 16-bit. Nothing in this class reads it after a call, so callers that need
		/// the error code must read it themselves.
		/// </summary>
		[DispId(2), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public virtual System.Int16 LastError
		{
			get
			{
				if (ocx == null)
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LastError",System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.LastError;
			}
		}

		[DispId(16), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual System.Int32 ConnectTimeOut
		{
			get
			{
				if (ocx == null)
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ConnectTimeOut",System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.ConnectTimeOut;
			}
			set
			{
				if (ocx == null)
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ConnectTimeOut",System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				ocx.ConnectTimeOut = value;
			}
		}

		[DispId(18), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual System.Boolean AutoDetect
		{
			get
			{
				if (ocx == null)
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AutoDetect",System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.AutoDetect;
			}
			set
			{
				if (ocx == null)
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AutoDetect",System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				ocx.AutoDetect = value;
			}
		}

		[DispId(19), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual System.Boolean UseActiveSync
		{
			get
			{
				if (ocx == null)
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UseActiveSync",System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.UseActiveSync;
			}
			set
			{
				if (ocx == null)
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UseActiveSync",System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				ocx.UseActiveSync = value;
			}
		}


		#region Explicit Interface Methods
		/// <summary>
		/// The methods in this region pass their arguments to the control unchanged. There are no
		/// null or empty checks here, so the control decides what such input means.
		/// </summary>
		public virtual void Delete(string fileName)
		{
			if (ocx == null)
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Delete",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.Delete(fileName);
		}

		/// <summary>
		/// Both strings go to the control as given. The wrapper does not resolve or validate paths.
		/// </summary>
		public virtual void LoadTo(string fileName, string dir)
		{
			if (ocx == null)
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LoadTo",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.LoadTo(fileName, dir);
		}

		public virtual void Put(string fileName)
		{
			if (ocx == null)
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Put",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.Put(fileName);
		}

		/// <summary>
		/// Passes the create flag through to the control as is.
		/// </summary>
		public virtual void SetPath(string dir, bool create)
		{
			if (ocx == null)
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetPath",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.SetPath(dir, create);
		}

		public virtual void Close()
		{
			if (ocx == null)
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Close",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.Close();
		}

		/// <summary>
		/// Open and OpenDevice are separate calls on the control. The wrapper imposes no order
		/// between them and Close, so any required order is the control's.
		/// </summary>
		public virtual void Open()
		{
			if (ocx == null)
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Open",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.Open();
		}

		public virtual void OpenDevice()
		{
			if (ocx == null)
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OpenDevice",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.OpenDevice();
		}

		/// <summary>
		/// Runs either when called directly or through the delegate set in the constructor. In both
		/// cases it throws if ocx is still null.
		/// </summary>
		public virtual void AboutBox()
		{
			if (ocx == null)
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.AboutBox();
		}

		/// <summary>
		/// Returns the collection object the control produces, without copying or wrapping it.
		/// </summary>
		public virtual BluetoothFrameworkX.BFFilesX Dir()
		{
			if (ocx == null)
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Dir",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.Dir();
		}

		/// <summary>
		/// The caller supplies the aObject instance, and it is handed to the control as is.
		/// </summary>
		public virtual void Get(string fileName, BluetoothFrameworkX.BFByteArrayX aObject)
		{
			if (ocx == null)
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Get",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.Get(fileName, aObject);
		}
		#endregion


		#region Creating and hooking up the event multicaster
		/// <summary>
		/// Needs ocx to be set already, because the cookie is created against it. Any failure,
		/// including a null ocx, goes to Debug.Fail, and the control then runs with no event
		/// connection.
		/// </summary>
		protected override void CreateSink() 
		{ 
			try 
			{ 
				// Create an instance of the event multicaster:
				eventMulticaster = new AxBFFileTransferClientXEventMulticaster(this);

				// Hook up the multicaster to receive events from the control:
				cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(BluetoothFrameworkX.IBFFileTransferClientXEvents));
			}
			catch (Exception e)
			{ 
				// Debug.Fail is compiled out of release builds. There, a failed hookup is silent
				// and none of the three events ever fires.
				System.Diagnostics.Debug.Fail(e.ToString()); 
			} 
		} 
 
				/// <summary>
				/// Uses the cookie saved by CreateSink to unregister the multicaster, so this must
				/// run after CreateSink. Any exception is sent to Debug.Fail and not rethrown.
				/// </summary>
				protected override void DetachSink() 
		{ 
			try 
			{ 
				cookie.Disconnect(); 
			} 
			catch (Exception e) 
			{ 
				System.Diagnostics.Debug.Fail(e.ToString()); 
			} 
		} 

		/// <summary>
		/// Casts the object from GetOcx to the file-transfer interface. If the cast fails, ocx
		/// stays null and every property and method above throws InvalidActiveXStateException.
		/// </summary>
		protected override void AttachInterfaces() 
		{ 
			try 
			{ 
				ocx = (BluetoothFrameworkX.IBFFileTransferClientX) GetOcx(); 
			} 
			catch (Exception e) 
			{ 
				System.Diagnostics.Debug.Fail(e.ToString()); 
			} 
		} 
		#endregion

		#region EventSinkHelper firing event wrappers

		/// <summary>
		/// Internal so that only the multicaster fires it. The null check skips the call when no
		/// handler is attached, and in that case e.abort keeps the value the control passed in.
		/// </summary>
		internal void RaiseOnOnProgress(object sender, IBFFileTransferClientXEvents_OnProgressEvent e)
		{	
			if (OnProgress != null) 
				OnProgress(sender, e);
		}

		/// <summary>
		/// Fires only if at least one handler is subscribed. Otherwise the callback is dropped.
		/// </summary>
		internal void RaiseOnOnDisconnect(object sender, EventArgs e)
		{	
			if (OnDisconnect != null) 
				OnDisconnect(sender, e);
		}

		/// <summary>
		/// Same as the disconnect wrapper: nothing happens without a subscriber.
		/// </summary>
		internal void RaiseOnOnData(object sender, EventArgs e)
		{	
			if (OnData != null) 
				OnData(sender, e);
		}
		#endregion
	}

	/// <summary>
	/// Same wrapper pattern as the file-transfer class, for the sync client's CLSID and interface.
	/// The DispIds differ between the two classes, so do not copy an attribute from one class to
	/// the other.
	/// </summary>
	[DefaultEvent("OnProgress"),DesignTimeVisible(true)]
	[System.Windows.Forms.AxHost.ClsidAttribute("{2089B1A4-DDD2-427D-BB01-D79F129C4668}")]
	public class AxBFSyncClientX : System.Windows.Forms.AxHost
	{
		// A cached copy of the wrapped object:
		private BluetoothFrameworkX.IBFSyncClientX ocx;

		// The multicaster that implements listeners:
		private AxBFSyncClientXEventMulticaster eventMulticaster = null;
		
		// The UCOMIConnectionPoint cookie for the connection:
		private System.Windows.Forms.AxHost.ConnectionPointCookie cookie = null;

		// Events:

		public event IBFSyncClientXEvents_OnProgressEventHandler OnProgress;
		public event EventHandler OnDisconnect;
		public event EventHandler OnData;
		/// <summary>
		/// This CLSID string must match the ClsidAttribute on the class, or AxHost creates a
		/// different control than the attribute declares.
		/// </summary>
		public AxBFSyncClientX() : base("2089B1A4-DDD2-427D-BB01-D79F129C4668")
		{
			SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
		}

		/// <summary>
		/// DispId 3 here, while the file-transfer class uses 6 for PacketSize. Each ID belongs to
		/// its own control's interface.
		/// </summary>
		[DispId(3), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual System.Int16 PacketSize
		{
			get
			{
				if (ocx == null)
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PacketSize",System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.PacketSize;
			}
			set
			{
				if (ocx == null)
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PacketSize",System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				ocx.PacketSize = value;
			}
		}

		/// <summary>
		/// Hidden from both the property grid and designer serialization, so Active can be set only
		/// in code.
		/// </summary>
		[DispId(7), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public virtual System.Boolean Active
		{
			get
			{
				if (ocx == null)
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Active",System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.Active;
			}
			set
			{
				if (ocx == null)
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Active",System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				ocx.Active = value;
			}
		}

		[DispId(8), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual System.Int32 ReadBuffer
		{
			get
			{
				if (ocx == null)
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ReadBuffer",System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.ReadBuffer;
			}
			set
			{
				if (ocx == null)
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ReadBuffer",System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				ocx.ReadBuffer = value;
			}
		}

		[DispId(9), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual System.Int32 ReadTimeOut
		{
			get
			{
				if (ocx == null)
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ReadTimeOut",System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.ReadTimeOut;
			}
			set
			{
				if (ocx == null)
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ReadTimeOut",System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				ocx.ReadTimeOut = value;
			}
		}

		/// <summary>
		/// Passed through unchanged, as in the file-transfer class, but under this control's DispId
		/// 10.
		/// </summary>
		[DispId(10), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual BluetoothFrameworkX.BFAPITransportX Transport
		{
			get
			{
				if (ocx == null)
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Transport",System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.Transport;
			}
			set
			{
				if (ocx == null)
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Transport",System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				ocx.Transport = value;
			}
		}

		[DispId(11), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual System.Int32 WriteBuffer
		{
			get
			{
				if (ocx == null)
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WriteBuffer",System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.WriteBuffer;
			}
			set
			{
				if (ocx == null)
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WriteBuffer",System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				ocx.WriteBuffer = value;
			}
		}

		[DispId(12), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual System.Int32 WriteTimeOut
		{
			get
			{
				if (ocx == null)
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WriteTimeOut",System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.WriteTimeOut;
			}
			set
			{
				if (ocx == null)
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WriteTimeOut",System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				ocx.WriteTimeOut = value;
			}
		}

		/// <summary>
		/// Get-only. This returns the control's transport object on each read and is not cached
		/// here.
		/// </summary>
		[DispId(37), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public virtual BluetoothFrameworkX.BFBluetoothClientTransportX BluetoothTransport
		{
			get
			{
				if (ocx == null)
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BluetoothTransport",System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.BluetoothTransport;
			}
		}

		[DispId(38), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public virtual BluetoothFrameworkX.BFCOMPortClientTransportX COMPortTransport
		{
			get
			{
				if (ocx == null)
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("COMPortTransport",System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.COMPortTransport;
			}
		}

		[DispId(39), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public virtual BluetoothFrameworkX.BFIrDAClientTransportX IrDATransport
		{
			get
			{
				if (ocx == null)
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IrDATransport",System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.IrDATransport;
			}
		}

		/// <summary>
		/// Read-only 16-bit error code. No method in this class checks it after forwarding a call.
		/// </summary>
		[DispId(1), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public virtual System.Int16 LastError
		{
			get
			{
				if (ocx == null)
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LastError",System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.LastError;
			}
		}

		[DispId(2), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual System.Int32 ConnectTimeOut
		{
			get
			{
				if (ocx == null)
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ConnectTimeOut",System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.ConnectTimeOut;
			}
			set
			{
				if (ocx == null)
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ConnectTimeOut",System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				ocx.ConnectTimeOut = value;
			}
		}


		#region Explicit Interface Methods
		/// <summary>
		/// Like the file-transfer client, this class adds no ordering between Open, OpenDevice and
		/// Close. Any sequence the control requires must be kept by the caller.
		/// </summary>
		public virtual void Close()
		{
			if (ocx == null)
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Close",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.Close();
		}

		public virtual void Open()
		{
			if (ocx == null)
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Open",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.Open();
		}

		public virtual void OpenDevice()
		{
			if (ocx == null)
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OpenDevice",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.OpenDevice();
		}

		public virtual void AboutBox()
		{
			if (ocx == null)
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.AboutBox();
		}

		/// <summary>
		/// The object-type value and the file name go to the control unchanged. There is no null
		/// check on fileName here.
		/// </summary>
		public virtual void ReadObject(BluetoothFrameworkX.BFSyncObjectTypeX aObject, string fileName)
		{
			if (ocx == null)
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ReadObject",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.ReadObject(aObject, fileName);
		}

		/// <summary>
		/// Mirrors ReadObject: the same argument types are forwarded as is, and any failure comes
		/// from the control.
		/// </summary>
		public virtual void WriteObject(BluetoothFrameworkX.BFSyncObjectTypeX aObject, string fileName)
		{
			if (ocx == null)
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WriteObject",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.WriteObject(aObject, fileName);
		}
		#endregion


		#region Creating and hooking up the event multicaster
		/// <summary>
		/// Builds the sync multicaster with this wrapper as its parent and connects it on
		/// IBFSyncClientXEvents. Like the other CreateSink, it needs ocx set first and reports
		/// failures only through Debug.Fail.
		/// </summary>
		protected override void CreateSink() 
		{ 
			try 
			{ 
				// Create an instance of the event multicaster:
				eventMulticaster = new AxBFSyncClientXEventMulticaster(this);

				// Hook up the multicaster to receive events from the control:
				cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(BluetoothFrameworkX.IBFSyncClientXEvents));
			}
			catch (Exception e)
			{ 
				System.Diagnostics.Debug.Fail(e.ToString()); 
			} 
		} 
 
				/// <summary>
				/// Must follow a successful CreateSink, because it disconnects the cookie created
				/// there. Errors are swallowed after Debug.Fail.
				/// </summary>
				protected override void DetachSink() 
		{ 
			try 
			{ 
				cookie.Disconnect(); 
			} 
			catch (Exception e) 
			{ 
				System.Diagnostics.Debug.Fail(e.ToString()); 
			} 
		} 

		/// <summary>
		/// A failed cast leaves ocx null, so every later member call throws
		/// InvalidActiveXStateException rather than reaching the control.
		/// </summary>
		protected override void AttachInterfaces() 
		{ 
			try 
			{ 
				ocx = (BluetoothFrameworkX.IBFSyncClientX) GetOcx(); 
			} 
			catch (Exception e) 
			{ 
				System.Diagnostics.Debug.Fail(e.ToString()); 
			} 
		} 
		#endregion

		#region EventSinkHelper firing event wrappers

		/// <summary>
		/// The argument type here is the sync client's own progress event class, not the
		/// file-transfer one. Handlers for the two controls' OnProgress events are therefore not
		/// interchangeable.
		/// </summary>
		internal void RaiseOnOnProgress(object sender, IBFSyncClientXEvents_OnProgressEvent e)
		{	
			if (OnProgress != null) 
				OnProgress(sender, e);
		}

		/// <summary>
		/// Raised only when a handler is attached. The sender is whatever the caller passes.
		/// </summary>
		internal void RaiseOnOnDisconnect(object sender, EventArgs e)
		{	
			if (OnDisconnect != null) 
				OnDisconnect(sender, e);
		}

		/// <summary>
		/// Same null-guarded pattern. When nothing is subscribed, the data notification is dropped.
		/// </summary>
		internal void RaiseOnOnData(object sender, EventArgs e)
		{	
			if (OnData != null) 
				OnData(sender, e);
		}
		#endregion
	}
}
