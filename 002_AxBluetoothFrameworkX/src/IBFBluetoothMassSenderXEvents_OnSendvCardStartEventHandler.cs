namespace AxBluetoothFrameworkX
{
  /// <summary>
    /// The OnSendvCardStart event is raised when sending a vCard start.
    /// </summary>
     public delegate void IBFBluetoothMassSenderXEvents_OnSendvCardStartEventHandler(object sender, IBFBluetoothMassSenderXEvents_OnSendvCardStartEvent e);
    
}
