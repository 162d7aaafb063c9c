/*
 * Declares managed bindings for a COM component library: wrapper classes for a GSM modem client,
 * IrDA discovery, an object push client and server, a phone book client, two serial client
 * variants and an SMS collection, plus the enums and packed structs their members pass and return.
 * No wrapper class has managed code. Every method, property and event is extern, and the runtime
 * forwards it to the COM object created from that class's GUID. Several enums line up with
 * structs, because an enum value equals the position of a field: BFPhoneTypeX with
 * BFPhoneAttributesX, and BFPhonebookX with BFPhonebooksX. Most client wrappers share one shape:
 * Open, OpenDevice and Close, an Active flag, buffer and timeout settings, a transport selector,
 * read-only per-transport objects, and events raised through the event interface each class names.
 */
namespace BluetoothFrameworkX
{
   
    /// <summary>
    /// COM-imported coclass. The runtime creates the object from the CLSID in the Guid attribute,
    /// and every extern member is forwarded to it, so none of these members has a managed body. The
    /// ComSourceInterfaces string is a null-separated list of event interface names and must end in
    /// a double null. ClassInterfaceType.None means no class interface is generated, so calls go
    /// through the implemented interfaces.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ComSourceInterfaces("BluetoothFrameworkX.IBFGSMModemClientXEvents\x0\x0")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    [System.Runtime.InteropServices.Guid("6EE7E331-E4A6-44C3-8A20-CBBC1947ADDC")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class BFGSMModemClientXClass : IBFGSMModemClientX, BFGSMModemClientX, IBFGSMModemClientXEvents_Event
    {
        /// <summary>
        /// Takes the service center, phone and text as BSTRs, and two bools that default COM
        /// marshalling sends as VARIANT_BOOL. The int result comes from the COM object. With no
        /// managed body, all argument checks happen on the native side, and a failing HRESULT comes
        /// back as a managed exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        public virtual extern int SaveSMS([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string AServiceCenter, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string APhone, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string AText, [System.Runtime.InteropServices.InAttribute()] bool AFlash, [System.Runtime.InteropServices.InAttribute()] bool ANeedReport);
        
        /// <summary>
        /// Takes the same five arguments with the same marshalling as SaveSMS, but the COM object
        /// returns a 16-bit short here rather than an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        public virtual extern short SendSMS([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string AServiceCenter, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string APhone, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string AText, [System.Runtime.InteropServices.InAttribute()] bool AFlash, [System.Runtime.InteropServices.InAttribute()] bool ANeedReport);
        
        /// <summary>
        /// Addresses a message by int index. The valid range is held by the COM object, so an index
        /// it rejects fails natively and surfaces as an exception from the failing HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        public virtual extern void DeleteSMS([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Close, Open and OpenDevice use DispIds 8, 9 and 10 here. These IDs are per class: the
        /// same-named members on BFObjectPushClientXClass use 3, 4 and 5. A late-bound caller
        /// therefore cannot reuse one class's numbers on another class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(8)]
        public virtual extern void Close();
        
        /// <summary>
        /// Open and OpenDevice are separate dispatch members with no arguments. Which one applies
        /// is decided by the COM object, not by this declaration.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(9)]
        public virtual extern void Open();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(10)]
        public virtual extern void OpenDevice();
        
        /// <summary>
        /// DispId -552 is the standard OLE DISPID_ABOUTBOX, which a control container invokes to
        /// show a control's about dialog. Every class here flagged FControl declares it.
        /// BFSMSesXClass is not flagged FControl and has no AboutBox.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(-552)]
        public virtual extern void AboutBox();
        
        /// <summary>
        /// The result is marshalled as a COM interface pointer and wrapped in a runtime callable
        /// wrapper, so the caller receives a BFSMSX reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(42)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern BFSMSX ReadSMS([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Filters by a BFSMSStatusX value from msNone (0) to msAll (5) and returns a BFSMSesX
        /// collection interface. MakeNested is sent as a COM boolean.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(43)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern BFSMSesX ReadSMSes([System.Runtime.InteropServices.InAttribute()] BFSMSStatusX SMSStatus, [System.Runtime.InteropServices.InAttribute()] bool MakeNested);
        
        /// <summary>
        /// Like SendSMS this returns a short. It takes no service center, text or flash flag, only
        /// the stored index, the destination and the report flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(44)]
        public virtual extern short SendSMSByIndex([System.Runtime.InteropServices.InAttribute()] int AIndex, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string APhone, [System.Runtime.InteropServices.InAttribute()] bool ANeedReport);
        
        /// <summary>
        /// SpecialName marks this as a property accessor that takes the memory type as its
        /// argument. FNonBrowsable hides it from property browsers. The
        /// result is a BFSMSMemoriesX struct returned by value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispId(46)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
        public virtual extern BFSMSMemoriesX get_SupportedMemories([System.Runtime.InteropServices.InAttribute()] BFSMSMemoryTypeX MemoryType);
        
        /// <summary>
        /// BeginMassSending (25) and EndMassSending (26) are declared as a pair. MassSendingStarted
        /// (27) is a read-only flag declared with them, and the COM object keeps whatever state
        /// links the three.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(25)]
        public virtual extern void BeginMassSending();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(26)]
        public virtual extern void EndMassSending();
        
        /// <summary>
        /// Takes a BSTR and returns a BFKeyX by value as a 32-bit enum. KeyToChar (29) goes the
        /// other way and returns a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(28)]
        public virtual extern BFKeyX CharToKey([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Char);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(29)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string KeyToChar([System.Runtime.InteropServices.InAttribute()] BFKeyX Key);
        
        /// <summary>
        /// Takes a BFKeyX and two 16-bit values, Time and Pause. Their units are defined by the COM
        /// object. KeypadSupported (31) is the read-only flag declared with these key members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(30)]
        public virtual extern void PushKey([System.Runtime.InteropServices.InAttribute()] BFKeyX Key, [System.Runtime.InteropServices.InAttribute()] short Time, [System.Runtime.InteropServices.InAttribute()] short Pause);
        
        /// <summary>
        /// Takes no phone book argument and returns a BFvCardsX interface. Of the members here,
        /// only the Phonebook property (DispId 33) and SupportedPhonebooks refer to phone books at
        /// all.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(34)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern BFvCardsX ReadPhonebook();
        
        /// <summary>
        /// Response is both in and out. The caller's current string is marshalled in as a BSTR and
        /// replaced by the returned BSTR, and C# requires the variable to be assigned before the
        /// call. NeedLF is sent as a COM boolean.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(36)]
        public virtual extern void ExecuteATCommand([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Command, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Response, [System.Runtime.InteropServices.InAttribute()] bool NeedLF);
        
        /// <summary>
        /// Data is a caller-supplied BFByteArrayX interface, and Size travels both ways as an int
        /// reference. Whether WaitForData makes the call block is decided natively.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(37)]
        public virtual extern void Read([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] BFByteArrayX Data, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int Size, [System.Runtime.InteropServices.InAttribute()] bool WaitForData);
        
        /// <summary>
        /// Only the BFByteArrayX interface is passed. Unlike Read, there is no separate size
        /// argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(38)]
        public virtual extern void Write([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] BFByteArrayX Data);
        
        /// <summary>
        /// Takes the same BFvCardsX interface type that ReadPhonebook returns, so a read result can
        /// be handed straight back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(41)]
        public virtual extern void WritePhonebook([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] BFvCardsX vCards);
        
        /// <summary>
        /// A read-write BSTR property. SaveSMS and SendSMS still take their own AServiceCenter
        /// argument on each call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public virtual extern string ServiceCenter { get; set; }
        
        /// <summary>
        /// Read-write, declared beside Open and Close. Any link between the flag and those calls
        /// lives in the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public virtual extern bool Active { get; set; }
        
        /// <summary>
        /// ReadBuffer, ReadTimeOut, WriteBuffer and WriteTimeOut are 32-bit ints. Their units and
        /// accepted ranges are enforced natively.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public virtual extern int ReadBuffer { get; set; }
        
        [System.Runtime.InteropServices.DispId(13)]
        public virtual extern int ReadTimeOut { get; set; }
        
        /// <summary>
        /// The read-write BFAPITransportX selector. The three read-only transport objects below
        /// (DispIds 47 to 49) are separate members with their own types.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public virtual extern BFAPITransportX Transport { get; set; }
        
        [System.Runtime.InteropServices.DispId(15)]
        public virtual extern int WriteBuffer { get; set; }
        
        [System.Runtime.InteropServices.DispId(16)]
        public virtual extern int WriteTimeOut { get; set; }
        
        /// <summary>
        /// BluetoothTransport, COMPortTransport and IrDATransport are get-only. Callers work with
        /// the returned objects and cannot assign new ones.
        /// </summary>
        [System.Runtime.InteropServices.DispId(47)]
        public virtual extern BFBluetoothClientTransportX BluetoothTransport { get; }
        
        [System.Runtime.InteropServices.DispId(48)]
        public virtual extern BFCOMPortClientTransportX COMPortTransport { get; }
        
        [System.Runtime.InteropServices.DispId(49)]
        public virtual extern BFIrDAClientTransportX IrDATransport { get; }
        
        /// <summary>
        /// Takes a BFSMSEncodingX: se8Bit is 0, seUnicode 1 and se7Bit 2, so the numeric order does
        /// not follow bit width.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public virtual extern BFSMSEncodingX Encoding { get; set; }
        
        /// <summary>
        /// A 16-bit short with read and write. Its unit is not stated in these declarations.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public virtual extern short ValidPeriod { get; set; }
        
        /// <summary>
        /// A read-only BSTR, so the format of the string is whatever the COM object produces.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public virtual extern string Clock { get; }
        
        /// <summary>
        /// IMEI, IMSI, Manufacturer, Model and SoftVersion are read-only BSTRs. Signal (DispId 21)
        /// sits among them and is the only numeric one, a short.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public virtual extern string IMEI { get; }
        
        [System.Runtime.InteropServices.DispId(18)]
        public virtual extern string IMSI { get; }
        
        [System.Runtime.InteropServices.DispId(19)]
        public virtual extern string Manufacturer { get; }
        
        [System.Runtime.InteropServices.DispId(20)]
        public virtual extern string Model { get; }
        
        [System.Runtime.InteropServices.DispId(21)]
        public virtual extern short Signal { get; }
        
        [System.Runtime.InteropServices.DispId(22)]
        public virtual extern string SoftVersion { get; }
        
        /// <summary>
        /// Returns a BFBatteryChargeX by value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public virtual extern BFBatteryChargeX BatteryCharge { get; }
        
        /// <summary>
        /// A read-only flag. Nothing in these declarations stops SaveSMS or SendSMS from being
        /// called when it is false.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public virtual extern bool SMSEnabled { get; }
        
        [System.Runtime.InteropServices.DispId(27)]
        public virtual extern bool MassSendingStarted { get; }
        
        [System.Runtime.InteropServices.DispId(31)]
        public virtual extern bool KeypadSupported { get; }
        
        /// <summary>
        /// Returns a BFPhonebooksX struct by value, with one short per BFPhonebookX value in the
        /// same order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        public virtual extern BFPhonebooksX SupportedPhonebooks { get; }
        
        /// <summary>
        /// DispId 35 is numbered apart from the read and write timeouts (13 and 16).
        /// </summary>
        [System.Runtime.InteropServices.DispId(35)]
        public virtual extern int ConnectTimeOut { get; set; }
        
        /// <summary>
        /// AutoDetect and DisableATCommand are read-write COM booleans. ExecuteATCommand takes
        /// neither as an argument.
        /// </summary>
        [System.Runtime.InteropServices.DispId(39)]
        public virtual extern bool AutoDetect { get; set; }
        
        [System.Runtime.InteropServices.DispId(40)]
        public virtual extern bool DisableATCommand { get; set; }
        
        /// <summary>
        /// A read-only int, declared apart from the Phonebook selector at DispId 33.
        /// </summary>
        [System.Runtime.InteropServices.DispId(50)]
        public virtual extern int PhonebookRecordsCount { get; }
        
        /// <summary>
        /// Takes a BFPhonebookX from phSIMFixDialing (0) to phMEReceived (7).
        /// </summary>
        [System.Runtime.InteropServices.DispId(33)]
        public virtual extern BFPhonebookX Phonebook { get; set; }
        
        /// <summary>
        /// get_PrefferedMemory and set_PrefferedMemory share DispId 45 because they are the get and
        /// put halves of one indexed COM property keyed by BFSMSMemoryTypeX. COM tells them apart
        /// by invoke kind. C# cannot declare a named indexed property, so they appear as plain
        /// methods, and SpecialName marks them as accessors.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispId(45)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
        public virtual extern BFSMSMemoryX get_PrefferedMemory([System.Runtime.InteropServices.InAttribute()] BFSMSMemoryTypeX MemoryType);
        
        /// <summary>
        /// Takes the index first and the new BFSMSMemoryX value last, the order an indexed put
        /// uses. mmUnknown (0) is a legal enum value here, and whether the device accepts it is
        /// decided natively.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispId(45)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
        public virtual extern void set_PrefferedMemory([System.Runtime.InteropServices.InAttribute()] BFSMSMemoryTypeX MemoryType, [System.Runtime.InteropServices.InAttribute()] BFSMSMemoryX value);
        
        /// <summary>
        /// OnNew and the events below are extern. Adding or removing a handler is routed by the
        /// interop layer to the event interface named in ComSourceInterfaces, and handlers run when
        /// the COM object fires the matching event.
        /// </summary>
        public virtual extern event IBFGSMModemClientXEvents_OnNewEventHandler OnNew;
        
        public virtual extern event IBFGSMModemClientXEvents_OnProgressEventHandler OnProgress;
        
        public virtual extern event IBFGSMModemClientXEvents_OnSendCompleteEventHandler OnSendComplete;
        
        public virtual extern event IBFGSMModemClientXEvents_OnSendStartEventHandler OnSendStart;
        
        public virtual extern event IBFGSMModemClientXEvents_OnDisconnectEventHandler OnDisconnect;
        
        public virtual extern event IBFGSMModemClientXEvents_OnDataEventHandler OnData;
        
        public virtual extern event IBFGSMModemClientXEvents_OnDownEventHandler OnDown;
        
        public virtual extern event IBFGSMModemClientXEvents_OnUpEventHandler OnUp;
        
        /// <summary>
        /// OnPhonebookProgress is a separate event from OnProgress, so a handler attached to one
        /// does not receive the other's notifications.
        /// </summary>
        public virtual extern event IBFGSMModemClientXEvents_OnPhonebookProgressEventHandler OnPhonebookProgress;
    }
    
    /// <summary>
    /// Two values: hhNone (0) and hhRTSCTS (1), RTS/CTS being the serial
    /// request-to-send/clear-to-send handshake. The Guid gives the enum its type library identity.
    /// </summary>
    [System.Runtime.InteropServices.Guid("45EF0617-E546-4583-A60C-3A3F9C80F8FD")]
    public enum BFHardwareHandshakeX
    {
        
        hhNone = 0,
        
        hhRTSCTS = 1,
    }
    
   
    /// <summary>
    /// Wraps the IrDA discovery coclass. Like the modem client, it is created from its class GUID,
    /// forwards every member by DISPID and raises its events through IBFIrDADiscoveryXEvents.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    [System.Runtime.InteropServices.Guid("200327C9-34B1-4AFE-BF6C-93CBC48880D9")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfaces("BluetoothFrameworkX.IBFIrDADiscoveryXEvents\x0\x0")]
    public class BFIrDADiscoveryXClass : IBFIrDADiscoveryX, BFIrDADiscoveryX, IBFIrDADiscoveryXEvents_Event
    {
        
        /// <summary>
        /// AlwaysNew carries a DefaultParameterValue of false in metadata. StopMonitoring is the
        /// matching call, and OnStartMonitoring and OnStopMonitoring are declared as events below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        public virtual extern void StartMonitoring([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.DefaultParameterValue(false)] bool AlwaysNew);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        public virtual extern void StopMonitoring();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(-552)]
        public virtual extern void AboutBox();
        
        /// <summary>
        /// Takes no arguments and returns a single BFIrDADeviceX interface. How the device is
        /// chosen is up to the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(29)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern BFIrDADeviceX SelectDevice();
        
        /// <summary>
        /// Returns a BFIrDADevicesX collection. Blocking records a default of true in metadata. The
        /// search and device events below (OnStartSearch, OnStopSearch, OnDeviceFound, OnDeviceLost
        /// and OnComplete) are declared separately from this call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(30)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern BFIrDADevicesX Discovery([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.DefaultParameterValue(true)] bool Blocking);
        
        public virtual extern event IBFIrDADiscoveryXEvents_OnStartMonitoringEventHandler OnStartMonitoring;
        
        public virtual extern event IBFIrDADiscoveryXEvents_OnStartSearchEventHandler OnStartSearch;
        
        public virtual extern event IBFIrDADiscoveryXEvents_OnStopMonitoringEventHandler OnStopMonitoring;
        
        public virtual extern event IBFIrDADiscoveryXEvents_OnStopSearchEventHandler OnStopSearch;
        
        public virtual extern event IBFIrDADiscoveryXEvents_OnDeviceFoundEventHandler OnDeviceFound;
        
        public virtual extern event IBFIrDADiscoveryXEvents_OnDeviceLostEventHandler OnDeviceLost;
        
        public virtual extern event IBFIrDADiscoveryXEvents_OnCompleteEventHandler OnComplete;
    }
    
    /// <summary>
    /// Values run without gaps from keyHash (0) to keyJoyPress (57). The digit keys start at key0 =
    /// 3, so digit N has value N + 3: key7 is 10 and key9 is 12.
    /// </summary>
    [System.Runtime.InteropServices.Guid("DD40F0CD-7D54-4134-8589-B53E6C7F998C")]
    public enum BFKeyX
    {
        
        keyHash = 0,
        
        keyPercent = 1,
        
        keyAsterisk = 2,
        
        key0 = 3,
        
        key1 = 4,
        
        key2 = 5,
        
        key3 = 6,
        
        key4 = 7,
        
        key5 = 8,
        
        key6 = 9,
        
        key7 = 10,
        
        key8 = 11,
        
        key9 = 12,
        
        keyLeftArrow = 13,
        
        keyRightArrow = 14,
        
        keyClear = 15,
        
        keyEnd = 16,
        
        keySend = 17,
        
        keyDownArrow = 18,
        
        keyPause = 19,
        
        keyDelete = 20,
        
        keySoftKey1 = 21,
        
        keySoftKey2 = 22,
        
        keyUpArrow = 23,
        
        keyVolumeDown = 24,
        
        keyLock = 25,
        
        keyPower = 26,
        
        keyVolumeUp = 27,
        
        keyOperator = 28,
        
        keyHeadset = 29,
        
        /// <summary>
        /// Values 30 to 56 carry the keySiemens and keySE prefixes. keyJoyPress (57) follows them
        /// and carries no prefix, so a range test on 30 to 56 separates the prefixed names from the
        /// rest.
        /// </summary>
        keySiemensLeftSideKeyUp = 30,
        
        keySiemensLeftSideKeyDown = 31,
        
        keySiemensRightSideKey = 32,
        
        keySEJoyPress = 33,
        
        keySECamera = 34,
        
        keySEReturn = 35,
        
        keySEVideCall = 36,
        
        keySECameraFocus = 37,
        
        keySEFlipClose = 38,
        
        keySEFlipOpen = 39,
        
        keySECameraLensClose = 40,
        
        keySECameraLensOpen = 41,
        
        keySEJackeynifClose = 42,
        
        keySEJackeynifOpen = 43,
        
        keySEMultitask = 44,
        
        keySEFlashLamp = 45,
        
        keySEPTT = 46,
        
        keySEMediaPlayer = 47,
        
        keySEFire = 48,
        
        keySEUpLeft = 49,
        
        keySEUpRight = 50,
        
        keySEDownLeft = 51,
        
        keySEDownRight = 52,
        
        keySEGameA = 53,
        
        keySEGameB = 54,
        
        keySEGameC = 55,
        
        keySEGameD = 56,
        
        keyJoyPress = 57,
    }
    
    /// <summary>
    /// srDeclided and srDeclined both equal 2, so they compare equal, and converting 2 back to a
    /// name with ToString may return either. Comparisons should use values rather than names.
    /// </summary>
    [System.Runtime.InteropServices.Guid("FC01E97D-6C9A-46D8-BA8F-9BAA5CF54890")]
    public enum BFMSSendResultX
    {
        
        srSuccess = 0,
        
        srIgnored = 1,
        
        srDeclided = 2,
        
        srDeclined = 2,
    }
    
    /// <summary>
    /// dmUnknown is 0, which is also the default value of an uninitialized field of this type.
    /// </summary>
    [System.Runtime.InteropServices.Guid("97232099-D840-4E7B-A641-FFCC287B6F77")]
    public enum BFModelX
    {
        
        dmUnknown = 0,
        
        dmSiemens = 1,
        
        dmSonyEricsson = 2,
        
        dmMotorolaC650 = 3,
    }
    
    /// <summary>
    /// Wraps the object push client coclass. Its transfer calls are Put (a file path), PutStream (a
    /// BFByteArrayX) and Get (a SaveTo path), and its events come through
    /// IBFObjectPushClientXEvents.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfaces("BluetoothFrameworkX.IBFObjectPushClientXEvents\x0\x0")]
    [System.Runtime.InteropServices.Guid("4EF7F4DB-1BA7-4EC5-823E-7E7837FF0F71")]
    public class BFObjectPushClientXClass : IBFObjectPushClientX, BFObjectPushClientX, IBFObjectPushClientXEvents_Event
    {
        /// <summary>
        /// The file path is sent as a BSTR and resolved by the COM object, not by managed code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        public virtual extern void Put([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        public virtual extern void Close();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        public virtual extern void Open();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        public virtual extern void OpenDevice();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(-552)]
        public virtual extern void AboutBox();
        
        /// <summary>
        /// SaveTo is a BSTR path. The method returns nothing, so any outcome short of an exception
        /// is not returned from the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(13)]
        public virtual extern void Get([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string SaveTo);
        
        /// <summary>
        /// Sends a BFByteArrayX interface instead of a file named by path.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(15)]
        public virtual extern void PutStream([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] BFByteArrayX Stream);
        
        /// <summary>
        /// A 16-bit short, so this declaration cannot carry values above 32767.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public virtual extern short PacketSize { get; set; }
        
        [System.Runtime.InteropServices.DispId(6)]
        public virtual extern bool Active { get; set; }
        
        [System.Runtime.InteropServices.DispId(7)]
        public virtual extern int ReadBuffer { get; set; }
        
        [System.Runtime.InteropServices.DispId(8)]
        public virtual extern int ReadTimeOut { get; set; }
        
        [System.Runtime.InteropServices.DispId(9)]
        public virtual extern BFAPITransportX Transport { get; set; }
        
        [System.Runtime.InteropServices.DispId(10)]
        public virtual extern int WriteBuffer { get; set; }
        
        [System.Runtime.InteropServices.DispId(11)]
        public virtual extern int WriteTimeOut { get; set; }
        
        [System.Runtime.InteropServices.DispId(36)]
        public virtual extern BFBluetoothClientTransportX BluetoothTransport { get; }
        
        [System.Runtime.InteropServices.DispId(37)]
        public virtual extern BFCOMPortClientTransportX COMPortTransport { get; }
        
        [System.Runtime.InteropServices.DispId(38)]
        public virtual extern BFIrDAClientTransportX IrDATransport { get; }
        
        /// <summary>
        /// Put, Get and PutStream return nothing, and this read-only short is the only error value
        /// this class exposes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public virtual extern short LastError { get; }
        
        [System.Runtime.InteropServices.DispId(14)]
        public virtual extern int ConnectTimeOut { get; set; }
        
        public virtual extern event IBFObjectPushClientXEvents_OnProgressEventHandler OnProgress;
        
        public virtual extern event IBFObjectPushClientXEvents_OnDisconnectEventHandler OnDisconnect;
        
        public virtual extern event IBFObjectPushClientXEvents_OnDataEventHandler OnData;
    }
    
    /// <summary>
    /// Wraps the object push server coclass. Compared with the client it has no OpenDevice, read or
    /// write timeouts, ConnectTimeOut or COM-port transport, and its Bluetooth and IrDA transports
    /// use server types.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("1089A6E9-A9F3-48C2-81D2-D4C4B2CE12AF")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfaces("BluetoothFrameworkX.IBFObjectPushServerXEvents\x0\x0")]
    public class BFObjectPushServerXClass : IBFObjectPushServerX, BFObjectPushServerX, IBFObjectPushServerXEvents_Event
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        public virtual extern void Close();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        public virtual extern void Open();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(-552)]
        public virtual extern void AboutBox();
        
        [System.Runtime.InteropServices.DispId(1)]
        public virtual extern short PacketSize { get; set; }
        
        [System.Runtime.InteropServices.DispId(4)]
        public virtual extern bool Active { get; set; }
        
        /// <summary>
        /// Read-only and separate from Active. Active can be set, but Connected can only be read.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public virtual extern bool Connected { get; }
        
        [System.Runtime.InteropServices.DispId(6)]
        public virtual extern int ReadBuffer { get; set; }
        
        [System.Runtime.InteropServices.DispId(7)]
        public virtual extern BFAPITransportX Transport { get; set; }
        
        [System.Runtime.InteropServices.DispId(8)]
        public virtual extern int WriteBuffer { get; set; }
        
        [System.Runtime.InteropServices.DispId(34)]
        public virtual extern BFBluetoothServerTransportX BluetoothTransport { get; }
        
        [System.Runtime.InteropServices.DispId(35)]
        public virtual extern BFIrDAServerTransportX IrDATransport { get; }
        
        /// <summary>
        /// A read-write BSTR path. OnObject and OnObjectStream are declared as distinct events
        /// below.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public virtual extern string FilesDir { get; set; }
        
        /// <summary>
        /// RemoteAddress and RemoteName are read-only BSTRs.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public virtual extern string RemoteAddress { get; }
        
        [System.Runtime.InteropServices.DispId(11)]
        public virtual extern string RemoteName { get; }
        
        public virtual extern event IBFObjectPushServerXEvents_OnObjectStreamEventHandler OnObjectStream;
        
        public virtual extern event IBFObjectPushServerXEvents_OnProgressEventHandler OnProgress;
        
        /// <summary>
        /// OnConnect and OnDisconnect are separate events. This class declares OnConnect, but the
        /// client wrappers in this file declare only OnDisconnect.
        /// </summary>
        public virtual extern event IBFObjectPushServerXEvents_OnConnectEventHandler OnConnect;
        
        public virtual extern event IBFObjectPushServerXEvents_OnDisconnectEventHandler OnDisconnect;
        
        public virtual extern event IBFObjectPushServerXEvents_OnObjectEventHandler OnObject;
    }
    
    /// <summary>
    /// The serial parity modes none, odd, even, mark and space, numbered 0 to 4.
    /// </summary>
    [System.Runtime.InteropServices.Guid("89CC8415-0284-413D-8B53-51F6DE37B6A8")]
    public enum BFParityX
    {
        
        paNone = 0,
        
        paOdd = 1,
        
        paEven = 2,
        
        paMark = 3,
        
        paSpace = 4,
    }
    
    /// <summary>
    /// Sequential layout with Pack=2 places the 13 shorts back to back in 26 bytes. The field order
    /// matches BFPhoneTypeX, so a type's value times two gives its byte offset; ptFax (4) is at
    /// offset 8. Reordering the fields breaks both the native layout and that match.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=2)]
    [System.Runtime.InteropServices.Guid("EDD87E4B-FE9A-41D3-B5DF-19F35B6EE55A")]
    public struct BFPhoneAttributesX
    {
        
        public short Preferred;
        
        public short Work;
        
        public short Home;
        
        public short Voice;
        
        public short Fax;
        
        public short Messaging;
        
        public short Cellular;
        
        public short Pager;
        
        public short BBS;
        
        public short Modem;
        
        public short Car;
        
        public short ISDN;
        
        public short Video;
    }
    
    /// <summary>
    /// Wraps the phone book client coclass. Load and Save have DispIds 1 and 2, Cards exposes the
    /// vCard collection, and events come through IBFPhoneBookClientXEvents.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("EA10AB62-968E-4959-ABB1-DB5B6300774A")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfaces("BluetoothFrameworkX.IBFPhoneBookClientXEvents\x0\x0")]
    public class BFPhoneBookClientXClass : IBFPhoneBookClientX, BFPhoneBookClientX, IBFPhoneBookClientXEvents_Event
    {
        /// <summary>
        /// Takes no arguments and returns nothing. The loaded data is exposed through Cards (DispId
        /// 37).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        public virtual extern void Load();
        
        /// <summary>
        /// Takes no argument. Because Cards is get-only, callers change the returned BFvCardsX
        /// object rather than assigning a new one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        public virtual extern void Save();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        public virtual extern void Close();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        public virtual extern void Open();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(6)]
        public virtual extern void OpenDevice();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(-552)]
        public virtual extern void AboutBox();
        
        [System.Runtime.InteropServices.DispId(3)]
        public virtual extern short PacketSize { get; set; }
        
        [System.Runtime.InteropServices.DispId(7)]
        public virtual extern bool Active { get; set; }
        
        [System.Runtime.InteropServices.DispId(8)]
        public virtual extern int ReadBuffer { get; set; }
        
        [System.Runtime.InteropServices.DispId(9)]
        public virtual extern int ReadTimeOut { get; set; }
        
        [System.Runtime.InteropServices.DispId(10)]
        public virtual extern BFAPITransportX Transport { get; set; }
        
        [System.Runtime.InteropServices.DispId(11)]
        public virtual extern int WriteBuffer { get; set; }
        
        [System.Runtime.InteropServices.DispId(12)]
        public virtual extern int WriteTimeOut { get; set; }
        
        [System.Runtime.InteropServices.DispId(37)]
        public virtual extern BFvCardsX Cards { get; }
        
        [System.Runtime.InteropServices.DispId(38)]
        public virtual extern BFBluetoothClientTransportX BluetoothTransport { get; }
        
        [System.Runtime.InteropServices.DispId(39)]
        public virtual extern BFCOMPortClientTransportX COMPortTransport { get; }
        
        [System.Runtime.InteropServices.DispId(40)]
        public virtual extern BFIrDAClientTransportX IrDATransport { get; }
        
        /// <summary>
        /// A read-only short, as on the object push client, with its own DispId (13) for this
        /// class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public virtual extern short LastError { get; }
        
        [System.Runtime.InteropServices.DispId(14)]
        public virtual extern int ConnectTimeOut { get; set; }
        
        public virtual extern event IBFPhoneBookClientXEvents_OnProgressEventHandler OnProgress;
        
        public virtual extern event IBFPhoneBookClientXEvents_OnDisconnectEventHandler OnDisconnect;
        
        public virtual extern event IBFPhoneBookClientXEvents_OnDataEventHandler OnData;
    }
    
    /// <summary>
    /// Values 0 to 12 follow BFPhoneAttributesX's field order: ptCellular (6) names the seventh
    /// field, Cellular.
    /// </summary>
    [System.Runtime.InteropServices.Guid("0402C172-1BD5-4CD9-A7AB-DA948F4A90A8")]
    public enum BFPhoneTypeX
    {
        
        ptPreferred = 0,
        
        ptWork = 1,
        
        ptHome = 2,
        
        ptVoice = 3,
        
        ptFax = 4,
        
        ptMessaging = 5,
        
        ptCellular = 6,
        
        ptPager = 7,
        
        ptBBS = 8,
        
        ptModem = 9,
        
        ptCar = 10,
        
        ptISDN = 11,
        
        ptVideo = 12,
    }
    
    /// <summary>
    /// Values 0 to 7 follow the field order of BFPhonebooksX: phMEDialed (3) names the fourth
    /// field.
    /// </summary>
    [System.Runtime.InteropServices.Guid("186BF03D-D400-44A7-8532-032B8F6CBD79")]
    public enum BFPhonebookX
    {
        
        phSIMFixDialing = 0,
        
        phSIM = 1,
        
        phME = 2,
        
        phMEDialed = 3,
        
        phOwnNumber = 4,
        
        phSIMLastDialing = 5,
        
        phMEMissed = 6,
        
        phMEReceived = 7,
    }
    
    /// <summary>
    /// Eight shorts with Pack=2 make 16 bytes. phME is at offset 4, which is its enum value 2 times
    /// two bytes.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=2)]
    [System.Runtime.InteropServices.Guid("A33D7550-FBCE-4923-98C9-243A8F99C4A2")]
    public struct BFPhonebooksX
    {
        
        public short phSIMFixDialing;
        
        public short phSIM;
        
        public short phME;
        
        public short phMEDialed;
        
        public short phOwnNumber;
        
        public short phSIMLastDialing;
        
        public short phMEMissed;
        
        public short phMEReceived;
    }
    
    /// <summary>
    /// Four states numbered 0 to 3, with psError as 3.
    /// </summary>
    [System.Runtime.InteropServices.Guid("55F2EBF5-03C3-48D2-8090-6E3131C856C6")]
    public enum BFPowerSupplyX
    {
        
        psBattery = 0,
        
        psNotBattery = 1,
        
        psNoBattery = 2,
        
        psError = 3,
    }
    
    /// <summary>
    /// se8Bit is 0, so a zero-initialized value means 8-bit, not 7-bit.
    /// </summary>
    [System.Runtime.InteropServices.Guid("FFD3218D-0295-426E-80F7-B54A13A56ADA")]
    public enum BFSMSEncodingX
    {
        
        se8Bit = 0,
        
        seUnicode = 1,
        
        se7Bit = 2,
    }
    
    /// <summary>
    /// Three shorts in 6 bytes. The order Both, Device, SIM matches BFSMSMemoryX values 1 to 3, so
    /// a field's offset is (value - 1) times two; mmSIM (3) is at offset 4. mmUnknown (0) has no
    /// field.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=2)]
    [System.Runtime.InteropServices.Guid("9F5D4A32-8E77-4F83-87EE-EF1BC75D5D0B")]
    public struct BFSMSMemoriesX
    {
        
        public short Both;
        
        public short Device;
        
        public short SIM;
    }
    
    /// <summary>
    /// The index type for get_SupportedMemories and the PrefferedMemory accessors: mmtReadDelete 0,
    /// mmtWriteSend 1, mmtReceive 2.
    /// </summary>
    [System.Runtime.InteropServices.Guid("559F8932-CA25-48D6-9F91-0CE470E3886B")]
    public enum BFSMSMemoryTypeX
    {
        
        mmtReadDelete = 0,
        
        mmtWriteSend = 1,
        
        mmtReceive = 2,
    }
    
    /// <summary>
    /// mmUnknown is 0, so a default-initialized value reads as mmUnknown.
    /// </summary>
    [System.Runtime.InteropServices.Guid("7B097F5B-3503-408D-81EA-4AF3628DE223")]
    public enum BFSMSMemoryX
    {
        
        mmUnknown = 0,
        
        mmBoth = 1,
        
        mmDevice = 2,
        
        mmSIM = 3,
    }
    
    /// <summary>
    /// There is no Flags attribute and the values are consecutive integers, so msAll (5) is a value
    /// of its own and not a bitwise union of the others.
    /// </summary>
    [System.Runtime.InteropServices.Guid("1AC3D4CD-7CFC-43BF-BE9B-5BEA78B69BF1")]
    public enum BFSMSStatusX
    {
        
        msNone = 0,
        
        msRecUnread = 1,
        
        msRecRead = 2,
        
        msStoUnsent = 3,
        
        msStoSent = 4,
        
        msAll = 5,
    }
    
    /// <summary>
    /// mtNone is 0, so a default-initialized value reads as mtNone.
    /// </summary>
    [System.Runtime.InteropServices.Guid("C77832EB-B84D-4653-A391-03AE0E329A9F")]
    public enum BFSMSTypeX
    {
        
        mtNone = 0,
        
        mtDeliver = 1,
        
        mtSubmit = 2,
        
        mtDeliverReport = 3,
    }
    
    /// <summary>
    /// FCanCreate alone, without FControl. There is no ComSourceInterfaces
    /// attribute, so this class exposes no events to subscribe to. LoadFromFile and SaveToFile take
    /// the path as a BSTR.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("F643091B-C0EC-4284-8725-1B2F607639FD")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class BFSMSesXClass : IBFSMSesX, BFSMSesX
    {
        /// <summary>
        /// Takes a path as a BSTR. Opening and parsing the file happen in the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        public virtual extern void LoadFromFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Writes to the path given as a BSTR. Any file error comes back as an exception from the
        /// failing HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        public virtual extern void SaveToFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
    }
    
    /// <summary>
    /// Wraps a serial client coclass with the same transport, buffer and timeout members as
    /// BFSerialPortClientXClass plus an OnEvent event. Its DispIds differ from that class: Read is
    /// 3 here and 40 there.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ComSourceInterfaces("BluetoothFrameworkX.IBFSerialEventsClientXEvents\x0\x0")]
    [System.Runtime.InteropServices.Guid("DFAB218D-05CC-463F-B33A-BBA5F6802275")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class BFSerialEventsClientXClass : IBFSerialEventsClientX, BFSerialEventsClientX, IBFSerialEventsClientXEvents_Event
    {
        /// <summary>
        /// Same signature and marshalling as the modem client's ExecuteATCommand, but the DispId is
        /// 1 here and 36 there. A late-bound caller has to use the number for this class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        public virtual extern void ExecuteATCommand([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Command, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Response, [System.Runtime.InteropServices.InAttribute()] bool NeedLF);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        public virtual extern void Close();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        public virtual extern void Open();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(6)]
        public virtual extern void OpenDevice();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(-552)]
        public virtual extern void AboutBox();
        
        /// <summary>
        /// Read is DispId 3 and Write is 13 here. These differ from BFSerialPortClientXClass, which
        /// uses 40 and 41.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        public virtual extern void Read([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] BFByteArrayX Data, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int Size, [System.Runtime.InteropServices.InAttribute()] bool WaitForData);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(13)]
        public virtual extern void Write([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] BFByteArrayX Data);
        
        [System.Runtime.InteropServices.DispId(7)]
        public virtual extern bool Active { get; set; }
        
        [System.Runtime.InteropServices.DispId(8)]
        public virtual extern int ReadBuffer { get; set; }
        
        [System.Runtime.InteropServices.DispId(9)]
        public virtual extern int ReadTimeOut { get; set; }
        
        [System.Runtime.InteropServices.DispId(10)]
        public virtual extern BFAPITransportX Transport { get; set; }
        
        [System.Runtime.InteropServices.DispId(11)]
        public virtual extern int WriteBuffer { get; set; }
        
        [System.Runtime.InteropServices.DispId(12)]
        public virtual extern int WriteTimeOut { get; set; }
        
        [System.Runtime.InteropServices.DispId(38)]
        public virtual extern BFBluetoothClientTransportX BluetoothTransport { get; }
        
        [System.Runtime.InteropServices.DispId(39)]
        public virtual extern BFIrDAClientTransportX IrDATransport { get; }
        
        [System.Runtime.InteropServices.DispId(40)]
        public virtual extern BFCOMPortClientTransportX COMPortTransport { get; }
        
        [System.Runtime.InteropServices.DispId(2)]
        public virtual extern int ConnectTimeOut { get; set; }
        
        /// <summary>
        /// AutoDetect is DispId 14 here and 3 on BFSerialPortClientXClass.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public virtual extern bool AutoDetect { get; set; }
        
        /// <summary>
        /// OnEvent is the event this class adds beyond OnData and OnDisconnect. It is raised
        /// through IBFSerialEventsClientXEvents.
        /// </summary>
        public virtual extern event IBFSerialEventsClientXEvents_OnEventEventHandler OnEvent;
        
        public virtual extern event IBFSerialEventsClientXEvents_OnDataEventHandler OnData;
        
        public virtual extern event IBFSerialEventsClientXEvents_OnDisconnectEventHandler OnDisconnect;
    }
    
    /// <summary>
    /// Wraps the serial port client coclass. Its events come through IBFSerialPortClientXEvents,
    /// which carries only OnDisconnect and OnData.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    [System.Runtime.InteropServices.Guid("372395F3-7C23-4F68-B1BC-E50C085C89E3")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfaces("BluetoothFrameworkX.IBFSerialPortClientXEvents\x0\x0")]
    public class BFSerialPortClientXClass : IBFSerialPortClientX, BFSerialPortClientX, IBFSerialPortClientXEvents_Event
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        public virtual extern void ExecuteATCommand([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Command, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Response, [System.Runtime.InteropServices.InAttribute()] bool NeedLF);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        public virtual extern void Close();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        public virtual extern void Open();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(6)]
        public virtual extern void OpenDevice();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(-552)]
        public virtual extern void AboutBox();
        
        /// <summary>
        /// Read and Write use DispIds 40 and 41 here. The transport getters also use their own
        /// order: BluetoothTransport 37, COMPortTransport 38, IrDATransport 39.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(40)]
        public virtual extern void Read([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] BFByteArrayX Data, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int Size, [System.Runtime.InteropServices.InAttribute()] bool WaitForData);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(41)]
        public virtual extern void Write([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] BFByteArrayX Data);
        
        [System.Runtime.InteropServices.DispId(7)]
        public virtual extern bool Active { get; set; }
        
        [System.Runtime.InteropServices.DispId(8)]
        public virtual extern int ReadBuffer { get; set; }
        
        [System.Runtime.InteropServices.DispId(9)]
        public virtual extern int ReadTimeOut { get; set; }
        
        [System.Runtime.InteropServices.DispId(10)]
        public virtual extern BFAPITransportX Transport { get; set; }
        
        [System.Runtime.InteropServices.DispId(11)]
        public virtual extern int WriteBuffer { get; set; }
        
        [System.Runtime.InteropServices.DispId(12)]
        public virtual extern int WriteTimeOut { get; set; }
        
        [System.Runtime.InteropServices.DispId(37)]
        public virtual extern BFBluetoothClientTransportX BluetoothTransport { get; }
        
        [System.Runtime.InteropServices.DispId(38)]
        public virtual extern BFCOMPortClientTransportX COMPortTransport { get; }
        
        [System.Runtime.InteropServices.DispId(39)]
        public virtual extern BFIrDAClientTransportX IrDATransport { get; }
        
        [System.Runtime.InteropServices.DispId(2)]
        public virtual extern int ConnectTimeOut { get; set; }
        
        [System.Runtime.InteropServices.DispId(3)]
        public virtual extern bool AutoDetect { get; set; }
        
        /// <summary>
        /// OnDisconnect and OnData are the only events this class declares. Subscribing routes
        /// through the event interface named in ComSourceInterfaces.
        /// </summary>
        public virtual extern event IBFSerialPortClientXEvents_OnDisconnectEventHandler OnDisconnect;
        
        public virtual extern event IBFSerialPortClientXEvents_OnDataEventHandler OnData;
    }
}
