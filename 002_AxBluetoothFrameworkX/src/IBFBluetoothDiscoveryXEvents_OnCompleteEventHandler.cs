namespace AxBluetoothFrameworkX
{
   /// <summary>
    /// The OnComplete event is raised when a search or a discovery operation ends
    /// </summary>
    public delegate void IBFBluetoothDiscoveryXEvents_OnCompleteEventHandler(object sender, IBFBluetoothDiscoveryXEvents_OnCompleteEvent e);
    
}
