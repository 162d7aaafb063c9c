namespace AxBluetoothFrameworkX
{
 /// <summary>
    /// The OnDeviceFound event is raised when a device is found after sending a SearchDevices() 
    /// </summary>
    public delegate void IBFIrDADiscoveryXEvents_OnDeviceFoundEventHandler(object sender, IBFIrDADiscoveryXEvents_OnDeviceFoundEvent e);
    
    
}
