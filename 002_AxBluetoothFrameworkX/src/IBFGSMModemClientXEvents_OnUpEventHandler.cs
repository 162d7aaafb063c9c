namespace AxBluetoothFrameworkX
{
  /// <summary>
    /// The OnUp event is raised when the peer phone sends an unsolicitated info at AT level.
    /// </summary>
    public delegate void IBFGSMModemClientXEvents_OnUpEventHandler(object sender, IBFGSMModemClientXEvents_OnUpEvent e);
    
    
}
