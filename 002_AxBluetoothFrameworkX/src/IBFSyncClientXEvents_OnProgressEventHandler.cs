namespace AxBluetoothFrameworkX
{
  /// <summary>
    /// The OnProgress event is an event raised repeatedly while an operation is being executed for push/pull that indicates the progress of the operation.
    /// </summary>
    public delegate void IBFSyncClientXEvents_OnProgressEventHandler(object sender, IBFSyncClientXEvents_OnProgressEvent e);
  
    
}
