namespace AxBluetoothFrameworkX
{
  /// <summary>
    /// The OnComplete event is raised when a search or a discovery operation ends
    /// </summary>
    public delegate void IBFIrDADiscoveryXEvents_OnCompleteEventHandler(object sender, IBFIrDADiscoveryXEvents_OnCompleteEvent e);
    
    
}
