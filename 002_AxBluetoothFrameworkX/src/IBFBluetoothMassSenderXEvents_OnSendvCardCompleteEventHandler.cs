namespace AxBluetoothFrameworkX
{
   /// <summary>
    /// The OnSendvCardComplete event is raised when sending vCard process is completed.
    /// </summary>
     public delegate void IBFBluetoothMassSenderXEvents_OnSendvCardCompleteEventHandler(object sender, IBFBluetoothMassSenderXEvents_OnSendvCardCompleteEvent e);
    
}
