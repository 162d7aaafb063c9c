/*
 * Declares the managed COM interop view of a Bluetooth component library. It has two kinds of
 * interface: dual interfaces the program calls into (a byte array, a COM-port transport, a charge
 * indicator, a generic client, a file-transfer client and a GSM modem client), and IDispatch-only
 * event interfaces the components call back on. Every interface is ComImport with a fixed Guid, so
 * the runtime binds it to the existing COM type by that Guid instead of generating its own. Each
 * event interface is followed by ComVisible(false) delegates whose parameters match its methods
 * one to one. Dual calls go through vtable slots in declaration order, while callbacks arrive
 * through IDispatch by DispId, so both member order and DispIds must stay as declared.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace BluetoothFrameworkX {
    /// <summary>
    /// InterfaceIsIDispatch means the event source calls these methods through IDispatch::Invoke by
    /// DispId, so the DispId values, not member order, pick the method. Changing a DispId would
    /// send a callback to the wrong handler or to none.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("08FA0664-6000-4E17-BC1D-FB4A3F197C33")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IBFBluetoothMassSenderXEvents {
        /// <summary>
        /// PreserveSig keeps the signature exactly as declared, so the runtime does not turn an
        /// HRESULT into an exception around this callback. Count is a by-value In int, so nothing a
        /// handler writes to it goes back.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1)]
        void OnDiscoveryComplete([In] int Count);
   
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(2)]
        void OnDiscoveryStarted();
    
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(3)]
        void OnStarted();
   
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(4)]
        void OnStopped();
   
        /// <summary>
        /// Accept is In, Out by ref: the handler sees the value the source passed, and whatever it
        /// leaves there is marshaled back to the source after the call. Device arrives as a COM
        /// interface pointer, not as copied data.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(5)]
        void OnAcceptDevice(
            [In, MarshalAs(UnmanagedType.Interface)] BFBluetoothDeviceX Device, 
            [In, Out] ref bool Accept);
    
        /// <summary>
        /// FileName (as a BSTR) and More are both marshaled in and back out. For example, a handler
        /// that sets FileName to a path and More to true returns both values to the source when it
        /// returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(6)]
        void OnNeedFile(
            [In, MarshalAs(UnmanagedType.Interface)] BFBluetoothDeviceX Device, 
            [In, Out, MarshalAs(UnmanagedType.BStr)] ref string FileName, 
            [In, Out] ref bool More);
   
        /// <summary>
        /// Status is a by-value BFMSSendResultX, the same result type used by OnSendvCardComplete
        /// and OnSendFileComplete.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(7)]
        void OnSendComplete(
            [In, MarshalAs(UnmanagedType.Interface)] BFBluetoothDeviceX Device, 
            [In] BFMSSendResultX Status);
  
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(8)]
        void OnSendStart([In, MarshalAs(UnmanagedType.Interface)] BFBluetoothDeviceX Device);
  
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(9)]
        void OnSendvCardComplete(
            [In, MarshalAs(UnmanagedType.Interface)] BFBluetoothDeviceX Device, 
            [In] BFMSSendResultX Status);
    
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(10)]
        void OnSendvCardStart([In, MarshalAs(UnmanagedType.Interface)] BFBluetoothDeviceX Device);
   
        /// <summary>
        /// FileName is In only here, unlike OnNeedFile, so a handler's changes to it are not
        /// returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(11)]
        void OnSendFileComplete(
            [In, MarshalAs(UnmanagedType.Interface)] BFBluetoothDeviceX Device, 
            [In, MarshalAs(UnmanagedType.BStr)] string FileName, 
            [In] BFMSSendResultX Status);
  
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(12)]
        void OnSendFileStart(
            [In, MarshalAs(UnmanagedType.Interface)] BFBluetoothDeviceX Device, 
            [In, MarshalAs(UnmanagedType.BStr)] string FileName);
  
        /// <summary>
        /// Position and Size are separate by-value 32-bit ints. A handler turning them into a
        /// percentage as Position * 100 / Size gets 25 for 512 and 2048. It must check Size for
        /// zero first, because integer division by zero throws. Position * 100 also overflows int
        /// once Position passes 21,474,836.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(13)]
        void OnProgress(
            [In, MarshalAs(UnmanagedType.Interface)] BFBluetoothDeviceX Device, 
            [In, MarshalAs(UnmanagedType.BStr)] string FileName,
            [In] int Position, 
            [In] int Size);
    }

    /// <summary>
    /// Each delegate here repeats the parameters of the matching event method, including In/Out and
    /// BSTR marshaling, so a method bound to it has the same shape as the COM callback.
    /// ComVisible(false) keeps the delegates out of the exported type information.
    /// </summary>
    [ComVisible(false)]
    public delegate void IBFBluetoothMassSenderXEvents_OnDiscoveryCompleteEventHandler([In] int Count);
    [ComVisible(false)]
    public delegate void IBFBluetoothMassSenderXEvents_OnDiscoveryStartedEventHandler();
    /// <summary>
    /// Accept is ref here as well, so a method assigned to this delegate writes its answer straight
    /// into the caller's variable.
    /// </summary>
    [ComVisible(false)]
    public delegate void IBFBluetoothMassSenderXEvents_OnAcceptDeviceEventHandler([In, MarshalAs(UnmanagedType.Interface)] BFBluetoothDeviceX Device, [In, Out] ref bool Accept);
    [ComVisible(false)]
    public delegate void IBFBluetoothMassSenderXEvents_OnNeedFileEventHandler([In, MarshalAs(UnmanagedType.Interface)] BFBluetoothDeviceX Device, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string FileName, [In, Out] ref bool More);
    [ComVisible(false)]
    public delegate void IBFBluetoothMassSenderXEvents_OnSendCompleteEventHandler([In, MarshalAs(UnmanagedType.Interface)] BFBluetoothDeviceX Device, [In] BFMSSendResultX Status);
    [ComVisible(false)]
    public delegate void IBFBluetoothMassSenderXEvents_OnSendStartEventHandler([In, MarshalAs(UnmanagedType.Interface)] BFBluetoothDeviceX Device);
    [ComVisible(false)]
    public delegate void IBFBluetoothMassSenderXEvents_OnSendvCardCompleteEventHandler([In, MarshalAs(UnmanagedType.Interface)] BFBluetoothDeviceX Device, [In] BFMSSendResultX Status);
    [ComVisible(false)]
    public delegate void IBFBluetoothMassSenderXEvents_OnSendvCardStartEventHandler([In, MarshalAs(UnmanagedType.Interface)] BFBluetoothDeviceX Device);
    [ComVisible(false)]
    public delegate void IBFBluetoothMassSenderXEvents_OnSendFileCompleteEventHandler([In, MarshalAs(UnmanagedType.Interface)] BFBluetoothDeviceX Device, [In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] BFMSSendResultX Status);
    [ComVisible(false)]
    public delegate void IBFBluetoothMassSenderXEvents_OnSendFileStartEventHandler([In, MarshalAs(UnmanagedType.Interface)] BFBluetoothDeviceX Device, [In, MarshalAs(UnmanagedType.BStr)] string FileName);
    [ComVisible(false)]
    public delegate void IBFBluetoothMassSenderXEvents_OnProgressEventHandler([In, MarshalAs(UnmanagedType.Interface)] BFBluetoothDeviceX Device, [In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Position, [In] int Size);
    [ComVisible(false)]
    public delegate void IBFBluetoothMassSenderXEvents_OnStartedEventHandler();
    [ComVisible(false)]
    public delegate void IBFBluetoothMassSenderXEvents_OnStoppedEventHandler();

    /// <summary>
    /// With no InterfaceType attribute, a ComImport interface is treated as dual by default.
    /// Early-bound calls therefore use vtable slots in declaration order, and inserting or
    /// reordering members would call the wrong native method.
    /// </summary>
    [Guid("135B6073-C048-47F2-9BE3-DD270B212151")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [ComImport]
    public interface IBFByteArrayX {
        /// <summary>
        /// NewLength is a by-value 32-bit int, so lengths above int.MaxValue can't be requested
        /// through this method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1)]
        void SetLength([In] int NewLength);
    }

    [Guid("3AEE771E-4E48-455C-8536-20CD9EC1AEE1")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [ComImport()]
    public interface IBFCOMPortClientTransportX {
        /// <summary>
        /// DispId 10 only matters for late-bound calls. An early-bound call uses the vtable slot
        /// given by this member's position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(10)]
        void ShowSettings();
    }

    [Guid("8CA1710E-C42E-4151-B65B-AA20576CDC48")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [ComImport]
    public interface IBFChargeX {
        /// <summary>
        /// DispId -552 is the standard ActiveX AboutBox dispatch id, shared by AboutBox in the
        /// other interfaces here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(-552)]
        void AboutBox();
        
        /// <summary>
        /// Each property becomes a get/put accessor pair in vtable order, getter before setter,
        /// with both accessors sharing the property's DispId.
        /// </summary>
        [DispId(1)]
        bool Flash { get; set; }
        
        [DispId(2)]
        int FlashInterval { get; set; }
        
        /// <summary>
        /// FlashLevel and Level are short, so only values from -32768 to 32767 can be passed.
        /// </summary>
        [DispId(3)]
        short FlashLevel { get; set; }
        
        [DispId(4)]
        short Level { get; set; }
        
        [DispId(5)]
        bool Visible { get; set; }
    }

    /// <summary>
    /// A generic client that moves raw bytes through BFByteArrayX objects passed as interface
    /// pointers.
    /// </summary>
    [Guid("20B257DF-B1A5-47B1-8E10-A8B357098D1E")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [ComImport()]
    public interface IBFClientX {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(3)]
        void Close();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(4)]
        void Open();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(5)]
        void OpenDevice();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(-552)]
        void AboutBox();
        
        /// <summary>
        /// Size is In, Out by ref, so the caller's value goes in and the callee's value comes back
        /// in the same variable. Keep a separate copy if the requested amount is needed after the
        /// call. WaitForData is a plain by-value flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(39)]
        void Read(
            [In, MarshalAs(UnmanagedType.Interface)] BFByteArrayX Data, 
            [In, Out] ref int Size, 
            [In] bool WaitForData);
        
        /// <summary>
        /// The buffer is passed as an interface pointer to an existing object, not as a copied
        /// managed array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(40)]
        void Write([In, MarshalAs(UnmanagedType.Interface)] BFByteArrayX Data);
    }

    /// <summary>
    /// OnDisconnect and OnData carry no arguments, so anything a handler needs has to be read from
    /// elsewhere.
    /// </summary>
    [Guid("EB84756C-6EAF-4DD1-ACE2-2AF43AA32216")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    public interface IBFClientXEvents {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1)]
        void OnDisconnect();
   
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(2)]
        void OnData();
    }
    /// <summary>
    /// Parameterless delegates matching the two client events above.
    /// </summary>
    [ComVisible(false)]
    public delegate void IBFClientXEvents_OnDisconnectEventHandler();
    [ComVisible(false)]
    public delegate void IBFClientXEvents_OnDataEventHandler();

    /// <summary>
    /// Its methods and properties share one vtable in textual order, with methods first and
    /// properties after them.
    /// </summary>
    [Guid("0CA62BA8-EF17-42AC-9182-4CC1AD6DBC48")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [ComImport()]
    public interface IBFFileTransferClientX {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1)]
        void Delete([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(3)]
        void LoadTo([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In, MarshalAs(UnmanagedType.BStr)] string Dir);
       
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(4)]
        void Put([In, MarshalAs(UnmanagedType.BStr)] string FileName);
     
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(5)]
        void SetPath([In, MarshalAs(UnmanagedType.BStr)] string Dir, [In] bool Create);
     
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(7)]
        void Close();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(8)]
        void Open();
       
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(9)]
        void OpenDevice();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(-552)]
        void AboutBox();
        
        /// <summary>
        /// Dir is a method here (DispId 40) that returns a BFFilesX interface pointer, while LoadTo
        /// and SetPath take a string parameter with the same name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(40)]
        [return: MarshalAs(UnmanagedType.Interface)]
        BFFilesX Dir();
      
        /// <summary>
        /// AObject is passed in as an interface pointer, so the caller supplies an existing object
        /// rather than receiving one back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(17)]
        void Get([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In, MarshalAs(UnmanagedType.Interface)] BFByteArrayX AObject);
        
        /// <summary>
        /// The property DispIds run 6, 10 to 15, 41 to 43, 2, 16, 18 and 19, out of numeric order.
        /// IDispatch does not care about that order, but vtable slots still follow this textual
        /// order.
        /// </summary>
        [DispId(6)]
        short PacketSize { get; set; }
        
        [DispId(10)]
        bool Active { get; set; }
        
        [DispId(11)]
        int ReadBuffer { get; set; }
        
        [DispId(12)]
        int ReadTimeOut { get; set; }
        
        [DispId(13)]
        BFAPITransportX Transport { get; set; }
        
        [DispId(14)]
        int WriteBuffer { get; set; }
        
        [DispId(15)]
        int WriteTimeOut { get; set; }
        
        /// <summary>
        /// Read-only properties such as the three transport accessors occupy only a getter slot.
        /// </summary>
        [DispId(41)]
        BFBluetoothClientTransportX BluetoothTransport { get; }
        
        [DispId(42)]
        BFCOMPortClientTransportX COMPortTransport { get; }
        
        [DispId(43)]
        BFIrDAClientTransportX IrDATransport { get; }
        
        [DispId(2)]
        short LastError { get; }
        
        [DispId(16)]
        int ConnectTimeOut { get; set; }
        
        [DispId(18)]
        bool AutoDetect { get; set; }
        
        [DispId(19)]
        bool UseActiveSync { get; set; }
    }

    [Guid("6B0BE872-95F3-417A-B78B-607F0056934C")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    public interface IBFFileTransferClientXEvents {
        /// <summary>
        /// Abort is In, Out by ref, so a handler that sets it to true hands true back to the
        /// source. Index and Count form one pair and Position and Size another, all as by-value
        /// ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1)]
        void OnProgress(
            [In, MarshalAs(UnmanagedType.BStr)] string AName,
            [In] int Index, 
            [In] int Count, 
            [In] int Position, 
            [In] int Size, 
            [In, Out] ref bool Abort);
       
        /// <summary>
        /// OnDisconnect and OnData take no arguments, in the same form as the generic client
        /// events.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(2)]
        void OnDisconnect();
      
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(3)]
        void OnData();
    }
    /// <summary>
    /// The progress delegate keeps Abort as ref, so a bound method can write back through it
    /// exactly as the COM callback can.
    /// </summary>
    [ComVisible(false)]
    public delegate void IBFFileTransferClientXEvents_OnProgressEventHandler([In, MarshalAs(UnmanagedType.BStr)] string AName, [In] int Index, [In] int Count, [In] int Position, [In] int Size, [In, Out] ref bool Abort);
    [ComVisible(false)]
    public delegate void IBFFileTransferClientXEvents_OnDisconnectEventHandler();
    [ComVisible(false)]
    public delegate void IBFFileTransferClientXEvents_OnDataEventHandler();

    /// <summary>
    /// The largest dual interface here: SMS, phonebook, keypad and raw AT or byte I/O on one
    /// vtable, followed by many properties in declared order.
    /// </summary>
    [Guid("2BD8406A-83C1-42FE-AA42-A275B73E86C1")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [ComImport()]
    public interface IBFGSMModemClientX {
        /// <summary>
        /// SaveSMS returns a 32-bit value marked I4, while SendSMS and SendSMSByIndex return 16-bit
        /// values marked I2. Code that stores these results should not assume the same range for
        /// both.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.I4)]
        int SaveSMS(
            [In, MarshalAs(UnmanagedType.BStr)] string AServiceCenter, 
            [In, MarshalAs(UnmanagedType.BStr)] string APhone, 
            [In, MarshalAs(UnmanagedType.BStr)] string AText, 
            [In] bool AFlash, 
            [In] bool ANeedReport);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.I2)]
        short SendSMS(
            [In, MarshalAs(UnmanagedType.BStr)] string AServiceCenter, 
            [In, MarshalAs(UnmanagedType.BStr)] string APhone, 
            [In, MarshalAs(UnmanagedType.BStr)] string AText, 
            [In] bool AFlash, 
            [In] bool ANeedReport);
       
        /// <summary>
        /// Index is a by-value int, the same type ReadSMS takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(3)]
        void DeleteSMS([In] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(8)]
        void Close();
       
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(9)]
        void Open();
      
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(10)]
        void OpenDevice();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(-552)]
        void AboutBox();
      
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(42)]
        [return: MarshalAs(UnmanagedType.Interface)]
        BFSMSX ReadSMS([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(43)]
        [return: MarshalAs(UnmanagedType.Interface)]
        BFSMSesX ReadSMSes([In] BFSMSStatusX SMSStatus, [In] bool MakeNested);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(44)]
        [return: MarshalAs(UnmanagedType.I2)]
        short SendSMSByIndex([In] int AIndex, [In, MarshalAs(UnmanagedType.BStr)] string APhone, [In] bool ANeedReport);

        /// <summary>
        /// SpecialName with a get_ prefix marks this as the raw getter of an indexed property,
        /// which C# can't declare. It is called as a method with MemoryType as the index, and
        /// FNonBrowsable hides it from type browsers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(46)]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [SpecialName]
        BFSMSMemoriesX get_SupportedMemories([In] BFSMSMemoryTypeX MemoryType);

        /// <summary>
        /// BeginMassSending and EndMassSending are declared as a pair next to the read-only
        /// MassSendingStarted property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(25)]
        void BeginMassSending();
      
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(26)]
        void EndMassSending();
       
        /// <summary>
        /// Char is a BSTR string, not a .NET char. CharToKey and KeyToChar convert in opposite
        /// directions between that string and BFKeyX.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(28)]
        BFKeyX CharToKey([In, MarshalAs(UnmanagedType.BStr)] string Char);
      
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(29)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string KeyToChar([In] BFKeyX Key);
      
        /// <summary>
        /// Time and Pause are short, so each is limited to 32767.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(30)]
        void PushKey([In] BFKeyX Key, [In] short Time, [In] short Pause);
       
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(34)]
        [return: MarshalAs(UnmanagedType.Interface)]
        BFvCardsX ReadPhonebook();

        /// <summary>
        /// Response is an In, Out BSTR: the string passed in goes to the callee, and the callee's
        /// string replaces it in the caller's variable. NeedLF is a by-value flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(36)]
        void ExecuteATCommand(
            [In, MarshalAs(UnmanagedType.BStr)] string Command, 
            [In, Out, MarshalAs(UnmanagedType.BStr)] ref string Response, 
            [In] bool NeedLF);
        
        /// <summary>
        /// Same Read shape as the generic client: Size goes in and comes back through the same ref
        /// variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(37)]
        void Read(
            [In, MarshalAs(UnmanagedType.Interface)] BFByteArrayX Data, 
            [In, Out] ref int Size, 
            [In] bool WaitForData);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(38)]
        void Write([In, MarshalAs(UnmanagedType.Interface)] BFByteArrayX Data);
     
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(41)]
        void WritePhonebook([In, MarshalAs(UnmanagedType.Interface)] BFvCardsX vCards);
        
        /// <summary>
        /// Settable string properties are marshaled as BSTR by default on this dispatch-capable
        /// interface.
        /// </summary>
        [DispId(4)]
        string ServiceCenter { get; set; }
        
        [DispId(11)]
        bool Active { get; set; }
        
        [DispId(12)]
        int ReadBuffer { get; set; }
        
        [DispId(13)]
        int ReadTimeOut { get; set; }
        
        [DispId(14)]
        BFAPITransportX Transport { get; set; }
        
        [DispId(15)]
        int WriteBuffer { get; set; }
        
        [DispId(16)]
        int WriteTimeOut { get; set; }
        
        [DispId(47)]
        BFBluetoothClientTransportX BluetoothTransport { get; }
        
        [DispId(48)]
        BFCOMPortClientTransportX COMPortTransport { get; }
        
        [DispId(49)]
        BFIrDAClientTransportX IrDATransport { get; }
        
        /// <summary>
        /// Encoding and ValidPeriod are the settable SMS options; Clock, IMEI and the following
        /// device strings have getters only.
        /// </summary>
        [DispId(5)]
        BFSMSEncodingX Encoding { get; set; }
        
        [DispId(6)]
        short ValidPeriod { get; set; }
        
        [DispId(7)]
        string Clock { get; }
        
        [DispId(17)]
        string IMEI { get; }
        
        [DispId(18)]
        string IMSI { get; }
        
        [DispId(19)]
        string Manufacturer { get; }
        
        [DispId(20)]
        string Model { get; }
        
        /// <summary>
        /// Signal is a read-only short, unlike the string-valued device details around it.
        /// </summary>
        [DispId(21)]
        short Signal { get; }
        
        [DispId(22)]
        string SoftVersion { get; }
        
        [DispId(23)]
        BFBatteryChargeX BatteryCharge { get; }
        
        [DispId(24)]
        bool SMSEnabled { get; }
        
        /// <summary>
        /// MassSendingStarted has only a getter, so it can be read but not set through this
        /// interface.
        /// </summary>
        [DispId(27)]
        bool MassSendingStarted { get; }
        
        [DispId(31)]
        bool KeypadSupported { get; }
        
        [DispId(32)]
        BFPhonebooksX SupportedPhonebooks { get; }
        
        [DispId(35)]
        int ConnectTimeOut { get; set; }
        
        [DispId(39)]
        bool AutoDetect { get; set; }
        
        [DispId(40)]
        bool DisableATCommand { get; set; }
        
        [DispId(50)]
        int PhonebookRecordsCount { get; }
        
        /// <summary>
        /// Phonebook is settable, while SupportedPhonebooks and PhonebookRecordsCount are
        /// read-only.
        /// </summary>
        [DispId(33)]
        BFPhonebookX Phonebook { get; set; }

        /// <summary>
        /// The indexed PrefferedMemory property, in the same accessor form as
        /// get_SupportedMemories.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(45)]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [SpecialName]
        BFSMSMemoryX get_PrefferedMemory([In] BFSMSMemoryTypeX MemoryType);

        /// <summary>
        /// set_PrefferedMemory shares DispId 45 with get_PrefferedMemory, so the two form one
        /// indexed property. The index comes first and the new value last, which is the argument
        /// order COM uses for a property put.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(45)]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [SpecialName]
        void set_PrefferedMemory([In] BFSMSMemoryTypeX MemoryType, [In] BFSMSMemoryX value);
    }
}
