namespace AxBluetoothFrameworkX
{
    /// <summary>
    /// The OnProgress event is an event raised repeatedly while an operation is being executed that indicates the progress of the operation.
    /// OnProgress is sent when transferring phonebook. 
    /// Flow control over this event is supported.
    /// </summary>
    /// <param name="sender">sender</param>
    /// <param name="e">event</param>
    public delegate void IBFPhoneBookClientXEvents_OnProgressEventHandler(object sender, IBFPhoneBookClientXEvents_OnProgressEvent e);
    
    
}
