namespace AxBluetoothFrameworkX
{
  /// <summary>
    /// The OnDiscoveryComplete event is raised when check the diovery is Complete.
    /// </summary>
    public delegate void IBFBluetoothMassSenderXEvents_OnDiscoveryCompleteEventHandler(object sender, IBFBluetoothMassSenderXEvents_OnDiscoveryCompleteEvent e);
}
