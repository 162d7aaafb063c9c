/*
 * Receives the discovery object's outgoing COM event calls and forwards each one to the matching
 * public delegate field, passing device and device-collection arguments through unchanged. An
 * owner creates an instance, advises it on a connection point, stores the returned cookie in
 * m_dwCookie and assigns the delegates it wants. A delegate left null makes that event a no-op.
 * FHidden hides the type from type-library browsers, and ClassInterfaceType.None generates no
 * class interface, so COM reaches it only through the event interface it implements.
 */
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace BluetoothFrameworkX {
    // Sink helper for IBFBluetoothDiscoveryXEvents
    //
    // Forwards events raised by the COM object to the
    // registered delegates
    //
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IBFBluetoothDiscoveryXEvents_SinkHelper : IBFBluetoothDiscoveryXEvents
    {
        // IBFBluetoothDiscoveryXEvents Members
        
        public IBFBluetoothDiscoveryXEvents_OnStartMonitoringEventHandler m_OnStartMonitoringDelegate;
        public IBFBluetoothDiscoveryXEvents_OnStartSearchEventHandler m_OnStartSearchDelegate;
        public IBFBluetoothDiscoveryXEvents_OnStopMonitoringEventHandler m_OnStopMonitoringDelegate;
        public IBFBluetoothDiscoveryXEvents_OnStopSearchEventHandler m_OnStopSearchDelegate;
        public IBFBluetoothDiscoveryXEvents_OnDeviceFoundEventHandler m_OnDeviceFoundDelegate;
        public IBFBluetoothDiscoveryXEvents_OnDeviceLostEventHandler m_OnDeviceLostDelegate;
        public IBFBluetoothDiscoveryXEvents_OnCompleteEventHandler m_OnCompleteDelegate;
        // cookie
        public int m_dwCookie;
        
        public void OnStartMonitoring()
        {
            // Every handler tests its delegate for null before invoking it, so a sink advised for
            // one event ignores the other events the source raises instead of throwing.
            if(m_OnStartMonitoringDelegate != null)
                m_OnStartMonitoringDelegate();
        }
        
        public void OnStartSearch()
        {
            if(m_OnStartSearchDelegate != null)
                m_OnStartSearchDelegate();
        }
        
        public void OnStopMonitoring()
        {
            if(m_OnStopMonitoringDelegate != null)
                m_OnStopMonitoringDelegate();
        }
        
        public void OnStopSearch()
        {
            if(m_OnStopSearchDelegate != null)
                m_OnStopSearchDelegate();
        }
        
        public void OnDeviceFound(BFBluetoothDeviceX Device)
        {
            if(m_OnDeviceFoundDelegate != null)
                m_OnDeviceFoundDelegate(Device);
        }
        
        public void OnDeviceLost(BFBluetoothDeviceX Device)
        {
            if(m_OnDeviceLostDelegate != null)
                m_OnDeviceLostDelegate(Device);
        }
        
        public void OnComplete(BFBluetoothDevicesX Devices)
        {
            if(m_OnCompleteDelegate != null)
                m_OnCompleteDelegate(Devices);
        }

        /// <summary>
        /// Internal, so only code in this assembly creates sinks. The cookie stays 0 until the
        /// value returned by Advise is stored, and that value is what Unadvise needs to detach this
        /// sink.
        /// </summary>
        internal IBFBluetoothDiscoveryXEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnStartMonitoringDelegate = null;
            m_OnStartSearchDelegate = null;
            m_OnStopMonitoringDelegate = null;
            m_OnStopSearchDelegate = null;
            m_OnDeviceFoundDelegate = null;
            m_OnDeviceLostDelegate = null;
            m_OnCompleteDelegate = null;
        }
    }
}
