/*
 * Declares the managed side of a COM type library: control interfaces for IrDA discovery, object
 * push client and server, a phone book client, an SMS collection and a serial events client, plus
 * dispatch-only event interfaces that the component calls back on. No code runs here; the runtime
 * builds every call from the attributes. GUIDs pick the interface, DispIds pick the member for
 * IDispatch, and on dual interfaces the declaration order fixes the vtable slot. Every event
 * method has a ComVisible(false) delegate beside it with the same parameter list.
 */
namespace BluetoothFrameworkX {
    using Stream = global::System.IO.Stream;
    using ComRegisterFunctionAttribute = global::System.Runtime.InteropServices.ComRegisterFunctionAttribute;
    using ComUnregisterFunctionAttribute = global::System.Runtime.InteropServices.ComUnregisterFunctionAttribute;
    using CoClassAttribute = global::System.Runtime.InteropServices.CoClassAttribute;
    using ComImportAttribute = global::System.Runtime.InteropServices.ComImportAttribute;
    using ComVisibleAttribute = global::System.Runtime.InteropServices.ComVisibleAttribute;
    using DefaultParameterValueAttribute = global::System.Runtime.InteropServices.DefaultParameterValueAttribute;
    using DispIdAttribute = global::System.Runtime.InteropServices.DispIdAttribute;
    using GuidAttribute = global::System.Runtime.InteropServices.GuidAttribute;
    using ImportedFromTypeLibAttribute = global::System.Runtime.InteropServices.ImportedFromTypeLibAttribute;
    using InAttribute = global::System.Runtime.InteropServices.InAttribute;
    using InterfaceType = global::System.Runtime.InteropServices.ComInterfaceType;
    using InterfaceTypeAttribute = global::System.Runtime.InteropServices.InterfaceTypeAttribute;
    using MarshalAsAttribute = global::System.Runtime.InteropServices.MarshalAsAttribute;
    using OptionalAttribute = global::System.Runtime.InteropServices.OptionalAttribute;
    using OutAttribute = global::System.Runtime.InteropServices.OutAttribute;
    using PreserveSigAttribute = global::System.Runtime.InteropServices.PreserveSigAttribute;
    using TypeLibTypeAttribute = global::System.Runtime.InteropServices.TypeLibTypeAttribute;
    using UnmanagedType = global::System.Runtime.InteropServices.UnmanagedType;
    using InteropServices = global::System.Runtime.InteropServices;

    
    
    /// <summary>
    /// Outgoing events for the modem client. InterfaceIsIDispatch makes this a dispatch-only
    /// interface, so the component calls each handler through IDispatch::Invoke by DispId. Every DispId must
    /// match the type library, but the order of declaration does not matter here.
    /// </summary>
    [ComImport()]
    [TypeLibType(InteropServices.TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("A322B075-9814-480E-A9D8-4F67A1484462")]
    public interface IBFGSMModemClientXEvents {
        
        /// <summary>
        /// All three parameters are [In] by value, so anything the handler assigns to them is not
        /// copied back to the component.
        /// </summary>
        [PreserveSig()]
        [DispId(1)]
        void OnNew([In()] BFSMSTypeX AType, [In()] BFSMSMemoryX AMemory, [In()] int AIndex);
        
        /// <summary>
        /// Has the same two-int shape as OnPhonebookProgress (DispId 9), so a sink tells the two
        /// apart only by DispId.
        /// </summary>
        [PreserveSig()]
        [DispId(2)]
        void OnProgress([In()] int AIndex, [In()] int ATotal);
        
        [PreserveSig()]
        [DispId(3)]
        void OnSendComplete([In()] int Index);
        
        [PreserveSig()]
        [DispId(4)]
        void OnSendStart([In()] int ATotal);
        
        /// <summary>
        /// Carries no arguments; only the DispId identifies the notification.
        /// </summary>
        [PreserveSig()]
        [DispId(5)]
        void OnDisconnect();
        
        [PreserveSig()]
        [DispId(6)]
        void OnData();
        
        [PreserveSig()]
        [DispId(7)]
        void OnDown([In()] BFKeyX Key);
        
        [PreserveSig()]
        [DispId(8)]
        void OnUp([In()] BFKeyX Key);
        
        [PreserveSig()]
        [DispId(9)]
        void OnPhonebookProgress([In()] int AIndex, [In()] int ATotal);
    }

    
    /// <summary>
    /// Mirrors OnNew's parameters exactly. ComVisible(false) hides the delegate from COM when the
    /// assembly is exported or registered.
    /// </summary>
    [ComVisible(false)]
    public delegate void IBFGSMModemClientXEvents_OnNewEventHandler([In()] BFSMSTypeX AType, [In()] BFSMSMemoryX AMemory, [In()] int AIndex);

    
    /// <summary>
    /// Matches OnProgress (DispId 2), not OnPhonebookProgress, although the signatures are
    /// identical.
    /// </summary>
    [ComVisible(false)]
    public delegate void IBFGSMModemClientXEvents_OnProgressEventHandler([In()] int AIndex, [In()] int ATotal);

    
    [ComVisible(false)]
    public delegate void IBFGSMModemClientXEvents_OnSendCompleteEventHandler([In()] int Index);

    
    [ComVisible(false)]
    public delegate void IBFGSMModemClientXEvents_OnSendStartEventHandler([In()] int ATotal);

    
    [ComVisible(false)]
    public delegate void IBFGSMModemClientXEvents_OnDisconnectEventHandler();

    
    [ComVisible(false)]
    public delegate void IBFGSMModemClientXEvents_OnDataEventHandler();

    
    [ComVisible(false)]
    public delegate void IBFGSMModemClientXEvents_OnDownEventHandler([In()] BFKeyX Key);

    
    [ComVisible(false)]
    public delegate void IBFGSMModemClientXEvents_OnUpEventHandler([In()] BFKeyX Key);

    
    /// <summary>
    /// Matches OnPhonebookProgress (DispId 9); the parameter list alone cannot distinguish it from
    /// the OnProgress delegate.
    /// </summary>
    [ComVisible(false)]
    public delegate void IBFGSMModemClientXEvents_OnPhonebookProgressEventHandler([In()] int AIndex, [In()] int ATotal);

    
    /// <summary>
    /// With no InterfaceType attribute the interface is dual, so early-bound calls go by vtable slot
    /// in declaration order, not by DispId. The DispIds here are not sequential (1, 2, -552, 29,
    /// 30), so reordering or inserting members would shift every later slot.
    /// </summary>
    [ComImport()]
    [TypeLibType(InteropServices.TypeLibTypeFlags.FDispatchable | InteropServices.TypeLibTypeFlags.FDual)]
    [Guid("EB309B50-4E87-427E-90C7-E7A903023840")]
    public interface IBFIrDADiscoveryX {
        
        /// <summary>
        /// DefaultParameterValue records false as the type-library default for AlwaysNew in
        /// metadata; the parameter is still an ordinary [In] bool.
        /// </summary>
        [DispId(1)]
        void StartMonitoring([In()] [DefaultParameterValue(false)] bool AlwaysNew);
        
        [DispId(2)]
        void StopMonitoring();
        
        /// <summary>
        /// -552 is the standard stock dispatch ID for an ActiveX AboutBox method, which is why it
        /// stands apart from the library's own positive IDs.
        /// </summary>
        [DispId(-552)]
        void AboutBox();
        
        /// <summary>
        /// The result crosses as an interface pointer (MarshalAs Interface) and reaches managed
        /// callers wrapped in a runtime-callable wrapper.
        /// </summary>
        [DispId(29)]
        [return: MarshalAs(UnmanagedType.Interface)]
        BFIrDADeviceX SelectDevice();
        
        /// <summary>
        /// Blocking defaults to true in the type library, recorded the same way as AlwaysNew above.
        /// </summary>
        [DispId(30)]
        [return: MarshalAs(UnmanagedType.Interface)]
        BFIrDADevicesX Discovery([In()] [DefaultParameterValue(true)] bool Blocking);
    }
    
    
    [ComVisible(false)]
    public delegate void IBFIrDADiscoveryXEvents_OnStartMonitoringEventHandler();

    
    [ComVisible(false)]
    public delegate void IBFIrDADiscoveryXEvents_OnStartSearchEventHandler();

    
    [ComVisible(false)]
    public delegate void IBFIrDADiscoveryXEvents_OnStopMonitoringEventHandler();

    
    [ComVisible(false)]
    public delegate void IBFIrDADiscoveryXEvents_OnStopSearchEventHandler();

    
    /// <summary>
    /// Same parameter list as OnDeviceFound; the Device argument comes in as an interface pointer
    /// and is not marshaled back.
    /// </summary>
    [ComVisible(false)]
    public delegate void IBFIrDADiscoveryXEvents_OnDeviceFoundEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] BFIrDADeviceX Device);

    
    [ComVisible(false)]
    public delegate void IBFIrDADiscoveryXEvents_OnDeviceLostEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] BFIrDADeviceX Device);

    
    [ComVisible(false)]
    public delegate void IBFIrDADiscoveryXEvents_OnCompleteEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] BFIrDADevicesX Devices);

    
    /// <summary>
    /// Dispatch-only, so only DispIds bind. DispIds 3 to 8 go to the first six members in order,
    /// and no member here uses DispId 2.
    /// </summary>
    [ComImport()]
    [TypeLibType(InteropServices.TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("67C187B8-63BC-47A9-940D-545AF2293171")]
    public interface IBFIrDADiscoveryXEvents {
        
        [PreserveSig()]
        [DispId(3)]
        void OnStartMonitoring();
        
        [PreserveSig()]
        [DispId(4)]
        void OnStartSearch();
        
        [PreserveSig()]
        [DispId(5)]
        void OnStopMonitoring();
        
        [PreserveSig()]
        [DispId(6)]
        void OnStopSearch();
        
        [PreserveSig()]
        [DispId(7)]
        void OnDeviceFound([In()] [MarshalAs(UnmanagedType.Interface)] BFIrDADeviceX Device);
        
        [PreserveSig()]
        [DispId(8)]
        void OnDeviceLost([In()] [MarshalAs(UnmanagedType.Interface)] BFIrDADeviceX Device);
        
        /// <summary>
        /// Declared last but bound to DispId 1: when the component invokes DispId 1, this method
        /// runs regardless of its position.
        /// </summary>
        [PreserveSig()]
        [DispId(1)]
        void OnComplete([In()] [MarshalAs(UnmanagedType.Interface)] BFIrDADevicesX Devices);
    }

    
    /// <summary>
    /// Dual, so vtable slots follow declaration order, not DispId. Put (DispId 1) takes the first
    /// slot, but PacketSize (DispId 2) comes only after PutStream. Each get/set property takes two
    /// slots and each get-only property takes one.
    /// </summary>
    [ComImport()]
    [TypeLibType(InteropServices.TypeLibTypeFlags.FDispatchable | InteropServices.TypeLibTypeFlags.FDual)]
    [Guid("0ED9A9E4-7208-4684-B9AF-B032D0BB449E")]
    public interface IBFObjectPushClientX {
        
        /// <summary>
        /// FileName is marshaled as a BSTR and is input-only.
        /// </summary>
        [DispId(1)]
        void Put([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [DispId(3)]
        void Close();
        
        [DispId(4)]
        void Open();
        
        [DispId(5)]
        void OpenDevice();
        
        [DispId(-552)]
        void AboutBox();
        
        [DispId(13)]
        void Get([In()] [MarshalAs(UnmanagedType.BStr)] string SaveTo);
        
        /// <summary>
        /// The argument's type is BFByteArrayX, not the System.IO.Stream aliased at the top of the
        /// namespace; Stream here is only the parameter name.
        /// </summary>
        [DispId(15)]
        void PutStream([In()] [MarshalAs(UnmanagedType.Interface)] BFByteArrayX Stream);
        
        [DispId(2)]
        short PacketSize { get; set; }
        
        [DispId(6)]
        bool Active { get; set; }
        
        [DispId(7)]
        int ReadBuffer { get; set; }
        
        [DispId(8)]
        int ReadTimeOut { get; set; }
        
        /// <summary>
        /// Settable, unlike the three typed transport getters below, which are read-only.
        /// </summary>
        [DispId(9)]
        BFAPITransportX Transport { get; set; }
        
        [DispId(10)]
        int WriteBuffer { get; set; }
        
        [DispId(11)]
        int WriteTimeOut { get; set; }
        
        [DispId(36)]
        BFBluetoothClientTransportX BluetoothTransport { get; }
        
        [DispId(37)]
        BFCOMPortClientTransportX COMPortTransport { get; }
        
        [DispId(38)]
        BFIrDAClientTransportX IrDATransport { get; }
        
        /// <summary>
        /// Read-only 16-bit value; no setter is declared, so there is no vtable slot to write it.
        /// </summary>
        [DispId(12)]
        short LastError { get; }
        
        [DispId(14)]
        int ConnectTimeOut { get; set; }
    }

    
    /// <summary>
    /// Dispatch-only event interface: declaration order is irrelevant and each handler binds by
    /// DispId 1 to 3.
    /// </summary>
    [ComImport()]
    [TypeLibType(InteropServices.TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("70F3FD24-DA55-4FB6-B375-39DC1A384A40")]
    public interface IBFObjectPushClientXEvents {
        
        /// <summary>
        /// [In][Out] ref bool makes Abort two-way: whatever the handler leaves in it is copied back
        /// to the component when the call returns. AName, Index, Count, Position and Size are
        /// input-only.
        /// </summary>
        [PreserveSig()]
        [DispId(1)]
        void OnProgress([In()] [MarshalAs(UnmanagedType.BStr)] string AName, [In()] int Index, [In()] int Count, [In()] int Position, [In()] int Size, [In()] [Out()] ref bool Abort);
        
        [PreserveSig()]
        [DispId(2)]
        void OnDisconnect();
        
        [PreserveSig()]
        [DispId(3)]
        void OnData();
    }

    
    /// <summary>
    /// Keeps the ref on Abort, so a handler built from this delegate can hand a changed Abort value
    /// back through the event call.
    /// </summary>
    [ComVisible(false)]
    public delegate void IBFObjectPushClientXEvents_OnProgressEventHandler([In()] [MarshalAs(UnmanagedType.BStr)] string AName, [In()] int Index, [In()] int Count, [In()] int Position, [In()] int Size, [In()] [Out()] ref bool Abort);

    
    [ComVisible(false)]
    public delegate void IBFObjectPushClientXEvents_OnDisconnectEventHandler();

    
    [ComVisible(false)]
    public delegate void IBFObjectPushClientXEvents_OnDataEventHandler();

    
    /// <summary>
    /// Dual like the client. Its vtable starts with Close, Open and AboutBox, then the properties
    /// in declaration order. Connected, RemoteAddress and RemoteName are get-only and take one slot
    /// each.
    /// </summary>
    [ComImport()]
    [TypeLibType(InteropServices.TypeLibTypeFlags.FDispatchable | InteropServices.TypeLibTypeFlags.FDual)]
    [Guid("CCD54050-2A84-4E95-A48B-86380C3F5907")]
    public interface IBFObjectPushServerX {
        
        [DispId(2)]
        void Close();
        
        [DispId(3)]
        void Open();
        
        [DispId(-552)]
        void AboutBox();
        
        [DispId(1)]
        short PacketSize { get; set; }
        
        [DispId(4)]
        bool Active { get; set; }
        
        [DispId(5)]
        bool Connected { get; }
        
        [DispId(6)]
        int ReadBuffer { get; set; }
        
        [DispId(7)]
        BFAPITransportX Transport { get; set; }
        
        [DispId(8)]
        int WriteBuffer { get; set; }
        
        [DispId(34)]
        BFBluetoothServerTransportX BluetoothTransport { get; }
        
        [DispId(35)]
        BFIrDAServerTransportX IrDATransport { get; }
        
        /// <summary>
        /// The string properties have no MarshalAs. For COM interface members the marshaler's
        /// default for string is BSTR, the same as the explicit BStr on method parameters.
        /// </summary>
        [DispId(9)]
        string FilesDir { get; set; }
        
        [DispId(10)]
        string RemoteAddress { get; }
        
        [DispId(11)]
        string RemoteName { get; }
    }

    
    [ComImport()]
    [TypeLibType(InteropServices.TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("1D552519-08EB-4118-BAA7-5E1097D0CB3E")]
    public interface IBFObjectPushServerXEvents {
        
        /// <summary>
        /// Data arrives as an interface pointer and Name as a BSTR, both input-only.
        /// </summary>
        [DispId(1)]
        void OnObjectStream([In()] [MarshalAs(UnmanagedType.Interface)] BFByteArrayX Data, [In()] [MarshalAs(UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// Unlike the client's OnProgress, it carries no Index or Count, only the name, position,
        /// size and the two-way AAbort flag.
        /// </summary>
        [PreserveSig()]
        [DispId(2)]
        void OnProgress([In()] [MarshalAs(UnmanagedType.BStr)] string AName, [In()] int APosition, [In()] int ASize, [In()] [Out()] ref bool AAbort);
        
        [PreserveSig()]
        [DispId(3)]
        void OnConnect();
        
        [PreserveSig()]
        [DispId(4)]
        void OnDisconnect();
        
        /// <summary>
        /// Receives only the object's name as a BSTR.
        /// </summary>
        [PreserveSig()]
        [DispId(5)]
        void OnObject([In()] [MarshalAs(UnmanagedType.BStr)] string AName);
    }

    
    [ComVisible(false)]
    public delegate void IBFObjectPushServerXEvents_OnObjectStreamEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] BFByteArrayX Data, [In()] [MarshalAs(UnmanagedType.BStr)] string Name);

    
    /// <summary>
    /// Must take AAbort by ref to match OnProgress; a by-value bool would not fit the event's
    /// signature.
    /// </summary>
    [ComVisible(false)]
    public delegate void IBFObjectPushServerXEvents_OnProgressEventHandler([In()] [MarshalAs(UnmanagedType.BStr)] string AName, [In()] int APosition, [In()] int ASize, [In()] [Out()] ref bool AAbort);

    
    [ComVisible(false)]
    public delegate void IBFObjectPushServerXEvents_OnConnectEventHandler();

    
    [ComVisible(false)]
    public delegate void IBFObjectPushServerXEvents_OnDisconnectEventHandler();

    
    [ComVisible(false)]
    public delegate void IBFObjectPushServerXEvents_OnObjectEventHandler([In()] [MarshalAs(UnmanagedType.BStr)] string AName);

    
    /// <summary>
    /// Dual, with members much like the object push client, but the DispIds differ: Close is 4 and
    /// Open is 5 here, against 3 and 4 there. Late-bound callers must therefore resolve IDs per
    /// interface, never reuse them across interfaces.
    /// </summary>
    [ComImport()]
    [TypeLibType(InteropServices.TypeLibTypeFlags.FDispatchable | InteropServices.TypeLibTypeFlags.FDual)]
    [Guid("7A6566B6-A26F-48B5-95DF-2E79F11235F7")]
    public interface IBFPhoneBookClientX {
        
        [DispId(1)]
        void Load();
        
        [DispId(2)]
        void Save();
        
        [DispId(4)]
        void Close();
        
        [DispId(5)]
        void Open();
        
        [DispId(6)]
        void OpenDevice();
        
        [DispId(-552)]
        void AboutBox();
        
        [DispId(3)]
        short PacketSize { get; set; }
        
        [DispId(7)]
        bool Active { get; set; }
        
        [DispId(8)]
        int ReadBuffer { get; set; }
        
        [DispId(9)]
        int ReadTimeOut { get; set; }
        
        [DispId(10)]
        BFAPITransportX Transport { get; set; }
        
        [DispId(11)]
        int WriteBuffer { get; set; }
        
        [DispId(12)]
        int WriteTimeOut { get; set; }
        
        /// <summary>
        /// Get-only, so it occupies a single vtable slot between WriteTimeOut and
        /// BluetoothTransport.
        /// </summary>
        [DispId(37)]
        BFvCardsX Cards { get; }
        
        [DispId(38)]
        BFBluetoothClientTransportX BluetoothTransport { get; }
        
        [DispId(39)]
        BFCOMPortClientTransportX COMPortTransport { get; }
        
        [DispId(40)]
        BFIrDAClientTransportX IrDATransport { get; }
        
        [DispId(13)]
        short LastError { get; }
        
        [DispId(14)]
        int ConnectTimeOut { get; set; }
    }

    
    /// <summary>
    /// Has the same members and DispIds as IBFObjectPushClientXEvents, but the GUID differs, so a
    /// sink for one interface does not serve as a sink for the other.
    /// </summary>
    [ComImport()]
    [TypeLibType(InteropServices.TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("C084C1BC-349E-4E23-996D-1E8EDA228B51")]
    public interface IBFPhoneBookClientXEvents {
        
        /// <summary>
        /// Abort is two-way here too; the handler's final value is copied back when the call
        /// returns.
        /// </summary>
        [PreserveSig()]
        [DispId(1)]
        void OnProgress([In()] [MarshalAs(UnmanagedType.BStr)] string AName, [In()] int Index, [In()] int Count, [In()] int Position, [In()] int Size, [In()] [Out()] ref bool Abort);
        
        [PreserveSig()]
        [DispId(2)]
        void OnDisconnect();
        
        [PreserveSig()]
        [DispId(3)]
        void OnData();
    }

    
    [ComVisible(false)]
    public delegate void IBFPhoneBookClientXEvents_OnProgressEventHandler([In()] [MarshalAs(UnmanagedType.BStr)] string AName, [In()] int Index, [In()] int Count, [In()] int Position, [In()] int Size, [In()] [Out()] ref bool Abort);

    
    [ComVisible(false)]
    public delegate void IBFPhoneBookClientXEvents_OnDisconnectEventHandler();

    
    [ComVisible(false)]
    public delegate void IBFPhoneBookClientXEvents_OnDataEventHandler();

    
    /// <summary>
    /// Dual, with only two methods, so its vtable holds just LoadFromFile then SaveToFile after the
    /// IDispatch slots. No event interface for it is declared here.
    /// </summary>
    [ComImport()]
    [TypeLibType(InteropServices.TypeLibTypeFlags.FDispatchable | InteropServices.TypeLibTypeFlags.FDual)]
    [Guid("3D9BBCDF-4440-48C1-88F5-723A81B4FF59")]
    public interface IBFSMSesX {
        
        /// <summary>
        /// FileName is passed as an input-only BSTR.
        /// </summary>
        [DispId(1)]
        void LoadFromFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [DispId(2)]
        void SaveToFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
    }

    
    [ComImport()]
    [TypeLibType(InteropServices.TypeLibTypeFlags.FDispatchable | InteropServices.TypeLibTypeFlags.FDual)]
    [Guid("635FF291-B59A-463D-9E3C-C5D1886E140C")]
    public interface IBFSerialEventsClientX {
        
        /// <summary>
        /// Command is input-only. Response is [In][Out] ref, so the caller's string goes in and the
        /// component's value is copied back into the same variable. NeedLF is a plain input.
        /// </summary>
        [DispId(1)]
        void ExecuteATCommand([In()] [MarshalAs(UnmanagedType.BStr)] string Command, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Response, [In()] bool NeedLF);
        
        [DispId(4)]
        void Close();
        
        [DispId(5)]
        void Open();
        
        [DispId(6)]
        void OpenDevice();
        
        [DispId(-552)]
        void AboutBox();
        
        /// <summary>
        /// Data is passed as an interface pointer for the component to use. Size is in/out, so the
        /// caller supplies a value and receives the component's updated one. WaitForData is
        /// input-only.
        /// </summary>
        [DispId(3)]
        void Read([In()] [MarshalAs(UnmanagedType.Interface)] BFByteArrayX Data, [In()] [Out()] ref int Size, [In()] bool WaitForData);
        
        /// <summary>
        /// DispId 13 sits well after Read's DispId 3, but in the vtable Write comes straight after
        /// Read, because slots follow declaration order.
        /// </summary>
        [DispId(13)]
        void Write([In()] [MarshalAs(UnmanagedType.Interface)] BFByteArrayX Data);
        
        [DispId(7)]
        bool Active { get; set; }
        
        [DispId(8)]
        int ReadBuffer { get; set; }
        
        [DispId(9)]
        int ReadTimeOut { get; set; }
        
        [DispId(10)]
        BFAPITransportX Transport { get; set; }
        
        [DispId(11)]
        int WriteBuffer { get; set; }
        
        [DispId(12)]
        int WriteTimeOut { get; set; }
        
        [DispId(38)]
        BFBluetoothClientTransportX BluetoothTransport { get; }
        
        [DispId(39)]
        BFIrDAClientTransportX IrDATransport { get; }
        
        [DispId(40)]
        BFCOMPortClientTransportX COMPortTransport { get; }
        
        /// <summary>
        /// Despite DispId 2, it comes second-last in the vtable, after the three transport getters.
        /// </summary>
        [DispId(2)]
        int ConnectTimeOut { get; set; }
        
        /// <summary>
        /// The last declared member, so it takes the final two slots (get and set) of the vtable.
        /// </summary>
        [DispId(14)]
        bool AutoDetect { get; set; }
    }

    
    /// <summary>
    /// Dispatch-only; OnEvent, OnData and OnDisconnect bind by DispIds 1, 2 and 3.
    /// </summary>
    [ComImport()]
    [TypeLibType(InteropServices.TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("866177CC-3388-4CC0-81EC-AF087C5FD1AF")]
    public interface IBFSerialEventsClientXEvents {
        
        /// <summary>
        /// EventData arrives as an input-only BSTR, the only payload among this interface's events.
        /// </summary>
        [PreserveSig()]
        [DispId(1)]
        void OnEvent([In()] [MarshalAs(UnmanagedType.BStr)] string EventData);
        
        [PreserveSig()]
        [DispId(2)]
        void OnData();
        
        [PreserveSig()]
        [DispId(3)]
        void OnDisconnect();
    }

    
    /// <summary>
    /// Takes the same single string parameter as OnEvent.
    /// </summary>
    [ComVisible(false)]
    public delegate void IBFSerialEventsClientXEvents_OnEventEventHandler([In()] [MarshalAs(UnmanagedType.BStr)] string EventData);

    
    [ComVisible(false)]
    public delegate void IBFSerialEventsClientXEvents_OnDataEventHandler();

    
    /// <summary>
    /// Matches the parameterless OnDisconnect (DispId 3), which has the same shape as the OnData
    /// delegate above.
    /// </summary>
    [ComVisible(false)]
    public delegate void IBFSerialEventsClientXEvents_OnDisconnectEventHandler();
}
