namespace AxBluetoothFrameworkX
{
  /// <summary>
    /// The OnSendStart event is an event raised when SendCommand has started executing. The BFGSMModemClientX component is ready to write segments of multipart SMS messages.
    /// </summary>
    public delegate void IBFGSMModemClientXEvents_OnSendStartEventHandler(object sender, IBFGSMModemClientXEvents_OnSendStartEvent e);
    
    
}
