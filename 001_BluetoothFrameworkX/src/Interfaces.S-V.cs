#pragma warning disable CS1591

namespace BluetoothFrameworkX
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security.Permissions;
    
    
    /// <summary>
    /// No InterfaceType is given, so the runtime treats this as a dual interface. Early-bound calls
    /// use vtable slots in declaration order, with each property taking its getter slot and then
    /// its setter slot. Reordering members would therefore misroute calls even though the DispIds
    /// stay the same.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("F7A4CE40-8418-4504-8B15-1E67C5D01B9F")]
    [ComImport()]
    public interface IBFSerialPortClientX
    {
        /// <summary>
        /// Response is marshaled as a BSTR in both directions: the caller's string goes in, and the
        /// string the component hands back replaces the local variable on return.
        /// </summary>
        [DispId(1)]
        void ExecuteATCommand(
            [In()]
            [MarshalAs(UnmanagedType.BStr)]
            string Command,
            [In()]
            [Out()]
            [MarshalAs(UnmanagedType.BStr)]
            ref string Response,
            [In()]
            bool NeedLF);
        
        [DispId(4)]
        void Close();
        
        [DispId(5)]
        void Open();
        
        [DispId(6)]
        void OpenDevice();
        
        /// <summary>
        /// -552 is the standard DISPID_ABOUTBOX, the DispId that containers use for an about box.
        /// </summary>
        [DispId(-552)]
        void AboutBox();
        
        /// <summary>
        /// Data goes in only, as an interface pointer, so the component cannot replace the caller's
        /// reference. Size is in/out, so the value the component sets is copied back to the
        /// caller's variable.
        /// </summary>
        [DispId(40)]
        void Read(
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            BFByteArrayX Data,
            [In()]
            [Out()]
            ref int Size,
            [In()]
            bool WaitForData);
        
        [DispId(41)]
        void Write(
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            BFByteArrayX Data);
        
        /// <summary>
        /// Properties follow the methods, and their DispIds do not follow declaration order.
        /// DispIds govern late-bound calls and declaration order governs vtable calls, so both must
        /// be kept as they are.
        /// </summary>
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
        
        [DispId(37)]
        BFBluetoothClientTransportX BluetoothTransport { get; }
        
        [DispId(38)]
        BFCOMPortClientTransportX COMPortTransport { get; }
        
        [DispId(39)]
        BFIrDAClientTransportX IrDATransport { get; }
        
        [DispId(2)]
        int ConnectTimeOut { get; set; }
        
        [DispId(3)]
        bool AutoDetect { get; set; }
    }

    /// <summary>
    /// Declared IDispatch-only, so events arrive through Invoke by DispId. Member order here does
    /// not matter, but each DispId must match the numbering the component raises.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("6E94FBA4-6B9D-4796-9B29-06F04B47F53E")]
    [ComImport()]
    public interface IBFSerialPortClientXEvents
    {
        [PreserveSig]
        [DispId(1)]
        void OnDisconnect();

        [PreserveSig]
        [DispId(2)]
        void OnData();
    }

    /// <summary>
    /// Hidden from COM, these delegates exist for managed event wiring. Their signatures mirror the
    /// event interface methods, which take no arguments here.
    /// </summary>
    [ComVisible(false)]
    public delegate void IBFSerialPortClientXEvents_OnDataEventHandler();

    [ComVisible(false)]
    public delegate void IBFSerialPortClientXEvents_OnDisconnectEventHandler();

    /// <summary>
    /// Unlike the serial-port client, this interface exposes Write but no Read. Incoming bytes
    /// reach the caller only through the OnData event, which carries them as an argument.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("96C94246-74F0-4152-B289-8449B862A5ED")]
    [ComImport()]
    public interface IBFServerX
    {
        [DispId(2)]
        void Close();
        
        [DispId(3)]
        void Open();
        
        [DispId(-552)]
        void AboutBox();
        
        [DispId(34)]
        void Write(
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            BFByteArrayX Data);
        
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
        
        [DispId(35)]
        BFBluetoothServerTransportX BluetoothTransport { get; }
        
        [DispId(36)]
        BFIrDAServerTransportX IrDATransport { get; }
        
        /// <summary>
        /// RemoteAddress and RemoteName are read-only. They use default string marshaling, which is
        /// BSTR for COM interfaces.
        /// </summary>
        [DispId(1)]
        string RemoteAddress { get; }
        
        [DispId(9)]
        string RemoteName { get; }
    }

    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("0D05FFEB-AFF9-469F-9314-5855AF7C3BAF")]
    [ComImport()]
    public interface IBFServerXEvents
    {
        [PreserveSig]
        [DispId(2)]
        void OnConnect();

        [PreserveSig]
        [DispId(3)]
        void OnDisconnect();

        /// <summary>
        /// Unlike the client OnData events, this one passes the received data as an interface
        /// pointer argument.
        /// </summary>
        [PreserveSig]
        [DispId(4)]
        void OnData(
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            BFByteArrayX Data);
    }

    [ComVisible(false)]
    public delegate void IBFServerXEvents_OnConnectEventHandler();

    /// <summary>
    /// The parameter repeats the marshaling attributes of IBFServerXEvents.OnData so the handler
    /// signature lines up with the event method.
    /// </summary>
    [ComVisible(false)]
    public delegate void IBFServerXEvents_OnDataEventHandler(
        [In()]
        [MarshalAs(UnmanagedType.Interface)]
        BFByteArrayX Data);

    [ComVisible(false)]
    public delegate void IBFServerXEvents_OnDisconnectEventHandler();

    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("8771629B-0043-4B14-832B-B51E40BD8A59")]
    [ComImport()]
    public interface IBFSignalX
    {
        [DispId(-552)]
        void AboutBox();
        
        /// <summary>
        /// Level is a 16-bit short, so values must fit in -32768 to 32767.
        /// </summary>
        [DispId(1)]
        short Level { get; set; }
        
        [DispId(2)]
        bool Visible { get; set; }
    }

    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("5D04DBEF-D7A3-4254-A530-DFF933AA1F33")]
    [ComImport()]
    public interface IBFSyncClientX
    {
        [DispId(4)]
        void Close();
        
        [DispId(5)]
        void Open();
        
        [DispId(6)]
        void OpenDevice();
        
        [DispId(-552)]
        void AboutBox();
        
        /// <summary>
        /// AObject and the BSTR FileName are both in-only, and nothing is returned. Because no
        /// member of this dual interface uses PreserveSig, a failing HRESULT surfaces as a managed
        /// exception.
        /// </summary>
        [DispId(40)]
        void ReadObject(
            [In()]
            BFSyncObjectTypeX AObject,
            [In()]
            [MarshalAs(UnmanagedType.BStr)]
            string FileName);
        
        [DispId(41)]
        void WriteObject(
            [In()]
            BFSyncObjectTypeX AObject,
            [In()]
            [MarshalAs(UnmanagedType.BStr)]
            string FileName);
        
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
        
        [DispId(37)]
        BFBluetoothClientTransportX BluetoothTransport { get; }
        
        [DispId(38)]
        BFCOMPortClientTransportX COMPortTransport { get; }
        
        [DispId(39)]
        BFIrDAClientTransportX IrDATransport { get; }
        
        /// <summary>
        /// LastError is a read-only 16-bit value, separate from the exceptions raised by failing
        /// calls.
        /// </summary>
        [DispId(1)]
        short LastError { get; }
        
        [DispId(2)]
        int ConnectTimeOut { get; set; }
    }

    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("1FAE49F5-7AB9-4F8D-A359-058681DFF898")]
    [ComImport()]
    public interface IBFSyncClientXEvents
    {
        /// <summary>
        /// Abort is in/out, so a value the handler assigns is marshaled back to the component when
        /// the event returns. Index, Count, Position and Size are plain in-only integers.
        /// </summary>
        [PreserveSig]
        [DispId(1)]
        void OnProgress(
            [In()]
            [MarshalAs(UnmanagedType.BStr)]
            string AName,
            [In()]
            int Index,
            [In()]
            int Count,
            [In()]
            int Position,
            [In()]
            int Size,
            [In()]
            [Out()]
            ref bool Abort);

        [PreserveSig]
        [DispId(2)]
        void OnDisconnect();

        [PreserveSig]
        [DispId(3)]
        void OnData();
    }

    [ComVisible(false)]
    public delegate void IBFSyncClientXEvents_OnDataEventHandler();

    [ComVisible(false)]
    public delegate void IBFSyncClientXEvents_OnDisconnectEventHandler();

    /// <summary>
    /// Abort stays a ref parameter so a managed handler's assignment can travel back through the
    /// event sink.
    /// </summary>
    [ComVisible(false)]
    public delegate void IBFSyncClientXEvents_OnProgressEventHandler(
        [In()]
        [MarshalAs(UnmanagedType.BStr)]
        string AName,
        [In()]
        int Index,
        [In()]
        int Count,
        [In()]
        int Position,
        [In()]
        int Size,
        [In()]
        [Out()]
        ref bool Abort);

    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("CE2C1913-690A-4DCE-8D31-6427F1EDF026")]
    [ComImport()]
    public interface IBFvCardX
    {
        [DispId(2)]
        void LoadFromFile(
            [In()]
            [MarshalAs(UnmanagedType.BStr)]
            string FileName);
        
        [DispId(3)]
        void SaveToFile(
            [In()]
            [MarshalAs(UnmanagedType.BStr)]
            string FileName);
    }

    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("17A15AB8-D773-409C-8281-DF3A40E737A9")]
    [ComImport()]
    public interface IBFvCardsX
    {
        /// <summary>
        /// The returned object is marshaled as an interface pointer and reaches managed code
        /// wrapped in a runtime callable wrapper.
        /// </summary>
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        BFvCardX Add();
        
        [DispId(2)]
        void Clear();
        
        [DispId(3)]
        void LoadFromFile(
            [In()]
            [MarshalAs(UnmanagedType.BStr)]
            string FileName);
        
        [DispId(4)]
        void SaveToFile(
            [In()]
            [MarshalAs(UnmanagedType.BStr)]
            string FileName);
        
        /// <summary>
        /// Delete sits last in declaration order with DispId 7, so its vtable slot and its DispId
        /// are independent of each other.
        /// </summary>
        [DispId(7)]
        void Delete(
            [In()]
            int Index);
    }
}
