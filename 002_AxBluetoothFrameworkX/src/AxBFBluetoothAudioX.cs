using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Diagnostics;

namespace AxBluetoothFrameworkX
{
  
  
  /// <summary>
  /// Wrapper Class for control BFBluetoothAudioX
  /// </summary>
  [AxHost.ClsidAttribute("{bfdc7f3f-9e05-4272-8d9d-429d513baedc}")]
  [System.ComponentModel.DesignTimeVisible(true)]
  public class AxBFBluetoothAudioX : System.Windows.Forms.AxHost
  {
    /// <summary>
    /// Stays null until AttachInterfaces succeeds. Every member below checks it first and throws
    /// InvalidActiveXStateException rather than calling through a null reference.
    /// </summary>
    private BluetoothFrameworkX.IBFBluetoothAudioX ocx = null;
    
    /// <summary>
    /// Held in a field so the sink object stays referenced for as long as the connection point
    /// holds it.
    /// </summary>
    AxBFBluetoothAudioXEventMulticaster eventMulticaster;
    /// <summary>
    /// Kept so DetachSink can disconnect the same connection point that CreateSink opened.
    /// </summary>
    AxHost.ConnectionPointCookie cookie;

    /// <summary>
    /// This CLSID string must match the ClsidAttribute on the class, because AxHost uses it to
    /// create the underlying ActiveX control.
    /// </summary>
    public AxBFBluetoothAudioX() : base("bfdc7f3f-9e05-4272-8d9d-429d513baedc")
    {
      // Routes the designer's About command to AboutBox. That call goes through ocx, so it throws
      // until the control has been created.
      this.SetAboutBoxDelegate(new AxHost.AboutBoxDelegate(AboutBox));
    }


    #region Properties

    /// <summary>
    ///  Gets or sets whether the device is connected. 
    /// </summary>
    /// <remarks>
    /// Active allows to Connect or disconnect. Setting it to True established a connection.
    /// Setting it to False closes an established connection.
    /// 
    /// *Examples:*
    /// 
    /// Basic (Sync version, not suitable for Windows Forms):
    /// 
    /// Private Sub Command1_Click()
    /// On Error GoTo errorhandler
    /// 'This line will connect us with a Bluetooth device
    /// BFBluetoothAudioX1.Active = true
    /// 'We are connected, now close the link
    /// BFBluetoothAudioX1.Active = false
    /// Exit Sub
    /// errorhandler:
    /// 'error occured, show a message
    /// MsgBox("Cannot connect to phone")
    /// End Sub
    /// 
    /// Private Sub Form_Load()
    /// 'Set the device address
    /// BFBluetoothAudioX1.Address = "00:0C:76:02:24:21" 
    /// End Sub
    /// 
    /// Advanced (Async version, suitable for Windows Forms):
    /// 
    /// Private Sub Command1_Click()
    /// BFBluetoothAudioX1.Active = True
    /// End Sub
    /// 
    /// Private Sub BFBluetoothAudioX1_OnConnect()
    /// 'Now we are connected
    /// MsgBox("Connected")
    /// 'Close the link
    /// BFBluetoothAudioX1.Active = False
    /// End Sub
    /// 
    /// Private Sub BFBluetoothAudioX1_OnError(ByVal Message As String)
    /// 'On error show a message
    /// MsgBox Message
    /// End Sub
    /// 
    /// Private Sub Form_Load()
    /// 'Set the device address
    /// BFBluetoothAudioX1.Address = "00:0C:76:02:24:21" 
    /// End Sub
    /// </remarks>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    [DispId(0x03)]
    public virtual bool Active
    {
      get
      {
        // Reading or writing any property before the control is created (for example, before the
        // form's handle exists) throws here. Callers should therefore set these values at runtime,
        // such as in Form_Load.
        if( ocx == null )
          throw new AxHost.InvalidActiveXStateException("Active", AxHost.ActiveXInvokeKind.PropertyGet);
        return ocx.Active;
      }
      set
      {
        if( ocx == null )
          throw new AxHost.InvalidActiveXStateException("Active", AxHost.ActiveXInvokeKind.PropertySet);

          // The value is forwarded unchanged. Connecting or disconnecting is done by the control,
          // and the examples above show its result coming back as events.
          ocx.Active = value;
      }
    }

    /// <summary>
    /// Gets or sets the address of the device that corresponds to the Radio. This property is read-only when Active is set to True.
    /// </summary>
    /// <remarks>
    /// Address is used to specify or get the address of the peer device (computer/phone). 
    /// It cannot be changed when a connection is established.
    /// 
    /// *Examples:*
    /// 
    /// Set the device address on the code:
    /// 
    /// <code>
    /// BFBluetoothAudioX1.Address = "00:0C:76:02:24:21"
    /// </code>
    /// Set the device address manually:
    /// 
    /// <img src="../img/address1_test.jpg" alt /> 
    /// </remarks>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(0x04)]
    public virtual string Address
    {
      get
      {
        if( ocx == null )
          throw new AxHost.InvalidActiveXStateException("Address", AxHost.ActiveXInvokeKind.PropertyGet);
        return ocx.Address;
      }
      set
      {
        if( ocx == null )
          throw new AxHost.InvalidActiveXStateException("Address", AxHost.ActiveXInvokeKind.PropertySet);

          // The wrapper does not check the address format or the connection state. Any rule about
          // when Address can change is up to the control.
          ocx.Address = value;
      }
    }

    /// <summary>
    /// Gets or sets whether it is required a authentication.
    /// </summary>
    /// <remarks>
    /// This property is used to specify that it is required to perform authentication before connect to a remote device.
    /// 
    /// *Examples:*
    /// 
    /// Basic (Sync version, not suitable for Windows Forms):
    /// 
    /// Private Sub Command1_Click()
    ///  
    ///  On Error GoTo errorhandler
    ///  'Set the authentication property    
    ///  BFObjectPushClientX1.Authentication = True
    ///  'This line will connect us with a Bluetooth device
    ///  BFObjectPushClientX1.Active = True
    ///  'We are connected, now close the link
    ///  BFObjectPushClientX1.Active = False
    ///  Exit Sub
    ///  
    ///  errorhandler:
    ///  'error occured, show a message
    ///  MsgBox ("Cannot connect to phone")
    ///  End Sub
    ///  
    ///  Private Sub Form_Load()
    ///  'Set the device address
    ///  BFObjectPushClientX1.Address = "00:07:61:F0:3D:83"
    ///  
    ///  ' Switch to the OBEX port
    ///  ' The client connects to port 15000
    ///  ' The server uses port 15001 
    ///  BFObjectPushClientX1.Transport = "Tcp"
    ///  BFObjectPushClientX1.Port = 15001
    ///  BFObjectPushClientX1.Protocol = "TcpIpObex"
    ///  
    ///  End Sub
    /// 
    /// Advanced (Async version, suitable for Windows Forms):
    /// 
    ///  Private Sub Command1_Click()
    ///  
    ///  'This line will connect us with a Bluetooth device
    ///  BFObjectPushClientX1.Active = True
    ///  
    ///  End Sub
    ///  
    ///  Private Sub BFObjectPushClientX1_OnConnect()
    ///  'Now we are connected
    ///  MsgBox ("Connected")
    ///  'Close the link
    ///  BFObjectPushClientX1.Active = False
    ///  End Sub
    ///  
    ///  Private Sub BFObjectPushClientX1_OnError(ByVal Message As String)
    ///  'On error show a message
    ///  MsgBox Message
    ///  End Sub
    ///  
    ///  Private Sub Form_Load()
    ///  'Set the device address
    ///  BFObjectPushClientX1.Address = "00:CC:93:78:C2:F2"
    ///  'Set the authentication property
    ///  BFObjectPushClientX1.Authentication = True
    ///  
    ///  End Sub
    /// </remarks>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(0x05)]
    public virtual bool Authentication
    {
      get
      {
        if( ocx == null )
          throw new AxHost.InvalidActiveXStateException("Authentication", AxHost.ActiveXInvokeKind.PropertyGet);
        return ocx.Authentication;
      }
      set
      {
        if( ocx == null )
          throw new AxHost.InvalidActiveXStateException("Authentication", AxHost.ActiveXInvokeKind.PropertySet);

          ocx.Authentication = value;
      }
    }

    /// <summary>
    /// Gets or sets whether it is required a cryptographic operations.
    /// </summary>
    /// <remarks>
    /// This property is used to specify that it is required to perform encryption before connect to a remote device.
    /// 
    /// *Examples:*
    /// 
    ///  Private Sub Command1_Click()
    ///   
    ///   'This line will connect us with a Bluetooth device
    ///   BFObjectPushClientX1.Active = True
    ///   
    ///  End Sub
    ///  
    ///  Private Sub BFObjectPushClientX1_OnConnect()
    ///  'Now we are connected
    ///  MsgBox ("Connected")
    ///  'Close the link
    ///  BFObjectPushClientX1.Active = False
    ///  End Sub
    ///  
    ///  Private Sub BFObjectPushClientX1_OnError(ByVal Message As String)
    ///  'On error show a message
    ///  MsgBox Message
    ///  End Sub
    ///  
    ///  Private Sub Form_Load()
    ///  'Set the device address
    ///  BFObjectPushClientX1.Address = "00:07:61:F0:3D:83"
    ///  
    ///  'Set the encryption property
    ///  BFObjectPushClientX1.Encryption = True
    ///  
    ///  'Switch to the OBEX port
    ///  'The client connects to port 15000
    ///  'The server uses port 15001
    ///  BFObjectPushClientX1.Transport="Tcp"
    ///  BFObjectPushClientX1.Port=15001
    ///  BFObjectPushClientX1.Protocol="TcpIpObex"
    ///  
    ///  End Sub
    /// </remarks>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(0x07)]
    public virtual bool Encryption
    {
      get
      {
        if( ocx == null )
          throw new AxHost.InvalidActiveXStateException("Encryption", AxHost.ActiveXInvokeKind.PropertyGet);
        return ocx.Encryption;
      }
      set
      {
        if( ocx == null )
          throw new AxHost.InvalidActiveXStateException("Encryption", AxHost.ActiveXInvokeKind.PropertySet);

          ocx.Encryption = value;
      }
    }

    /// <summary>
    /// Gets or sets the port used for the communication.
    /// </summary>
    /// <remarks>
    /// The port property is used to specify the port to be used in TCP/IP connections.
    /// Set it to -1 to use default port (this is the default behaviour).
    /// 
    /// *Examples:*
    /// 
    ///  Private Sub Form_Load()
    ///  'Set the device address
    ///  BFObjectPushClientX1.Address = "00:07:61:F0:3D:83"
    ///  
    ///  'Switch to the OBEX port
    ///  'The client connects to port 15000
    ///  'The server uses port 15001
    ///  BFObjectPushClientX1.Transport = "Tcp"
    ///  BFObjectPushClientX1.Port = 15001
    ///  BFObjectPushClientX1.Protocol = "TcpIpObex"
    ///  End Sub
    /// </remarks>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(0x08)]
    public virtual int Port
    {
      get
      {
        if( ocx == null )
          throw new AxHost.InvalidActiveXStateException("Port", AxHost.ActiveXInvokeKind.PropertyGet);
        return ocx.Port;
      }
      set
      {
        if( ocx == null )
          throw new AxHost.InvalidActiveXStateException("Port", AxHost.ActiveXInvokeKind.PropertySet);

          // No range check is done here, so -1 and out-of-range values reach the control
          // unchanged.
          ocx.Port = value;
      }
    }

    /// <summary>
    /// Gets or sets the name of the local service published in the SDP database.
    /// </summary>
    /// <remarks>
    /// The service property is used to specify the name of the local service to publish in the local SDP database.
    /// It supports a read operation to determine the name of the local service.
    /// Service can be used instead of specifying a ServiceUUID.
    /// 
    /// *Examples:*
    /// 
    ///  Set the name of the local service:
    ///  
    ///  Private Sub Form_Load()
    ///  'Set the address of the peer
    ///  BFBluetoothAudioX1.Address = "00:CC:93:78:C2:F2"
    ///  'Set the name of the service
    ///  BFBluetoothAudioX1.Service = "Enhanced Audio Cordless Wireless Service"
    ///  End Sub
    ///  
    ///  Obtain the name of the local service (when an event 'OnDeviceFound' has been received for example):
    ///  
    ///  Private Sub BFBluetoothAudioX1_OnStateChanged(ByVal State As BluetoothFrameworkX.ConnectionState)
    ///  'When we are connected, lets see what is the service selected
    ///  If State = 2 Then
    ///  MsgBox ("Service selected: " + BFBluetoothAudioX1.Service)
    ///  End If
    ///  End Sub
    /// 
    /// </remarks>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(0x09)]
    public virtual string Service
    {
      get
      {
        if( ocx == null )
          throw new AxHost.InvalidActiveXStateException("Service", AxHost.ActiveXInvokeKind.PropertyGet);
        return ocx.Service;
      }
      set
      {
        if( ocx == null )
          throw new AxHost.InvalidActiveXStateException("Service", AxHost.ActiveXInvokeKind.PropertySet);

          ocx.Service = value;
      }
    }

    /// <summary>
    /// Gets or sets the service universally unique identifier.
    /// </summary>
    /// <remarks>
    /// ServiceUUID should be used to specify the 128-bit longs number that corresponds to the service to use.
    /// Take note that the number should not be specified in some special format but
    /// as an hexadecimal number EXACTLY as returned by the Microsoft tool UUIDGEN.EXE,
    /// like: 08336f80e02211d4ae4d001083f9d215.
    /// 
    /// *Examples:*
    /// 
    ///  Place here the 128 bit UUID that corresponds with your service.
    ///  <code>
    ///  BFBluetoothAudioX1.ServiceUUID = "80c643edf882451e9cee16335b50cde4"
    ///  </code> 
    /// </remarks>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(0x23)]
    public virtual string ServiceUUID
    {
      get
      {
        if( ocx == null )
          throw new AxHost.InvalidActiveXStateException("ServiceUUID", AxHost.ActiveXInvokeKind.PropertyGet);
        return ocx.ServiceUUID;
      }
      set
      {
        if( ocx == null )
          throw new AxHost.InvalidActiveXStateException("ServiceUUID", AxHost.ActiveXInvokeKind.PropertySet);

          // Passed as given. The wrapper does not reformat it into the undelimited hexadecimal
          // form the remarks describe.
          ocx.ServiceUUID = value;
      }
    }

    /// <summary>
    /// Gets or sets the radio object that will be used to connect a communication channel.
    /// </summary>
    /// <remarks>
    /// The Radio property is used to specify the local radio that we will use to connect with the remote device.
    /// Using this property is usually unnecessary, since the default radio will be used when working with Bluetooth.
    /// The only situation when it's desirable to specify which radio will be used to operate is
    /// when a multiple Bluetooth interfaces are needed and they need to be specified explictly.
    /// For example if we have an internal interface and we connect a USB one, the use of this property
    /// is recommended to don't see unexpected behaviors.
    /// 
    /// *Examples:*
    /// 
    /// Read the local Bluetooth radio address:
    /// 
    ///  Private Sub Form_Load()
    ///  'Create a new BFBlueetoothRadioX object instance
    ///  Dim Radio As New BFBluetoothRadioX
    ///  'Obtain the Address of the local radio connected
    ///  MsgBox ("The local Bluetooth radio address is: " + Radio.Address)
    ///  End Sub
    ///  
    ///  Or explicitly specifiying the radio:
    ///  
    ///  Private Sub Form_Load()
    ///  'Create a new BFBluetoothRadioX object instance
    ///  Dim Radio As New BFBluetoothRadioX
    ///  'And use this radio explicitly
    ///  BFBluetoothAudioX1.Radio = Radio
    ///  End Sub
    /// </remarks>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(0x06)]
    public virtual BluetoothFrameworkX.BFBluetoothRadioX Radio
    {
      get
      {
        if( ocx == null )
          throw new AxHost.InvalidActiveXStateException("Radio", AxHost.ActiveXInvokeKind.PropertyGet);
        return ocx.Radio;
      }
      set
      {
        if( ocx == null )
          throw new AxHost.InvalidActiveXStateException("Radio", AxHost.ActiveXInvokeKind.PropertySet);

          // Passes the radio object reference itself to the control, and a null value is forwarded
          // as is.
          ocx.Radio = value;
      }
    }

    #endregion properties

    #region Methods

    /// <summary>
    /// Closes the communication channel.
    /// </summary>
    /// <remarks>
    /// The Close method is used to disconnect the object from the opened communication channels.
    /// 
    /// *Examples:*
    /// 
    /// Close the connection:
    /// 
    ///  Private Sub Command3_Click()
    ///  BFBluetoothAudioX1.Close
    ///  End Sub
    /// </remarks>
    public virtual void Close()
    {
      if( ocx == null )
        throw new AxHost.InvalidActiveXStateException("Close", AxHost.ActiveXInvokeKind.MethodInvoke);
      // Uses the same null guard as the properties, so calling Close before the control exists
      // throws instead of doing nothing.
      this.ocx.Close();
    }

    /// <summary>
    /// Open the communication channel (Creates the outgoing connection).
    /// </summary>
    /// <remarks>
    /// The Open method is used to connect the object with an opened communication channel.
    /// 
    /// *Examples:*
    /// 
    /// Performing a connection with a Serial Port service:
    /// 
    ///  Private Sub Command2_Click()
    ///  On Error GoTo errorhandler
    ///  BFBluetoothAudioX1.Open
    ///  
    ///  errorhandler:
    ///  MsgBox ("Cannot connect with the device")
    ///  
    ///  End Sub
    /// </remarks>
    public virtual void Open()
    {
      if( ocx == null )
        throw new AxHost.InvalidActiveXStateException("Open", AxHost.ActiveXInvokeKind.MethodInvoke);
      this.ocx.Open();
    }

    /// <summary>
    /// Shows the Bluetooth Framework X About Box.
    /// </summary>
    public virtual void AboutBox()
    {
      if( ocx == null )
        throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
      this.ocx.AboutBox();
    }


    #endregion methods

    #region sink

    /// <summary>
    /// AxHost calls this after AttachInterfaces. Any failure is only written to debug output, so
    /// the control stays usable but raises no events.
    /// </summary>
    protected override void CreateSink() 
    {
      try 
      {
        eventMulticaster = new AxBFBluetoothAudioXEventMulticaster(this);
        // The constructor throws if ocx is null or the control does not expose a connection point
        // for IBFBluetoothAudioXEvents. In that case cookie stays null.
        cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(BluetoothFrameworkX.IBFBluetoothAudioXEvents));
      } 
      catch(Exception ex) 
      {
        // Nothing is rethrown, so a form hosting this control still loads when event hookup fails.
        Debug.WriteLine(ex.ToString(), "Exception Creating Sink : ");  
      }
    }

    protected override void DetachSink() 
    {
      try 
      {
        // If CreateSink failed, cookie is null and the exception thrown here is caught and logged
        // below instead of escaping during teardown.
        cookie.Disconnect();
      } 
      catch (Exception ex) 
      {
        Debug.WriteLine(ex.ToString(), "Exception Detaching Sink : ");  
      }
    }

    protected override void AttachInterfaces() 
    {
      try 
      {
        // The cast fails if the created object does not implement IBFBluetoothAudioX. The
        // exception is swallowed, ocx stays null, and every member then throws
        // InvalidActiveXStateException.
        this.ocx = (BluetoothFrameworkX.IBFBluetoothAudioX) this.GetOcx();
      } 
      catch(Exception ex) 
      {
        // Only written to debug output, so a failed attach shows up later as
        // InvalidActiveXStateException from whichever member is used first.
        Debug.WriteLine(ex.ToString(), "Exception Attaching Interfaces : ");  
      }
    }

    #endregion



  }

  /// <summary>
  /// Delegate Class for the eventMulticaster of the Ocx   
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  public class AxBFBluetoothAudioXEventMulticaster : BluetoothFrameworkX.IBFBluetoothAudioXEvents
  {
    /// <summary>
    /// The only link back to the hosting wrapper. It is set once in the constructor and never
    /// replaced.
    /// </summary>
    private AxBFBluetoothAudioX parent;

    /// <summary>
    /// CreateSink builds one instance per wrapper and passes it to the connection point as the
    /// sink. It must implement IBFBluetoothAudioXEvents, or ConnectionPointCookie rejects it.
    /// </summary>
    public AxBFBluetoothAudioXEventMulticaster(AxBFBluetoothAudioX parent)
    {
      this.parent = parent;
    }
  }
}
