/*
 * Declares managed COM wrappers for a set of Bluetooth, IrDA and serial communication objects, so
 * .NET code can create them and call them through COM interop. The classes marked ComImport are
 * creatable objects: `new` on one makes the runtime create the COM object with the class's Guid.
 * Every call on their extern members goes to that object. Interfaces fall into two kinds. Dual
 * interfaces describe what callers invoke. Dispatch-only event interfaces describe what the
 * objects call back, and the matching delegates are the managed handler types for those callbacks.
 * Enums carry fixed integer values across the COM boundary.
 */
using BluetoothFrameworkX;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BluetoothFrameworkX
{
    /// <summary>
    /// Creatable control object whose only behavior is the COM implementation behind it.
    /// ClassInterfaceType.None means it exposes nothing of its own beyond the interfaces it
    /// implements. The ComSourceInterfaces string is a null-separated list of source interface
    /// names ended by a double null. Subscribing to its events connects to that source interface.
    /// </summary>
    [ComImport]
    [Guid("C103ACB4-8BD0-4D7E-9874-04267232642F")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ComSourceInterfaces("BluetoothFrameworkX.IBFServerXEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    public class BFServerXClass : IBFServerX, BFServerX, IBFServerXEvents_Event
    {
        /// <summary>
        /// InternalCall with a Runtime code type means there is no managed body: the runtime
        /// forwards the call to the COM object. The DispId identifies the member to late-bound
        /// callers through IDispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(2)]
        public virtual extern void Close();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(3)]
        public virtual extern void Open();
        /// <summary>
        /// -552 is the standard OLE dispatch id for a control's about box, so hosts that look up
        /// that id find this method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(-552)]
        public virtual extern void AboutBox();
        /// <summary>
        /// The payload crosses as a COM interface pointer to a BFByteArrayX object, not as a
        /// managed byte array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(34)]
        public virtual extern void Write([In] [MarshalAs(UnmanagedType.Interface)] BFByteArrayX Data);
        /// <summary>
        /// Each property pairs a get and a set under one DispId; properties with only a getter
        /// expose no put accessor to callers.
        /// </summary>
        [DispId(4)]
        public virtual extern bool Active { get; set; }
        [DispId(5)]
        public virtual extern bool Connected { get; }
        [DispId(6)]
        public virtual extern int ReadBuffer { get; set; }
        [DispId(7)]
        public virtual extern BFAPITransportX Transport { get; set; }
        [DispId(8)]
        public virtual extern int WriteBuffer { get; set; }
        /// <summary>
        /// Transport objects are read-only here: callers receive the object the server holds and
        /// configure it, rather than replacing it.
        /// </summary>
        [DispId(35)]
        public virtual extern BFBluetoothServerTransportX BluetoothTransport { get; }
        [DispId(36)]
        public virtual extern BFIrDAServerTransportX IrDATransport { get; }
        [DispId(1)]
        public virtual extern string RemoteAddress { get; }
        [DispId(9)]
        public virtual extern string RemoteName { get; }
        /// <summary>
        /// The event accessors are also runtime-supplied. Adding a handler hooks it to the COM
        /// object's IBFServerXEvents source, and the handler runs when the object raises that
        /// callback.
        /// </summary>
        public virtual extern event IBFServerXEvents_OnConnectEventHandler OnConnect;
        public virtual extern event IBFServerXEvents_OnDisconnectEventHandler OnDisconnect;
        public virtual extern event IBFServerXEvents_OnDataEventHandler OnData;
    }
    /// <summary>
    /// Creatable control with an about box and two properties, built on the same interop pattern as
    /// the server class above.
    /// </summary>
    [ComImport]
    [Guid("A11836A9-5D2F-4839-984B-F1AE67662E44")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ComSourceInterfaces("BluetoothFrameworkX.IBFSignalXEvents\0\0")]
    public class BFSignalXClass : IBFSignalX, BFSignalX, IBFSignalXEvents_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(-552)]
        public virtual extern void AboutBox();
        /// <summary>
        /// Level is a 16-bit short, so values outside -32768 to 32767 cannot be assigned without an
        /// explicit cast.
        /// </summary>
        [DispId(1)]
        public virtual extern short Level { get; set; }
        [DispId(2)]
        public virtual extern bool Visible { get; set; }
    }
    /// <summary>
    /// Enum values are marshaled as their plain int, so the explicit numbers are what the COM side
    /// receives; renumbering a member would change its meaning there.
    /// </summary>
    [Guid("602D03DB-1F6A-45F0-9DE4-5D12752E7458")]
    public enum BFSoftwareHandshakeX : int
    {
        shNone = 0,
        shXONXOFF = 1,
    }
    /// <summary>
    /// The explicit numbers 0, 1 and 2 are the values passed to COM; keep them fixed when editing.
    /// </summary>
    [Guid("D08488D1-2620-4854-ACE6-FE4602D77654")]
    public enum BFStopBitsX : int
    {
        sb1 = 0,
        sb15 = 1,
        sb2 = 2,
    }
    /// <summary>
    /// Creatable client control for exchanging object files with a device. It offers three
    /// transport accessors and raises progress, disconnect and data callbacks through its
    /// IBFSyncClientXEvents source.
    /// </summary>
    [ComImport]
    [Guid("2089B1A4-DDD2-427D-BB01-D79F129C4668")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("BluetoothFrameworkX.IBFSyncClientXEvents\0\0")]
    public class BFSyncClientXClass : IBFSyncClientX, BFSyncClientX, IBFSyncClientXEvents_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(4)]
        public virtual extern void Close();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(5)]
        public virtual extern void Open();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(6)]
        public virtual extern void OpenDevice();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(-552)]
        public virtual extern void AboutBox();
        /// <summary>
        /// AObject picks which kind of object is transferred, and FileName crosses as a BSTR.
        /// ReadObject and WriteObject share this parameter shape.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(40)]
        public virtual extern void ReadObject([In] BFSyncObjectTypeX AObject, [In] [MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(41)]
        public virtual extern void WriteObject([In] BFSyncObjectTypeX AObject, [In] [MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// PacketSize is a short, unlike the int buffer sizes and timeouts that follow.
        /// </summary>
        [DispId(3)]
        public virtual extern short PacketSize { get; set; }
        [DispId(7)]
        public virtual extern bool Active { get; set; }
        [DispId(8)]
        public virtual extern int ReadBuffer { get; set; }
        [DispId(9)]
        public virtual extern int ReadTimeOut { get; set; }
        [DispId(10)]
        public virtual extern BFAPITransportX Transport { get; set; }
        [DispId(11)]
        public virtual extern int WriteBuffer { get; set; }
        [DispId(12)]
        public virtual extern int WriteTimeOut { get; set; }
        [DispId(37)]
        public virtual extern BFBluetoothClientTransportX BluetoothTransport { get; }
        [DispId(38)]
        public virtual extern BFCOMPortClientTransportX COMPortTransport { get; }
        [DispId(39)]
        public virtual extern BFIrDAClientTransportX IrDATransport { get; }
        /// <summary>
        /// LastError is read-only and 16-bit. It is distinct from exceptions the runtime raises
        /// when a call returns a failing HRESULT.
        /// </summary>
        [DispId(1)]
        public virtual extern short LastError { get; }
        /// <summary>
        /// ConnectTimeOut has the same int type and get/set shape as the read and write timeouts.
        /// </summary>
        [DispId(2)]
        public virtual extern int ConnectTimeOut { get; set; }
        public virtual extern event IBFSyncClientXEvents_OnProgressEventHandler OnProgress;
        public virtual extern event IBFSyncClientXEvents_OnDisconnectEventHandler OnDisconnect;
        public virtual extern event IBFSyncClientXEvents_OnDataEventHandler OnData;
    }
    /// <summary>
    /// Selector passed to ReadObject and WriteObject; the values run 0 through 7 in declaration
    /// order and are sent as ints.
    /// </summary>
    [Guid("E9DBC0AF-13E0-4413-9913-71D6FC819BDE")]
    public enum BFSyncObjectTypeX : int
    {
        soCalendar = 0,
        soDevInfo = 1,
        soInCalls = 2,
        soInMessages = 3,
        soMisCalls = 4,
        soOutCalls = 5,
        soOutMessages = 6,
        soPhoneBook = 7,
    }
    /// <summary>
    /// Creatable but not flagged as a control and declares no event source, so it has no events to
    /// subscribe to.
    /// </summary>
    [ComImport]
    [Guid("336616ED-D00A-4260-B4FC-B359388099DD")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class BFvCardXClass : IBFvCardX, BFvCardX
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(2)]
        public virtual extern void LoadFromFile([In] [MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(3)]
        public virtual extern void SaveToFile([In] [MarshalAs(UnmanagedType.BStr)] string FileName);
    }
    /// <summary>
    /// Collection object whose Add returns a new entry as a BFvCardX interface, while LoadFromFile
    /// and SaveToFile work on the whole set.
    /// </summary>
    [ComImport]
    [Guid("98394BBE-C507-4BB7-9452-935F26FCA4D0")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class BFvCardsXClass : IBFvCardsX, BFvCardsX
    {
        /// <summary>
        /// The return value is marshaled as a COM interface pointer, giving the caller a reference
        /// to the entry the collection created.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern BFvCardX Add();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(2)]
        public virtual extern void Clear();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(3)]
        public virtual extern void LoadFromFile([In] [MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(4)]
        public virtual extern void SaveToFile([In] [MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// Index is a plain int passed to the COM side, which owns any range checking.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(7)]
        public virtual extern void Delete([In] int Index);
    }
    /// <summary>
    /// With no InterfaceType attribute this interface is dual, so the declaration order of its
    /// members fixes their vtable slots. Reordering or inserting members would send early-bound
    /// calls to the wrong slot, even though DispIds stay correct for late-bound calls.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("48E0233D-2D46-4045-93CD-7658388FACB7")]
    public interface IBFAPIInfoX
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1)]
        void CheckTransport([In] BFAPITransportX ATransport);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(-552)]
        void AboutBox();
        /// <summary>
        /// Address crosses as a BSTR and Radio as an interface pointer. The result is a
        /// BFBluetoothServicesX collection object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        BFBluetoothServicesX EnumServices([In] [MarshalAs(UnmanagedType.BStr)] string Address, [In] bool Fast, [In] [MarshalAs(UnmanagedType.Interface)] BFBluetoothRadioX Radio);
        /// <summary>
        /// Both GUIDs are passed as strings rather than as System.Guid values, and the comparison
        /// itself happens on the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(7)]
        bool CompareGUIDs([In] [MarshalAs(UnmanagedType.BStr)] string GUID1, [In] [MarshalAs(UnmanagedType.BStr)] string GUID2);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string BoolToStr([In] bool BoolVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(9)]
        void Redetect();
        /// <summary>
        /// The properties come after the methods in vtable order, whatever their DispId numbers
        /// are.
        /// </summary>
        [DispId(2)]
        BFBluetoothAPIsX BluetoothAPIs { get; }
        [DispId(28)]
        BFAPITransportsX Transports { get; }
        [DispId(3)]
        bool HasBluetooth { get; }
        [DispId(4)]
        bool HasIrDA { get; }
        [DispId(5)]
        bool HasSerial { get; }
        [DispId(10)]
        bool ActiveSync { get; }
    }
    [ComImport]
    [Guid("C03DED84-9190-41E7-9992-B2A41FE17693")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IBFAuthenticatorX
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1)]
        void Close();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(2)]
        void Open();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(-552)]
        void AboutBox();
    }
    /// <summary>
    /// A dispatch-only source interface: the object calls it by DispId through IDispatch::Invoke,
    /// so here member order does not bind slots the way it does for dual interfaces.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    [Guid("0B5E40D3-40F4-43B1-B6AC-A06C3D88EE65")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IBFAuthenticatorXEvents
    {
        /// <summary>
        /// PIN is an in/out BSTR: the callee receives the current value and whatever it assigns
        /// goes back to the object raising the request.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1)]
        void OnPINRequest([In] [MarshalAs(UnmanagedType.BStr)] string AAddress, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string PIN);
    }
    /// <summary>
    /// Managed handler shape for the PIN request. Assigning PIN inside the handler is how the reply
    /// gets back to the caller, because the ref parameter is marshaled in and out.
    /// </summary>
    [ComVisible(false)]
    public delegate void IBFAuthenticatorXEvents_OnPINRequestEventHandler([In] [MarshalAs(UnmanagedType.BStr)] string AAddress, [In] [MarshalAs(UnmanagedType.BStr)] [Out] ref string PIN);
    /// <summary>
    /// Dual interface, so its member order fixes vtable slots. Its Active, Address, Port and
    /// Service properties each have both a getter and a setter.
    /// </summary>
    [ComImport]
    [Guid("49220843-A3DD-48C1-A71B-C3A4A557A08B")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IBFBluetoothAudioX
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1)]
        void Close();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(2)]
        void Open();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(-552)]
        void AboutBox();
        [DispId(3)]
        bool Active { get; set; }
        [DispId(4)]
        string Address { get; set; }
        [DispId(5)]
        bool Authentication { get; set; }
        [DispId(7)]
        bool Encryption { get; set; }
        [DispId(8)]
        int Port { get; set; }
        [DispId(9)]
        string Service { get; set; }
        [DispId(35)]
        string ServiceUUID { get; set; }
        [DispId(6)]
        BFBluetoothRadioX Radio { get; set; }
    }
    /// <summary>
    /// Dual interface whose COMNumber is read-only and 16-bit, unlike its settable connection
    /// properties.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("2DF7A344-4492-4030-BE0B-B2C9B6088593")]
    public interface IBFBluetoothCOMPortCreatorX
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1)]
        void Close();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(2)]
        void Open();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(-552)]
        void AboutBox();
        [DispId(4)]
        bool Active { get; set; }
        /// <summary>
        /// COMNumber has only a getter, so callers can read it but not choose it.
        /// </summary>
        [DispId(5)]
        short COMNumber { get; }
        [DispId(6)]
        string Address { get; set; }
        [DispId(7)]
        bool Authentication { get; set; }
        [DispId(8)]
        bool Encryption { get; set; }
        [DispId(9)]
        int Port { get; set; }
        [DispId(10)]
        string Service { get; set; }
        [DispId(3)]
        string ServiceUUID { get; set; }
        [DispId(11)]
        bool AutoDetect { get; set; }
        [DispId(12)]
        BFBluetoothRadioX Radio { get; set; }
        [DispId(13)]
        BFBluetoothDeviceX Device { get; set; }
    }
    /// <summary>
    /// Dual interface whose two members carry DispIds 8 and 12. Late-bound calls find them by those
    /// ids, while early-bound calls use declaration order.
    /// </summary>
    [ComImport]
    [Guid("F0BB1C22-5BEA-4ABB-A539-1A2ABB269B3A")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IBFBluetoothDeviceX
    {
        /// <summary>
        /// PassKey crosses as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(8)]
        void Pair([In] [MarshalAs(UnmanagedType.BStr)] string PassKey);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(12)]
        void Unpair();
    }
    [ComImport]
    [Guid("E21424E9-CC65-4817-B8BA-C489A8D6AEDA")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IBFBluetoothDiscoveryX
    {
        /// <summary>
        /// DefaultParameterValue stores the default in metadata for callers that honor it:
        /// AlwaysNew defaults to false and NeedService to true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1)]
        void StartMonitoring([In] [MarshalAs(UnmanagedType.Interface)] BFBluetoothRadioX Radio, [In] [DefaultParameterValue(false)] bool AlwaysNew, [In] [DefaultParameterValue(true)] bool NeedService);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(2)]
        void StopMonitoring();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(-552)]
        void AboutBox();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        BFBluetoothDeviceX SelectDevice([In] bool Fast);
        /// <summary>
        /// NeedServices and Blocking both record true as their metadata default, while Radio and
        /// Fast have none.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        BFBluetoothDevicesX Discovery([In] [MarshalAs(UnmanagedType.Interface)] BFBluetoothRadioX Radio, [In] bool Fast, [In] [DefaultParameterValue(true)] bool NeedServices, [In] [DefaultParameterValue(true)] bool Blocking);
        /// <summary>
        /// Both enumerators return COM collection objects as interface pointers, not managed
        /// arrays.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.Interface)]
        BFCOMPortsX EnumCOMPorts();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        BFBluetoothRadiosX EnumRadios();
        /// <summary>
        /// The address goes in as a BSTR and a bool comes back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(9)]
        bool CheckDevice([In] [MarshalAs(UnmanagedType.BStr)] string Address);
        [DispId(3)]
        bool Monitoring { get; }
        /// <summary>
        /// Delay is an int with both a getter and a setter.
        /// </summary>
        [DispId(4)]
        int Delay { get; set; }
    }
    /// <summary>
    /// Dispatch-only callback interface for discovery. The object raises these by DispId, and each
    /// method matches one of the delegates declared below.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("AB3E0C22-BB5C-4B78-8D78-B5BF64865F42")]
    [ComImport]
    public interface IBFBluetoothDiscoveryXEvents
    {
        /// <summary>
        /// PreserveSig keeps the declared signature as it stands, so no HRESULT-to-exception
        /// translation is wrapped around these callbacks.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(3)]
        void OnStartMonitoring();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(4)]
        void OnStartSearch();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(5)]
        void OnStopMonitoring();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(6)]
        void OnStopSearch();
        /// <summary>
        /// The found or lost device arrives as a BFBluetoothDeviceX interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1)]
        void OnDeviceFound([In] [MarshalAs(UnmanagedType.Interface)] BFBluetoothDeviceX Device);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(2)]
        void OnDeviceLost([In] [MarshalAs(UnmanagedType.Interface)] BFBluetoothDeviceX Device);
        /// <summary>
        /// OnComplete hands over the whole result set as a BFBluetoothDevicesX collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(7)]
        void OnComplete([In] [MarshalAs(UnmanagedType.Interface)] BFBluetoothDevicesX Devices);
    }
    /// <summary>
    /// Each delegate copies the parameter list and marshaling of its event method, so a handler
    /// receives exactly what the object passes. ComVisible(false) keeps these types from being
    /// exposed to COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void IBFBluetoothDiscoveryXEvents_OnCompleteEventHandler([In] [MarshalAs(UnmanagedType.Interface)] BFBluetoothDevicesX Devices);
    [ComVisible(false)]
    public delegate void IBFBluetoothDiscoveryXEvents_OnDeviceFoundEventHandler([In] [MarshalAs(UnmanagedType.Interface)] BFBluetoothDeviceX Device);
    [ComVisible(false)]
    public delegate void IBFBluetoothDiscoveryXEvents_OnDeviceLostEventHandler([In] [MarshalAs(UnmanagedType.Interface)] BFBluetoothDeviceX Device);
    /// <summary>
    /// The start and stop notifications carry no arguments, so their handlers take none.
    /// </summary>
    [ComVisible(false)]
    public delegate void IBFBluetoothDiscoveryXEvents_OnStartMonitoringEventHandler();
    [ComVisible(false)]
    public delegate void IBFBluetoothDiscoveryXEvents_OnStartSearchEventHandler();
    [ComVisible(false)]
    public delegate void IBFBluetoothDiscoveryXEvents_OnStopMonitoringEventHandler();
    [ComVisible(false)]
    public delegate void IBFBluetoothDiscoveryXEvents_OnStopSearchEventHandler();
    /// <summary>
    /// Dual interface with only Start, Stop and AboutBox; its declaration order sets the vtable
    /// slots.
    /// </summary>
    [ComImport]
    [Guid("1949E0CC-8AE8-48E7-840E-2F525A191858")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IBFBluetoothMassSenderX
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1)]
        void Start();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(2)]
        void Stop();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(-552)]
        void AboutBox();
    }
}
