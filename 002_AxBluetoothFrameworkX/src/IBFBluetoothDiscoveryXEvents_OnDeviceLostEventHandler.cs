namespace AxBluetoothFrameworkX
{
  /// <summary>
    /// OnDeviceLost event is raised when a device that was previously found is not there anymore.
    /// </summary>
    public delegate void IBFBluetoothDiscoveryXEvents_OnDeviceLostEventHandler(object sender, IBFBluetoothDiscoveryXEvents_OnDeviceLostEvent e);
    
}
