namespace AxBluetoothFrameworkX
{
  /// <summary>
    /// OnDeviceLost event is raised when a device that was previously found is not there anymore.
    /// </summary>
    public delegate void IBFIrDADiscoveryXEvents_OnDeviceLostEventHandler(object sender, IBFIrDADiscoveryXEvents_OnDeviceLostEvent e);
    
    
}
