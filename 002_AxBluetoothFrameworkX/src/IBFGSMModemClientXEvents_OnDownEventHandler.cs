namespace AxBluetoothFrameworkX
{
  /// <summary>
    /// The OnDown event is raised when you get an indication in AT communications. For example, when you receive an SMS, the phone sends the object index as unsolicitated info.
    /// </summary>
    public delegate void IBFGSMModemClientXEvents_OnDownEventHandler(object sender, IBFGSMModemClientXEvents_OnDownEvent e);
    
    
}
