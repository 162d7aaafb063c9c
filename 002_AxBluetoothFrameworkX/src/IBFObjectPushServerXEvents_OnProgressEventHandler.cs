namespace AxBluetoothFrameworkX
{
/// <summary>
    /// The OnProgress event is an event raised repeatedly while an operation is being executed for push that indicates the progress of the operation.
    /// It returns the bytes received so far and an indicator which is the 'full size of the file to receive'.
    /// </summary>
    public delegate void IBFObjectPushServerXEvents_OnProgressEventHandler(object sender, IBFObjectPushServerXEvents_OnProgressEvent e);
    
    
}
