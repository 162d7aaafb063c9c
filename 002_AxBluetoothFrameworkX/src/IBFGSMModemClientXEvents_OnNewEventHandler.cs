namespace AxBluetoothFrameworkX
{
   /// <summary>
    /// The OnNew event is raised when the remote phone sends an SMS.
    /// </summary>
    public delegate void IBFGSMModemClientXEvents_OnNewEventHandler(object sender, IBFGSMModemClientXEvents_OnNewEvent e);
    
    
}
