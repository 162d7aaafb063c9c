namespace AxBluetoothFrameworkX
{
  /// <summary>
    /// The OnSendFileComplete event is raised when sending a file is completed.
    /// </summary>
    public delegate void IBFBluetoothMassSenderXEvents_OnSendFileCompleteEventHandler(object sender, IBFBluetoothMassSenderXEvents_OnSendFileCompleteEvent e);
    
}
