namespace AxBluetoothFrameworkX
{
  /// <summary>
    /// The OnProgress event is an event raised repeatedly while an operation is being executed that indicates the progress of the operation. 
    /// OnProgress is sent by GetPhonebookEntries while transferring phonebook or by WriteSMS while writing segments of multipart SMS messages. 
    /// Flow control over this event is supported.
    /// </summary>
    public delegate void IBFGSMModemClientXEvents_OnProgressEventHandler(object sender, IBFGSMModemClientXEvents_OnProgressEvent e);
    
    
}
