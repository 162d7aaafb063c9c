namespace AxBluetoothFrameworkX
{
  /// <summary>
    /// The OnSendFileStart event is raised when sending a file start.
    /// </summary>
    public delegate void IBFBluetoothMassSenderXEvents_OnSendFileStartEventHandler(object sender, IBFBluetoothMassSenderXEvents_OnSendFileStartEvent e);
    
}
