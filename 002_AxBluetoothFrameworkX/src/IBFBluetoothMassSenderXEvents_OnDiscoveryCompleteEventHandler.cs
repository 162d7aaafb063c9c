namespace AxBluetoothFrameworkX
{
  /// <summary>
    /// The OnDiscoveryComplete event is raised when the discovery is complete.
    /// </summary>
    public delegate void IBFBluetoothMassSenderXEvents_OnDiscoveryCompleteEventHandler(object sender, IBFBluetoothMassSenderXEvents_OnDiscoveryCompleteEvent e);
}
