/*
 * Declares the managed view of a COM component library. It has three kinds of interface: coclass
 * interfaces that let `new` create each component, IDispatch event-source interfaces, and hidden
 * .NET event interfaces that bind each source to a provider type. A caller creates a component
 * through its coclass interface and calls the members it inherits from its IBF…X interface.
 * Handlers are added to events inherited from the matching _Event interface. Adding the first
 * handler makes the runtime build the named provider, which attaches to the component's connection
 * point for that source. Coclass interfaces that inherit no _Event interface, and those whose
 * _Event interface is empty, offer nothing to subscribe to.
 */
using System;
using System.Runtime.InteropServices;

namespace BluetoothFrameworkX
{
    /// <summary>
    /// Coclass interfaces: each carries the IID of the interface it inherits and names its coclass,
    /// so `new` on the interface creates the coclass and hands back that interface.
    /// </summary>
    [ComImport]
    [Guid("48E0233D-2D46-4045-93CD-7658388FACB7")]
    [CoClass(typeof(BFAPIInfoXClass))]
    public interface BFAPIInfoX : IBFAPIInfoX, IBFAPIInfoXEvents_Event
    {
    }
    /// <summary>
    /// Handlers added to OnPINRequest through this interface are routed by the runtime's event
    /// provider. The AxBFAuthenticatorX control does not use this path: it connects its own
    /// multicaster to the authenticator's event interface.
    /// </summary>
    [ComImport]
    [Guid("C03DED84-9190-41E7-9992-B2A41FE17693")]
    [CoClass(typeof(BFAuthenticatorXClass))]
    public interface BFAuthenticatorX : IBFAuthenticatorX, IBFAuthenticatorXEvents_Event
    {
    }
    /// <summary>
    /// The inherited _Event interface declares no events, so nothing can be subscribed even though
    /// an event source exists. BFAPIInfoX, BFBluetoothCOMPortCreatorX, BFChargeX and BFSignalX are
    /// in the same position.
    /// </summary>
    [ComImport]
    [Guid("49220843-A3DD-48C1-A71B-C3A4A557A08B")]
    [CoClass(typeof(BFBluetoothAudioXClass))]
    public interface BFBluetoothAudioX : IBFBluetoothAudioX, IBFBluetoothAudioXEvents_Event
    {
    }
    [ComImport]
    [Guid("2DF7A344-4492-4030-BE0B-B2C9B6088593")]
    [CoClass(typeof(BFBluetoothCOMPortCreatorXClass))]
    public interface BFBluetoothCOMPortCreatorX : IBFBluetoothCOMPortCreatorX, IBFBluetoothCOMPortCreatorXEvents_Event
    {
    }
    /// <summary>
    /// Inherits no _Event interface, so only the members of IBFBluetoothDeviceX can be used on it.
    /// Values of this type reach .NET code as the device field of the mass sender's event objects.
    /// </summary>
    [ComImport]
    [Guid("F0BB1C22-5BEA-4ABB-A539-1A2ABB269B3A")]
    [CoClass(typeof(BFBluetoothDeviceXClass))]
    public interface BFBluetoothDeviceX : IBFBluetoothDeviceX
    {
    }
    [ComImport]
    [Guid("E21424E9-CC65-4817-B8BA-C489A8D6AEDA")]
    [CoClass(typeof(BFBluetoothDiscoveryXClass))]
    public interface BFBluetoothDiscoveryX : IBFBluetoothDiscoveryX, IBFBluetoothDiscoveryXEvents_Event
    {
    }
    [ComImport]
    [Guid("1949E0CC-8AE8-48E7-840E-2F525A191858")]
    [CoClass(typeof(BFBluetoothMassSenderXClass))]
    public interface BFBluetoothMassSenderX : IBFBluetoothMassSenderX, IBFBluetoothMassSenderXEvents_Event
    {
    }
    /// <summary>
    /// BFByteArrayX, BFCOMPortClientTransportX, BFSMSesX, BFvCardX and BFvCardsX also inherit no
    /// _Event interface. Code that holds one of them can call its members but cannot attach
    /// handlers.
    /// </summary>
    [ComImport]
    [Guid("135B6073-C048-47F2-9BE3-DD270B212151")]
    [CoClass(typeof(BFByteArrayXClass))]
    public interface BFByteArrayX : IBFByteArrayX
    {
    }
    [ComImport]
    [Guid("3AEE771E-4E48-455C-8536-20CD9EC1AEE1")]
    [CoClass(typeof(BFCOMPortClientTransportXClass))]
    public interface BFCOMPortClientTransportX : IBFCOMPortClientTransportX
    {
    }
    [ComImport]
    [Guid("8CA1710E-C42E-4151-B65B-AA20576CDC48")]
    [CoClass(typeof(BFChargeXClass))]
    public interface BFChargeX : IBFChargeX, IBFChargeXEvents_Event
    {
    }
    [ComImport]
    [Guid("20B257DF-B1A5-47B1-8E10-A8B357098D1E")]
    [CoClass(typeof(BFClientXClass))]
    public interface BFClientX : IBFClientX, IBFClientXEvents_Event
    {
    }
    [ComImport]
    [Guid("0CA62BA8-EF17-42AC-9182-4CC1AD6DBC48")]
    [CoClass(typeof(BFFileTransferClientXClass))]
    public interface BFFileTransferClientX : IBFFileTransferClientX, IBFFileTransferClientXEvents_Event
    {
    }
    [ComImport]
    [Guid("2BD8406A-83C1-42FE-AA42-A275B73E86C1")]
    [CoClass(typeof(BFGSMModemClientXClass))]
    public interface BFGSMModemClientX : IBFGSMModemClientX, IBFGSMModemClientXEvents_Event
    {
    }
    [ComImport]
    [Guid("EB309B50-4E87-427E-90C7-E7A903023840")]
    [CoClass(typeof(BFIrDADiscoveryXClass))]
    public interface BFIrDADiscoveryX : IBFIrDADiscoveryX, IBFIrDADiscoveryXEvents_Event
    {
    }
    [ComImport]
    [Guid("0ED9A9E4-7208-4684-B9AF-B032D0BB449E")]
    [CoClass(typeof(BFObjectPushClientXClass))]
    public interface BFObjectPushClientX : IBFObjectPushClientX, IBFObjectPushClientXEvents_Event
    {
    }
    [ComImport]
    [Guid("CCD54050-2A84-4E95-A48B-86380C3F5907")]
    [CoClass(typeof(BFObjectPushServerXClass))]
    public interface BFObjectPushServerX : IBFObjectPushServerX, IBFObjectPushServerXEvents_Event
    {
    }
    [ComImport]
    [Guid("7A6566B6-A26F-48B5-95DF-2E79F11235F7")]
    [CoClass(typeof(BFPhoneBookClientXClass))]
    public interface BFPhoneBookClientX : IBFPhoneBookClientX, IBFPhoneBookClientXEvents_Event
    {
    }
    [ComImport]
    [Guid("3D9BBCDF-4440-48C1-88F5-723A81B4FF59")]
    [CoClass(typeof(BFSMSesXClass))]
    public interface BFSMSesX : IBFSMSesX
    {
    }
    [ComImport]
    [Guid("635FF291-B59A-463D-9E3C-C5D1886E140C")]
    [CoClass(typeof(BFSerialEventsClientXClass))]
    public interface BFSerialEventsClientX : IBFSerialEventsClientX, IBFSerialEventsClientXEvents_Event
    {
    }
    [ComImport]
    [Guid("F7A4CE40-8418-4504-8B15-1E67C5D01B9F")]
    [CoClass(typeof(BFSerialPortClientXClass))]
    public interface BFSerialPortClientX : IBFSerialPortClientX, IBFSerialPortClientXEvents_Event
    {
    }
    [ComImport]
    [Guid("96C94246-74F0-4152-B289-8449B862A5ED")]
    [CoClass(typeof(BFServerXClass))]
    public interface BFServerX : IBFServerX, IBFServerXEvents_Event
    {
    }
    [ComImport]
    [Guid("8771629B-0043-4B14-832B-B51E40BD8A59")]
    [CoClass(typeof(BFSignalXClass))]
    public interface BFSignalX : IBFSignalX, IBFSignalXEvents_Event
    {
    }
    [ComImport]
    [Guid("5D04DBEF-D7A3-4254-A530-DFF933AA1F33")]
    [CoClass(typeof(BFSyncClientXClass))]
    public interface BFSyncClientX : IBFSyncClientX, IBFSyncClientXEvents_Event
    {
    }
    [ComImport]
    [Guid("CE2C1913-690A-4DCE-8D31-6427F1EDF026")]
    [CoClass(typeof(BFvCardXClass))]
    public interface BFvCardX : IBFvCardX
    {
    }
    [ComImport]
    [Guid("17A15AB8-D773-409C-8281-DF3A40E737A9")]
    [CoClass(typeof(BFvCardsXClass))]
    public interface BFvCardsX : IBFvCardsX
    {
    }
    /// <summary>
    /// Event source interfaces that declare no events. Their sinks and multicasters implement no
    /// methods, so a connection to them delivers nothing.
    /// </summary>
    [ComImport]
    [Guid("1CCE11DB-D4AF-4E5B-89B7-1B452C3F74FD")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IBFAPIInfoXEvents
    {
    }
    /// <summary>
    /// Like the other empty event interfaces, it is IDispatch-based. The component reaches a
    /// connected sink through IDispatch::Invoke by dispatch ID rather than through a vtable slot,
    /// so the sink's layout does not have to match this declaration.
    /// </summary>
    [ComImport]
    [Guid("6ADC8374-D357-4526-B8D4-D864E3186998")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IBFBluetoothAudioXEvents
    {
    }
    [ComImport]
    [Guid("835AC956-43A5-440F-BFB7-79EF5AA683EF")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IBFBluetoothCOMPortCreatorXEvents
    {
    }
    [ComImport]
    [Guid("27F2D6B5-4127-407B-92E4-E53ABB42A0B7")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IBFChargeXEvents
    {
    }
    [ComImport]
    [Guid("44BF93C9-6162-4BE4-8A3B-1F944135B8B7")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IBFSignalXEvents
    {
    }
    /// <summary>
    /// The .NET events of each event source. ComEventInterface names the provider that the runtime
    /// creates, with the component as its container, when a handler is first added on a coclass.
    /// </summary>
    [ComEventInterface(typeof(IBFAPIInfoXEvents), typeof(IBFAPIInfoXEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IBFAPIInfoXEvents_Event
    {
    }
    /// <summary>
    /// ComVisible(false) keeps this interface out of COM's view, so only .NET callers see it. COM
    /// sees only IBFAuthenticatorXEvents, which the provider named here listens on.
    /// </summary>
    [ComEventInterface(typeof(IBFAuthenticatorXEvents), typeof(IBFAuthenticatorXEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IBFAuthenticatorXEvents_Event
    {
        /// <summary>
        /// The AxBFAuthenticatorX wrapper declares an event with the same name, but inside
        /// namespace AxBluetoothFrameworkX the unqualified delegate name resolves to a different
        /// type. That delegate is raised with a sender and an event object.
        /// </summary>
        event IBFAuthenticatorXEvents_OnPINRequestEventHandler OnPINRequest;
    }
    [ComEventInterface(typeof(IBFBluetoothAudioXEvents), typeof(IBFBluetoothAudioXEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IBFBluetoothAudioXEvents_Event
    {
    }
    [ComEventInterface(typeof(IBFBluetoothCOMPortCreatorXEvents), typeof(IBFBluetoothCOMPortCreatorXEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IBFBluetoothCOMPortCreatorXEvents_Event
    {
    }
    /// <summary>
    /// Uses the same seven event names as IBFIrDADiscoveryXEvents_Event, but every event has its
    /// own delegate type. One handler method can serve both sources only by being wrapped once in
    /// each delegate type.
    /// </summary>
    [ComEventInterface(typeof(IBFBluetoothDiscoveryXEvents), typeof(IBFBluetoothDiscoveryXEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IBFBluetoothDiscoveryXEvents_Event
    {
        event IBFBluetoothDiscoveryXEvents_OnStartMonitoringEventHandler OnStartMonitoring;
        event IBFBluetoothDiscoveryXEvents_OnStartSearchEventHandler OnStartSearch;
        event IBFBluetoothDiscoveryXEvents_OnStopMonitoringEventHandler OnStopMonitoring;
        event IBFBluetoothDiscoveryXEvents_OnStopSearchEventHandler OnStopSearch;
        event IBFBluetoothDiscoveryXEvents_OnDeviceFoundEventHandler OnDeviceFound;
        event IBFBluetoothDiscoveryXEvents_OnDeviceLostEventHandler OnDeviceLost;
        event IBFBluetoothDiscoveryXEvents_OnCompleteEventHandler OnComplete;
    }
    [ComEventInterface(typeof(IBFBluetoothMassSenderXEvents), typeof(IBFBluetoothMassSenderXEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IBFBluetoothMassSenderXEvents_Event
    {
        /// <summary>
        /// These thirteen names match, one for one, the events that AxBFBluetoothMassSenderX
        /// republishes. Attaching here goes through the runtime's provider, whereas the control
        /// delivers its events through its own multicaster.
        /// </summary>
        event IBFBluetoothMassSenderXEvents_OnDiscoveryCompleteEventHandler OnDiscoveryComplete;
        event IBFBluetoothMassSenderXEvents_OnDiscoveryStartedEventHandler OnDiscoveryStarted;
        event IBFBluetoothMassSenderXEvents_OnStartedEventHandler OnStarted;
        event IBFBluetoothMassSenderXEvents_OnStoppedEventHandler OnStopped;
        event IBFBluetoothMassSenderXEvents_OnAcceptDeviceEventHandler OnAcceptDevice;
        event IBFBluetoothMassSenderXEvents_OnNeedFileEventHandler OnNeedFile;
        event IBFBluetoothMassSenderXEvents_OnSendCompleteEventHandler OnSendComplete;
        event IBFBluetoothMassSenderXEvents_OnSendStartEventHandler OnSendStart;
        event IBFBluetoothMassSenderXEvents_OnSendvCardCompleteEventHandler OnSendvCardComplete;
        event IBFBluetoothMassSenderXEvents_OnSendvCardStartEventHandler OnSendvCardStart;
        event IBFBluetoothMassSenderXEvents_OnSendFileCompleteEventHandler OnSendFileComplete;
        event IBFBluetoothMassSenderXEvents_OnSendFileStartEventHandler OnSendFileStart;
        event IBFBluetoothMassSenderXEvents_OnProgressEventHandler OnProgress;
    }
    [ComEventInterface(typeof(IBFChargeXEvents), typeof(IBFChargeXEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IBFChargeXEvents_Event
    {
    }
    [ComEventInterface(typeof(IBFClientXEvents), typeof(IBFClientXEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IBFClientXEvents_Event
    {
        /// <summary>
        /// OnDisconnect and OnData recur in several _Event interfaces below. Each one is typed by a
        /// delegate named after its own interface, so a handler delegate built for one component
        /// cannot be attached to another.
        /// </summary>
        event IBFClientXEvents_OnDisconnectEventHandler OnDisconnect;
        event IBFClientXEvents_OnDataEventHandler OnData;
    }
    [ComEventInterface(typeof(IBFFileTransferClientXEvents), typeof(IBFFileTransferClientXEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IBFFileTransferClientXEvents_Event
    {
        event IBFFileTransferClientXEvents_OnProgressEventHandler OnProgress;
        event IBFFileTransferClientXEvents_OnDisconnectEventHandler OnDisconnect;
        event IBFFileTransferClientXEvents_OnDataEventHandler OnData;
    }
    [ComEventInterface(typeof(IBFGSMModemClientXEvents), typeof(IBFGSMModemClientXEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IBFGSMModemClientXEvents_Event
    {
        /// <summary>
        /// Nine events share this one source. Adding a handler to any of them goes through the same
        /// provider type named in the attribute above.
        /// </summary>
        event IBFGSMModemClientXEvents_OnNewEventHandler OnNew;
        event IBFGSMModemClientXEvents_OnProgressEventHandler OnProgress;
        event IBFGSMModemClientXEvents_OnSendCompleteEventHandler OnSendComplete;
        event IBFGSMModemClientXEvents_OnSendStartEventHandler OnSendStart;
        event IBFGSMModemClientXEvents_OnDisconnectEventHandler OnDisconnect;
        event IBFGSMModemClientXEvents_OnDataEventHandler OnData;
        event IBFGSMModemClientXEvents_OnDownEventHandler OnDown;
        event IBFGSMModemClientXEvents_OnUpEventHandler OnUp;
        event IBFGSMModemClientXEvents_OnPhonebookProgressEventHandler OnPhonebookProgress;
    }
    [ComEventInterface(typeof(IBFIrDADiscoveryXEvents), typeof(IBFIrDADiscoveryXEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IBFIrDADiscoveryXEvents_Event
    {
        event IBFIrDADiscoveryXEvents_OnStartMonitoringEventHandler OnStartMonitoring;
        event IBFIrDADiscoveryXEvents_OnStartSearchEventHandler OnStartSearch;
        event IBFIrDADiscoveryXEvents_OnStopMonitoringEventHandler OnStopMonitoring;
        event IBFIrDADiscoveryXEvents_OnStopSearchEventHandler OnStopSearch;
        event IBFIrDADiscoveryXEvents_OnDeviceFoundEventHandler OnDeviceFound;
        event IBFIrDADiscoveryXEvents_OnDeviceLostEventHandler OnDeviceLost;
        event IBFIrDADiscoveryXEvents_OnCompleteEventHandler OnComplete;
    }
    [ComEventInterface(typeof(IBFObjectPushClientXEvents), typeof(IBFObjectPushClientXEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IBFObjectPushClientXEvents_Event
    {
        event IBFObjectPushClientXEvents_OnProgressEventHandler OnProgress;
        event IBFObjectPushClientXEvents_OnDisconnectEventHandler OnDisconnect;
        event IBFObjectPushClientXEvents_OnDataEventHandler OnData;
    }
    [ComEventInterface(typeof(IBFObjectPushServerXEvents), typeof(IBFObjectPushServerXEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IBFObjectPushServerXEvents_Event
    {
        /// <summary>
        /// This is the only source here that declares both OnConnect and OnDisconnect alongside
        /// OnProgress. Each still has its own delegate type.
        /// </summary>
        event IBFObjectPushServerXEvents_OnObjectStreamEventHandler OnObjectStream;
        event IBFObjectPushServerXEvents_OnProgressEventHandler OnProgress;
        event IBFObjectPushServerXEvents_OnConnectEventHandler OnConnect;
        event IBFObjectPushServerXEvents_OnDisconnectEventHandler OnDisconnect;
        event IBFObjectPushServerXEvents_OnObjectEventHandler OnObject;
    }
    [ComEventInterface(typeof(IBFPhoneBookClientXEvents), typeof(IBFPhoneBookClientXEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IBFPhoneBookClientXEvents_Event
    {
        event IBFPhoneBookClientXEvents_OnProgressEventHandler OnProgress;
        event IBFPhoneBookClientXEvents_OnDisconnectEventHandler OnDisconnect;
        event IBFPhoneBookClientXEvents_OnDataEventHandler OnData;
    }
    [ComEventInterface(typeof(IBFSerialEventsClientXEvents), typeof(IBFSerialEventsClientXEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IBFSerialEventsClientXEvents_Event
    {
        event IBFSerialEventsClientXEvents_OnEventEventHandler OnEvent;
        event IBFSerialEventsClientXEvents_OnDataEventHandler OnData;
        event IBFSerialEventsClientXEvents_OnDisconnectEventHandler OnDisconnect;
    }
    [ComEventInterface(typeof(IBFSerialPortClientXEvents), typeof(IBFSerialPortClientXEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IBFSerialPortClientXEvents_Event
    {
        event IBFSerialPortClientXEvents_OnDisconnectEventHandler OnDisconnect;
        event IBFSerialPortClientXEvents_OnDataEventHandler OnData;
    }
    [ComEventInterface(typeof(IBFServerXEvents), typeof(IBFServerXEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IBFServerXEvents_Event
    {
        /// <summary>
        /// The server source declares OnConnect, OnDisconnect and OnData. The client source above
        /// declares only OnDisconnect and OnData.
        /// </summary>
        event IBFServerXEvents_OnConnectEventHandler OnConnect;
        event IBFServerXEvents_OnDisconnectEventHandler OnDisconnect;
        event IBFServerXEvents_OnDataEventHandler OnData;
    }
    [ComEventInterface(typeof(IBFSignalXEvents), typeof(IBFSignalXEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IBFSignalXEvents_Event
    {
    }
    [ComEventInterface(typeof(IBFSyncClientXEvents), typeof(IBFSyncClientXEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IBFSyncClientXEvents_Event
    {
        event IBFSyncClientXEvents_OnProgressEventHandler OnProgress;
        event IBFSyncClientXEvents_OnDisconnectEventHandler OnDisconnect;
        event IBFSyncClientXEvents_OnDataEventHandler OnData;
    }
    /// <summary>
    /// Types that the interfaces pass and return but whose members no code calls.
    /// </summary>
    public interface BFBluetoothDevicesX
    {
    }
    /// <summary>
    /// Unlike the coclass interfaces above, these carry neither ComImport nor Guid. Nothing in this
    /// code ties them to a COM interface ID or a coclass.
    /// </summary>
    public interface BFBluetoothRadioX
    {
    }
    public interface BFBluetoothRadiosX
    {
    }
    public interface BFBluetoothServicesX
    {
    }
    public interface BFCOMPortsX
    {
    }
    public interface BFFilesX
    {
    }
    public interface BFIrDADeviceX
    {
    }
    public interface BFIrDADevicesX
    {
    }
    public interface BFSMSX
    {
    }
    /// <summary>
    /// BFCOMPortClientTransportX names a coclass and can be created with `new`. These transport
    /// types name none, so `new` on them does not compile, and a value can only come from a member
    /// that returns one.
    /// </summary>
    public interface BFBluetoothClientTransportX
    {
    }
    public interface BFIrDAClientTransportX
    {
    }
    public interface BFBluetoothServerTransportX
    {
    }
    public interface BFIrDAServerTransportX
    {
    }
}
