namespace AxBluetoothFrameworkX
{
  /// <summary>
    /// The OnPush event is an event raised repeatedly when you are sending a file that indicates the progress of the attempt.
    /// </summary>
     public delegate void IBFBluetoothMassSenderXEvents_OnProgressEventHandler(object sender, IBFBluetoothMassSenderXEvents_OnProgressEvent e);
    
}
