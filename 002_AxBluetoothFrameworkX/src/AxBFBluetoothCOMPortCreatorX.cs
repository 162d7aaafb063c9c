/*
 * Wraps an ActiveX control so a Windows Forms form can host it. The AxHost base creates the COM
 * object from the class id, AttachInterfaces casts it to the typed interface kept in ocx, and
 * every property and method then forwards its call to ocx. Until that cast succeeds ocx stays
 * null, and each member throws InvalidActiveXStateException instead of forwarding. CreateSink
 * registers a sink object with the control's event connection point and DetachSink breaks that
 * link. This wrapper declares no managed events of its own.
 */
namespace AxBluetoothFrameworkX
{
	/// <summary>
	/// The class id in this attribute and the string passed to the base constructor must name the
	/// same COM class; AxHost uses the constructor's string to create the control instance.
	/// </summary>
	[System.Windows.Forms.AxHost.ClsidAttribute("{e7d6af04-1ad1-4621-b6cf-68b836546f9a}")]
	[System.ComponentModel.DesignTimeVisible(true)]
	public class AxBFBluetoothCOMPortCreatorX : System.Windows.Forms.AxHost
	{
		/// <summary>
		/// Typed view of the hosted COM object; null until AttachInterfaces succeeds, and every
		/// forwarding member checks it first.
		/// </summary>
		private BluetoothFrameworkX.IBFBluetoothCOMPortCreatorX ocx;
		/// <summary>
		/// Sink object handed to the connection point; it must stay referenced for as long as the
		/// advise is in place.
		/// </summary>
		private AxBFBluetoothCOMPortCreatorXEventMulticaster eventMulticaster;
		/// <summary>
		/// Handle for the event connection made in CreateSink; DetachSink uses it to disconnect the
		/// sink.
		/// </summary>
		private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

		/// <summary>
		/// Passing the class id to AxHost is what lets the base create the underlying control when
		/// the handle is created.
		/// </summary>
		public AxBFBluetoothCOMPortCreatorX() : base("e7d6af04-1ad1-4621-b6cf-68b836546f9a")
		{
			// Routes the host's About box request to AboutBox, which forwards to the control and
			// throws if the control is not yet attached.
			SetAboutBoxDelegate(new System.Windows.Forms.AxHost.AboutBoxDelegate(AboutBox));
		}

		#region Property Access

		/// <summary>
		/// The DispId matches the COM dispatch id. Browsable(false) hides the property from the
		/// property grid, and Hidden keeps the designer from writing its value into generated form
		/// code.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual bool Active
		{
			get
			{
				// Same guard as in every member: reading or writing before AttachInterfaces has
				// set ocx raises InvalidActiveXStateException tagged with the member name and
				// access kind (get, set or invoke).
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
		/// Read-only here: only a getter is exposed, so the COM port number can only be read back
		/// from the control.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual short COMNumber
		{
			get
			{
				if(ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("COMNumber", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.COMNumber;
			}
		}

		/// <summary>
		/// No Browsable attribute, so unlike Active this property still appears in the property
		/// grid, but the designer does not serialize it.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.Runtime.InteropServices.DispId(6)]
		public virtual string Address
		{
			get
			{
				if(ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Address", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Address;
			}
			set
			{
				if(ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Address", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Address = value;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.Runtime.InteropServices.DispId(7)]
		public virtual bool Authentication
		{
			get
			{
				if(ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Authentication", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Authentication;
			}
			set
			{
				if(ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Authentication", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Authentication = value;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.Runtime.InteropServices.DispId(8)]
		public virtual bool Encryption
		{
			get
			{
				if(ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Encryption", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Encryption;
			}
			set
			{
				if(ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Encryption", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Encryption = value;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.Runtime.InteropServices.DispId(9)]
		public virtual int Port
		{
			get
			{
				if(ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Port", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Port;
			}
			set
			{
				if(ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Port", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Port = value;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.Runtime.InteropServices.DispId(10)]
		public virtual string Service
		{
			get
			{
				if(ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Service", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Service;
			}
			set
			{
				if(ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Service", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Service = value;
			}
		}

		/// <summary>
		/// Carries dispatch id 3, lower than the other properties; the ids follow the control's
		/// dispatch interface, not their order in this file.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.Runtime.InteropServices.DispId(3)]
		public virtual string ServiceUUID
		{
			get
			{
				if(ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ServiceUUID", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ServiceUUID;
			}
			set
			{
				if(ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ServiceUUID", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ServiceUUID = value;
			}
		}

		
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.Runtime.InteropServices.DispId(11)]
		public virtual bool AutoDetect
		{
			get
			{
				if(ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AutoDetect", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.AutoDetect;
			}
			set
			{
				if(ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AutoDetect", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.AutoDetect = value;
			}
		}

		/// <summary>
		/// Passes the framework's radio object straight through; the wrapper neither copies nor
		/// checks the value it sets or returns.
		/// </summary>
		[System.Runtime.InteropServices.DispId(12)]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual BluetoothFrameworkX.BFBluetoothRadioX Radio
		{
			get
			{
				if(ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Radio", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Radio;
			}
			set
			{
				if(ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Radio", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Radio = value;
			}
		}

		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.Runtime.InteropServices.DispId(13)]
		public virtual BluetoothFrameworkX.BFBluetoothDeviceX Device
		{
			get
			{
				if(ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Device", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Device;
			}
			set
			{
				if(ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Device", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Device = value;
			}
		}
		#endregion

		#region Method Access

		/// <summary>
		/// Forwards to the control with the same null guard as the properties.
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
		/// Forwards to the control; anything the COM call throws reaches the caller unchanged.
		/// </summary>
		public virtual void Open()
		{
			if(ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Open", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.Open();
		}

		/// <summary>
		/// Also registered as the About box delegate in the constructor, so the host's About
		/// request ends up here.
		/// </summary>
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
		/// AxHost calls this after AttachInterfaces, so ocx is already set when the connection
		/// point is looked up. Any failure is swallowed: cookie then stays null and the control
		/// simply raises no events to managed code.
		/// </summary>
		protected override void CreateSink()
		{
			try
			{
				eventMulticaster = new AxBFBluetoothCOMPortCreatorXEventMulticaster(this);
				// Advises the sink on the connection point for the control's event interface; the
				// cookie records this link so it can be undone later.
				cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(BluetoothFrameworkX.IBFBluetoothCOMPortCreatorXEvents));
			}
			catch(System.Exception)
			{
			}
		}

		/// <summary>
		/// AxHost calls this when the control is being torn down. If CreateSink failed, cookie is
		/// null, and the resulting exception is swallowed by the catch.
		/// </summary>
		protected override void DetachSink()
		{
			try
			{
				// Unadvises the sink so the control no longer calls into it.
				cookie.Disconnect();
			}
			catch(System.Exception)
			{
			}
		}

		/// <summary>
		/// A failed cast or creation is swallowed, which leaves ocx null, so every later member
		/// call throws InvalidActiveXStateException instead of failing here.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try
			{
				// GetOcx returns the COM object that AxHost created; the cast gives typed access
				// to the members the properties forward to.
				ocx = (BluetoothFrameworkX.IBFBluetoothCOMPortCreatorX) GetOcx();
			}
			catch(System.Exception)
			{
			}
		}
	}

	/// <summary>
	/// ClassInterfaceType.None means COM sees only the implemented event interface, not a generated
	/// class interface.
	/// </summary>
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class AxBFBluetoothCOMPortCreatorXEventMulticaster : BluetoothFrameworkX.IBFBluetoothCOMPortCreatorXEvents
	{
		private AxBFBluetoothCOMPortCreatorX parent;

		/// <summary>
		/// Keeps a reference to the owning wrapper that created it in CreateSink.
		/// </summary>
		public AxBFBluetoothCOMPortCreatorXEventMulticaster(AxBFBluetoothCOMPortCreatorX parent)
		{
			this.parent = parent;
		}
	}
}
