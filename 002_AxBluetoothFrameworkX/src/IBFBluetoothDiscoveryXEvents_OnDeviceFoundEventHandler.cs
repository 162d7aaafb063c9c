namespace AxBluetoothFrameworkX
{
  /// <summary>
    /// The OnDeviceFound event is raised when a remote device is successfully found by sending a SearchDevices() 
    /// </summary>
    public delegate void IBFBluetoothDiscoveryXEvents_OnDeviceFoundEventHandler(object sender, IBFBluetoothDiscoveryXEvents_OnDeviceFoundEvent e);
    
}
