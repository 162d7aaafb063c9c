namespace BluetoothFrameworkX
{
    using System.Runtime.InteropServices;


    /// <summary>
    /// Library-wide queries, such as which transports and stacks are present, plus service
    /// enumeration and helper conversions. The ComSourceInterfaces string is a null-separated list
    /// closed by a double null, so here it names one event source interface.
    /// ClassInterfaceType.None means members are reached only through the interfaces listed after
    /// the colon.
    /// </summary>
    [ComImport, Guid("12D197DA-0F5B-4A1B-9F7F-0FCBD4F7E12C"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("BluetoothFrameworkX.IBFAPIInfoXEvents\0\0")]
    public class BFAPIInfoXClass : IBFAPIInfoX, BFAPIInfoX, IBFAPIInfoXEvents_Event
    {

        /// <summary>
        /// The transport goes over as the enum's integer ordinal, so atIrDA reaches the COM side as
        /// 1.
        /// </summary>
        [DispId(1)]
        virtual public extern void CheckTransport([In] BFAPITransportX ATransport);
        /// <summary>
        /// -552 is the standard OLE dispatch id for an about box, which is why every control here
        /// that has one uses it.
        /// </summary>
        [DispId(-552)]
        virtual public extern void AboutBox();
        /// <summary>
        /// Address and the result cross as BSTR and interface pointers. Radio is passed as an
        /// interface, so the caller's radio object itself is shared with the COM side.
        /// </summary>
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        virtual public extern BFBluetoothServicesX EnumServices([In, MarshalAs(UnmanagedType.BStr)] string Address, [In] bool Fast, [In, MarshalAs(UnmanagedType.Interface)] BFBluetoothRadioX Radio);
        [DispId(7)]
        virtual public extern bool CompareGUIDs([In, MarshalAs(UnmanagedType.BStr)] string GUID1, [In, MarshalAs(UnmanagedType.BStr)] string GUID2);
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.BStr)]
        virtual public extern string BoolToStr([In] bool BoolVal);
        [DispId(9)]
        virtual public extern void Redetect();
        /// <summary>
        /// The struct is returned by value, so changing a field on the result changes only the
        /// local copy and is never sent back.
        /// </summary>
        [DispId(2)]
        virtual public extern BFBluetoothAPIsX BluetoothAPIs { get; }
        /// <summary>
        /// Dispatch ids need not follow declaration order; late-bound calls bind by the number, so
        /// changing 28 would break that binding even though the neighbours are 2 to 10.
        /// </summary>
        [DispId(28)]
        virtual public extern BFAPITransportsX Transports { get; }
        [DispId(3)]
        virtual public extern bool HasBluetooth { get; }
        [DispId(4)]
        virtual public extern bool HasIrDA { get; }
        [DispId(5)]
        virtual public extern bool HasSerial { get; }
        [DispId(10)]
        virtual public extern bool ActiveSync { get; }
    }
    
    /// <summary>
    /// The ordinal order here is not the field order of BFAPITransportsX: atIrDA is 1 but IrDA is
    /// that struct's third field. A value of this enum can't be used as a field index there.
    /// </summary>
    [Guid("935780C7-097D-4EC4-B66E-235573AA3D07")]
    public enum BFAPITransportX
    {
        atBluetooth = 0,
        atIrDA = 1,
        atCOM = 2
    }
    /// <summary>
    /// Pack = 2 with three shorts gives a 6-byte block with no padding. Fields are read in
    /// declaration order, so reordering them would swap the flags.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 2), Guid("61D2639B-B136-4419-95B7-15529454A9A5")]
    public struct BFAPITransportsX
    {
        public short Bluetooth;
        public short COMPort;
        public short IrDA;
    }
    /// <summary>
    /// Six shorts under Pack = 2 give 12 bytes. Field order matches the ordinals of BFAddressTypeX,
    /// so atParcel (3) lines up with the fourth field, Parcel.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 2), Guid("C15D7220-0E68-4DA0-9968-B61229D77D95")]
    public struct BFAddressAttributesX
    {
        public short Domestic;
        public short International;
        public short Postal;
        public short Parcel;
        public short Home;
        public short Work;
    }
    [Guid("EDD739A6-B956-487B-A062-108873409794")]
    public enum BFAddressTypeX
    {
        atDomestic = 0,
        atInternational = 1,
        atPostal = 2,
        atParcel = 3,
        atHome = 4,
        atWork = 5
    }
    /// <summary>
    /// Open and Close bracket the object's active period. PIN requests arrive as the OnPINRequest
    /// event through the source interface named in ComSourceInterfaces.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl), Guid("EB08EDF5-B847-4404-BD1B-82C9C5B063CF"), ComSourceInterfaces("BluetoothFrameworkX.IBFAuthenticatorXEvents\0\0")]
    public class BFAuthenticatorXClass : IBFAuthenticatorX, BFAuthenticatorX, IBFAuthenticatorXEvents_Event
    {
        [DispId(1)]
        virtual public extern void Close();
        [DispId(2)]
        virtual public extern void Open();
        [DispId(-552)]
        virtual public extern void AboutBox();
        /// <summary>
        /// Adding a handler goes through the COM connection point of the events interface, so the
        /// COM object can call back into managed code.
        /// </summary>
        virtual public extern event IBFAuthenticatorXEvents_OnPINRequestEventHandler OnPINRequest;
    }
    /// <summary>
    /// Pack = 4: the enum field takes 4 bytes and the short takes 2, and the block is padded to 8
    /// bytes. Changing the pack or the field types would shift Percent.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4), Guid("D0DBD192-53DA-4644-8437-E580E514CD26")]
    public struct BFBatteryChargeX
    {
        public BFPowerSupplyX PowerSupply;
        public short Percent;
    }
    /// <summary>
    /// Members are ordinals, not rates: br9600 reaches the COM side as 6, and br256000 as 14.
    /// </summary>
    [Guid("AC1AA137-F981-45A5-9D28-849EF57472C6")]
    public enum BFBaudRateX
    {
        br110 = 0,
        br300 = 1,
        br600 = 2,
        br1200 = 3,
        br2400 = 4,
        br4800 = 5,
        br9600 = 6,
        br14400 = 7,
        br19200 = 8,
        br38400 = 9,
        br56000 = 10,
        br57600 = 11,
        br115200 = 12,
        br128000 = 13,
        br256000 = 14
    }
    /// <summary>
    /// The COM side receives the ordinal. The flag struct BFBluetoothAPIsX lists these members in
    /// another order, so value 1 matches its fourth field, not its second.
    /// </summary>
    [Guid("F014FC09-EC13-4B5C-8A97-06091D729977")]
    public enum BFBluetoothAPIX
    {
        baBlueSoleil = 0,
        baWinSock = 1,
        baWidComm = 2,
        baToshiba = 3
    }
    /// <summary>
    /// Four shorts, 8 bytes under Pack = 2. The field order differs from the BFBluetoothAPIX
    /// ordinals (0, 3, 2, 1 down the fields), so read each flag by name.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 2), Guid("F8BEFB79-3EB0-4FD4-AE1E-2F563BB07109")]
    public struct BFBluetoothAPIsX
    {
        public short baBlueSoleil;
        public short baToshiba;
        public short baWidComm;
        public short baWinSock;
    }

    /// <summary>
    /// Connection-style object: set Address, Port or Service details and the Radio, then call Open
    /// or set Active. Events come through the named source interface.
    /// </summary>
    [ComImport, Guid("BFDC7F3F-9E05-4272-8D9D-429D513BAEDC"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("BluetoothFrameworkX.IBFBluetoothAudioXEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    public class BFBluetoothAudioXClass : IBFBluetoothAudioX, BFBluetoothAudioX, IBFBluetoothAudioXEvents_Event
    {
        [DispId(1)]
        virtual public extern void Close();
        [DispId(2)]
        virtual public extern void Open();
        [DispId(-552)]
        virtual public extern void AboutBox();
        [DispId(3)]
        virtual public extern bool Active { get; set; }
        [DispId(4)]
        virtual public extern string Address { get; set; }
        [DispId(5)]
        virtual public extern bool Authentication { get; set; }
        [DispId(7)]
        virtual public extern bool Encryption { get; set; }
        [DispId(8)]
        virtual public extern int Port { get; set; }
        [DispId(9)]
        virtual public extern string Service { get; set; }
        /// <summary>
        /// ServiceUUID uses dispatch id 35, outside the 1 to 9 range of its neighbours; late
        /// binding depends on that exact number.
        /// </summary>
        [DispId(35)]
        virtual public extern string ServiceUUID { get; set; }
        [DispId(6)]
        virtual public extern BFBluetoothRadioX Radio { get; set; }
    }
    /// <summary>
    /// Sets up a serial port over a Bluetooth link. Connection settings and Open/Close follow the
    /// same shape as the audio class, and the result is read back through COMNumber.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("E7D6AF04-1AD1-4621-B6CF-68B836546F9A"), ComSourceInterfaces("BluetoothFrameworkX.IBFBluetoothCOMPortCreatorXEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    public class BFBluetoothCOMPortCreatorXClass : IBFBluetoothCOMPortCreatorX, BFBluetoothCOMPortCreatorX, IBFBluetoothCOMPortCreatorXEvents_Event
    {
        [DispId(1)]
        virtual public extern void Close();
        [DispId(2)]
        virtual public extern void Open();
        [DispId(-552)]
        virtual public extern void AboutBox();
        [DispId(4)]
        virtual public extern bool Active { get; set; }
        /// <summary>
        /// Has a getter only, so callers can't assign the port number here.
        /// </summary>
        [DispId(5)]
        virtual public extern short COMNumber { get; }
        [DispId(6)]
        virtual public extern string Address { get; set; }
        [DispId(7)]
        virtual public extern bool Authentication { get; set; }
        [DispId(8)]
        virtual public extern bool Encryption { get; set; }
        [DispId(9)]
        virtual public extern int Port { get; set; }
        [DispId(10)]
        virtual public extern string Service { get; set; }
        [DispId(3)]
        virtual public extern string ServiceUUID { get; set; }
        [DispId(11)]
        virtual public extern bool AutoDetect { get; set; }
        [DispId(12)]
        virtual public extern BFBluetoothRadioX Radio { get; set; }
        [DispId(13)]
        virtual public extern BFBluetoothDeviceX Device { get; set; }
    }
    /// <summary>
    /// Unlike most classes in this namespace, it has no ComSourceInterfaces and no FControl flag,
    /// so it raises no events and is not marked as a control.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("80495BD4-711A-48CE-B1D7-89BDEC34A0D2"), ClassInterface(ClassInterfaceType.None)]
    public class BFBluetoothDeviceXClass : IBFBluetoothDeviceX, BFBluetoothDeviceX
    {
        /// <summary>
        /// PassKey crosses as a BSTR.
        /// </summary>
        [DispId(8)]
        virtual public extern void Pair([In, MarshalAs(UnmanagedType.BStr)] string PassKey);
        [DispId(12)]
        virtual public extern void Unpair();
    }

    /// <summary>
    /// Device search in two forms: Discovery as a one-shot call, and StartMonitoring/StopMonitoring
    /// for ongoing watching. Monitoring reports the current state, and progress arrives through the
    /// events listed at the end.
    /// </summary>
    [Guid("4209784B-42A7-42B4-BA89-426E5C1EBBB7"), ComSourceInterfaces("BluetoothFrameworkX.IBFBluetoothDiscoveryXEvents\0\0"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl), ComImport]
    public class BFBluetoothDiscoveryXClass : IBFBluetoothDiscoveryX, BFBluetoothDiscoveryX, IBFBluetoothDiscoveryXEvents_Event
    {
        /// <summary>
        /// DefaultParameterValue stores the defaults (AlwaysNew false, NeedService true) in
        /// metadata for callers that omit those arguments.
        /// </summary>
        [DispId(1)]
        virtual public extern void StartMonitoring([In, MarshalAs(UnmanagedType.Interface)] BFBluetoothRadioX Radio, [In, DefaultParameterValue(false)] bool AlwaysNew, [In, DefaultParameterValue(true)] bool NeedService);
        [DispId(2)]
        virtual public extern void StopMonitoring();
        [DispId(-552)]
        virtual public extern void AboutBox();
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        virtual public extern BFBluetoothDeviceX SelectDevice([In] bool Fast);
        /// <summary>
        /// NeedServices and Blocking carry a default of true in metadata, while Radio and Fast have
        /// none.
        /// </summary>
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        virtual public extern BFBluetoothDevicesX Discovery([In, MarshalAs(UnmanagedType.Interface)] BFBluetoothRadioX Radio, [In] bool Fast, [In, DefaultParameterValue(true)] bool NeedServices, [In, DefaultParameterValue(true)] bool Blocking);
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.Interface)]
        virtual public extern BFCOMPortsX EnumCOMPorts();
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        virtual public extern BFBluetoothRadiosX EnumRadios();
        [DispId(9)]
        virtual public extern bool CheckDevice([In, MarshalAs(UnmanagedType.BStr)] string Address);
        [DispId(3)]
        virtual public extern bool Monitoring { get; }
        [DispId(4)]
        virtual public extern int Delay { get; set; }
        /// <summary>
        /// Monitoring and search each have a start/stop event pair, alongside device found/lost and
        /// completion notices. Each one is hooked through the discovery events source interface.
        /// </summary>
        virtual public extern event IBFBluetoothDiscoveryXEvents_OnStartMonitoringEventHandler OnStartMonitoring;
        virtual public extern event IBFBluetoothDiscoveryXEvents_OnStartSearchEventHandler OnStartSearch;
        virtual public extern event IBFBluetoothDiscoveryXEvents_OnStopMonitoringEventHandler OnStopMonitoring;
        virtual public extern event IBFBluetoothDiscoveryXEvents_OnStopSearchEventHandler OnStopSearch;
        virtual public extern event IBFBluetoothDiscoveryXEvents_OnDeviceFoundEventHandler OnDeviceFound;
        virtual public extern event IBFBluetoothDiscoveryXEvents_OnDeviceLostEventHandler OnDeviceLost;
        virtual public extern event IBFBluetoothDiscoveryXEvents_OnCompleteEventHandler OnComplete;
    }

    /// <summary>
    /// Its methods only start, stop and show the about box. Everything else, such as device
    /// acceptance, file requests and progress, runs through the events that follow.
    /// </summary>
    [Guid("480D6670-45D9-4E4E-803A-58A32B6C1EFE"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("BluetoothFrameworkX.IBFBluetoothMassSenderXEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl), ComImport]
    public class BFBluetoothMassSenderXClass : IBFBluetoothMassSenderX, BFBluetoothMassSenderX, IBFBluetoothMassSenderXEvents_Event
    {
        [DispId(1)]
        virtual public extern void Start();
        [DispId(2)]
        virtual public extern void Stop();
        [DispId(-552)]
        virtual public extern void AboutBox();
        virtual public extern event IBFBluetoothMassSenderXEvents_OnDiscoveryCompleteEventHandler OnDiscoveryComplete;
        virtual public extern event IBFBluetoothMassSenderXEvents_OnDiscoveryStartedEventHandler OnDiscoveryStarted;
        virtual public extern event IBFBluetoothMassSenderXEvents_OnStartedEventHandler OnStarted;
        virtual public extern event IBFBluetoothMassSenderXEvents_OnStoppedEventHandler OnStopped;
        virtual public extern event IBFBluetoothMassSenderXEvents_OnAcceptDeviceEventHandler OnAcceptDevice;
        virtual public extern event IBFBluetoothMassSenderXEvents_OnNeedFileEventHandler OnNeedFile;
        virtual public extern event IBFBluetoothMassSenderXEvents_OnSendCompleteEventHandler OnSendComplete;
        virtual public extern event IBFBluetoothMassSenderXEvents_OnSendStartEventHandler OnSendStart;
        virtual public extern event IBFBluetoothMassSenderXEvents_OnSendvCardCompleteEventHandler OnSendvCardComplete;
        virtual public extern event IBFBluetoothMassSenderXEvents_OnSendvCardStartEventHandler OnSendvCardStart;
        virtual public extern event IBFBluetoothMassSenderXEvents_OnSendFileCompleteEventHandler OnSendFileComplete;
        virtual public extern event IBFBluetoothMassSenderXEvents_OnSendFileStartEventHandler OnSendFileStart;
        virtual public extern event IBFBluetoothMassSenderXEvents_OnProgressEventHandler OnProgress;
    }
    /// <summary>
    /// Buffer object passed as an interface to Read, Write and Get. SetLength resizes it by an
    /// element count passed as a 32-bit int.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("B169128E-78F0-41BE-90C6-060E59C806DF"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class BFByteArrayXClass : IBFByteArrayX, BFByteArrayX
    {
        [DispId(1)]
        virtual public extern void SetLength([In] int NewLength);
    }
    /// <summary>
    /// Ordinals again: bs8 reaches the COM side as 4, not 8.
    /// </summary>
    [Guid("D85524F9-9B0C-4525-8EC8-F02DE43EEC6E")]
    public enum BFByteSizeX
    {
        bs4 = 0,
        bs5 = 1,
        bs6 = 2,
        bs7 = 3,
        bs8 = 4
    }
    /// <summary>
    /// Exposed read-only as COMPortTransport on the file transfer client. ShowSettings is its only
    /// member bound here, with dispatch id 10.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("FD515320-50AE-4922-B6CC-468402FBD54A")]
    public class BFCOMPortClientTransportXClass : IBFCOMPortClientTransportX, BFCOMPortClientTransportX
    {
        [DispId(10)]
        virtual public extern void ShowSettings();
    }
    /// <summary>
    /// Control whose display is driven by Level and Visible, with Flash, FlashInterval and
    /// FlashLevel for flashing. Both levels are 16-bit shorts.
    /// </summary>
    [Guid("CEF53F54-FA5B-43C5-B5B4-561880B4F6F7"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("BluetoothFrameworkX.IBFChargeXEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl), ComImport]
    public class BFChargeXClass : IBFChargeX, BFChargeX, IBFChargeXEvents_Event
    {
        [DispId(-552)]
        virtual public extern void AboutBox();
        [DispId(1)]
        virtual public extern bool Flash { get; set; }
        [DispId(2)]
        virtual public extern int FlashInterval { get; set; }
        [DispId(3)]
        virtual public extern short FlashLevel { get; set; }
        [DispId(4)]
        virtual public extern short Level { get; set; }
        [DispId(5)]
        virtual public extern bool Visible { get; set; }
    }

    /// <summary>
    /// Stream-style client: Open or OpenDevice to connect, Read and Write through a BFByteArrayX,
    /// Close to end. OnData and OnDisconnect give asynchronous notice.
    /// </summary>
    [Guid("C133F18C-37A2-496E-89BE-C8DEDA07650D"), ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl), ComSourceInterfaces("BluetoothFrameworkX.IBFClientXEvents\0\0")]
    public class BFClientXClass : IBFClientX, BFClientX, IBFClientXEvents_Event
    {
        [DispId(3)]
        virtual public extern void Close();
        [DispId(4)]
        virtual public extern void Open();
        [DispId(5)]
        virtual public extern void OpenDevice();
        [DispId(-552)]
        virtual public extern void AboutBox();
        /// <summary>
        /// Size is [In, Out] by ref, so it goes to the COM side and the value that side leaves is
        /// copied back into the caller's variable. Data passes only the reference; the buffer
        /// object itself is shared with the COM side.
        /// </summary>
        [DispId(39)]
        virtual public extern void Read([In, MarshalAs(UnmanagedType.Interface)] BFByteArrayX Data, [In, Out] ref int Size, [In] bool WaitForData);
        /// <summary>
        /// Only the buffer's interface pointer is passed, so the object's current contents at call
        /// time are what the COM side sees.
        /// </summary>
        [DispId(40)]
        virtual public extern void Write([In, MarshalAs(UnmanagedType.Interface)] BFByteArrayX Data);
        virtual public extern event IBFClientXEvents_OnDisconnectEventHandler OnDisconnect;
        virtual public extern event IBFClientXEvents_OnDataEventHandler OnData;
    }

    /// <summary>
    /// Ordinals 0 to 12; etDefault is 0, so an unset field of this type reads as the default kind.
    /// </summary>
    [Guid("31965358-AECC-47A3-AFA7-48C3CB5BC2C6")]
    public enum BFEMailTypeX
    {
        etDefault = 0,
        etAOL = 1,
        etAppleLink = 2,
        etATTMail = 3,
        etCompuserve = 4,
        eteWorld = 5,
        etInternet = 6,
        etIBM = 7,
        etMCI = 8,
        etPowerShare = 9,
        etProdigy = 10,
        etTelex = 11,
        etX400 = 12
    }
    /// <summary>
    /// Ordinals match the field order of BFFileAccessesX: faWrite is 1 and the second field.
    /// </summary>
    [Guid("3F3CEA5E-B443-4A03-AD3E-49275D2FB13E")]
    public enum BFFileAccessX
    {
        faRead = 0,
        faWrite = 1,
        faDelete = 2
    }
    /// <summary>
    /// Three shorts under Pack = 2, 6 bytes, in the same order as the BFFileAccessX ordinals.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 2), Guid("2A10213D-B493-4E15-BADA-9F2F7479DC17")]
    public struct BFFileAccessesX
    {
        public short faRead;
        public short faWrite;
        public short faDelete;
    }
    /// <summary>
    /// File client over a chosen Transport: configure timeouts, buffers and transport, open, then
    /// use SetPath, Dir, Put, Get, LoadTo and Delete. OnProgress, OnData and OnDisconnect report
    /// asynchronously, and LastError is read back as a short.
    /// </summary>
    [Guid("5C7A5EAE-E397-43FB-86CF-C205F5182D26"), ComSourceInterfaces("BluetoothFrameworkX.IBFFileTransferClientXEvents\0\0"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl), ComImport]
    public class BFFileTransferClientXClass : IBFFileTransferClientX, BFFileTransferClientX, IBFFileTransferClientXEvents_Event
    {
        [DispId(1)]
        virtual public extern void Delete([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(3)]
        virtual public extern void LoadTo([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In, MarshalAs(UnmanagedType.BStr)] string Dir);
        [DispId(4)]
        virtual public extern void Put([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(5)]
        virtual public extern void SetPath([In, MarshalAs(UnmanagedType.BStr)] string Dir, [In] bool Create);
        [DispId(7)]
        virtual public extern void Close();
        [DispId(8)]
        virtual public extern void Open();
        [DispId(9)]
        virtual public extern void OpenDevice();
        [DispId(-552)]
        virtual public extern void AboutBox();
        [DispId(40)]
        [return: MarshalAs(UnmanagedType.Interface)]
        virtual public extern BFFilesX Dir();
        /// <summary>
        /// AObject is marked [In], so only the reference travels in; the object it points to is
        /// shared with the COM side.
        /// </summary>
        [DispId(17)]
        virtual public extern void Get([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In, MarshalAs(UnmanagedType.Interface)] BFByteArrayX AObject);
        /// <summary>
        /// A 16-bit short, so values above 32767 can't be expressed through this property.
        /// </summary>
        [DispId(6)]
        virtual public extern short PacketSize { get; set; }
        [DispId(10)]
        virtual public extern bool Active { get; set; }
        [DispId(11)]
        virtual public extern int ReadBuffer { get; set; }
        [DispId(12)]
        virtual public extern int ReadTimeOut { get; set; }
        [DispId(13)]
        virtual public extern BFAPITransportX Transport { get; set; }
        [DispId(14)]
        virtual public extern int WriteBuffer { get; set; }
        [DispId(15)]
        virtual public extern int WriteTimeOut { get; set; }
        /// <summary>
        /// These three transport properties have getters only: callers change settings on the
        /// returned object rather than replacing it.
        /// </summary>
        [DispId(41)]
        virtual public extern BFBluetoothClientTransportX BluetoothTransport { get; }
        [DispId(42)]
        virtual public extern BFCOMPortClientTransportX COMPortTransport { get; }
        [DispId(43)]
        virtual public extern BFIrDAClientTransportX IrDATransport { get; }
        /// <summary>
        /// Read-only and a 16-bit short.
        /// </summary>
        [DispId(2)]
        virtual public extern short LastError { get; }
        [DispId(16)]
        virtual public extern int ConnectTimeOut { get; set; }
        [DispId(18)]
        virtual public extern bool AutoDetect { get; set; }
        [DispId(19)]
        virtual public extern bool UseActiveSync { get; set; }
        virtual public extern event IBFFileTransferClientXEvents_OnProgressEventHandler OnProgress;
        virtual public extern event IBFFileTransferClientXEvents_OnDisconnectEventHandler OnDisconnect;
        virtual public extern event IBFFileTransferClientXEvents_OnDataEventHandler OnData;
    }
}
