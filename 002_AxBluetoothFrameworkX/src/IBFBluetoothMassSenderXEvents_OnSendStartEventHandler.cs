namespace AxBluetoothFrameworkX
{
  /// <summary>
    /// The OnSendStart event is raised when a Send operation is started to give the opportunity to verify that everything is ready.
    /// </summary>
    public delegate void IBFBluetoothMassSenderXEvents_OnSendStartEventHandler(object sender, IBFBluetoothMassSenderXEvents_OnSendStartEvent e);
    
}
