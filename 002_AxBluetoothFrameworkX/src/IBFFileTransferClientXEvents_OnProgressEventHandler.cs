namespace AxBluetoothFrameworkX
{
   /// <summary>
    /// The OnProgress event is an event raised repeatedly while an operation is being executed for download/upload a file that indicates the progress of the attempt.
    /// </summary>
    public delegate void IBFFileTransferClientXEvents_OnProgressEventHandler(object sender, IBFFileTransferClientXEvents_OnProgressEvent e);
    
    
}
