namespace AxBluetoothFrameworkX
{
   /// <summary>
    /// The OnSendComplete event is an event raised when SendCommand has finished executing.
    /// </summary>
    public delegate void IBFGSMModemClientXEvents_OnSendCompleteEventHandler(object sender, IBFGSMModemClientXEvents_OnSendCompleteEvent e);
    
    
}
