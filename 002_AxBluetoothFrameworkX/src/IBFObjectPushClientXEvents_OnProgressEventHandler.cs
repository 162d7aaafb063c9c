namespace AxBluetoothFrameworkX
{
   /// <summary>
    /// The OnProgress event is an event raised repeatedly while an operation is being executed for push/pull that indicates the progress of the operation.
    /// It returns the bytes transferred so far and an indicator which is the 'full size of the file to transfer'.
    /// </summary>
    public delegate void IBFObjectPushClientXEvents_OnProgressEventHandler(object sender, IBFObjectPushClientXEvents_OnProgressEvent e);
    
    
}
