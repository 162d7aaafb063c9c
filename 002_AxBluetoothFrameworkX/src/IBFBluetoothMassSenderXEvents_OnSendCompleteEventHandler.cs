namespace AxBluetoothFrameworkX
{
  /// <summary>
    /// The OnSendComplete event is raised when sending process is completed.
    /// </summary>
    public delegate void IBFBluetoothMassSenderXEvents_OnSendCompleteEventHandler(object sender, IBFBluetoothMassSenderXEvents_OnSendCompleteEvent e);
    
}
