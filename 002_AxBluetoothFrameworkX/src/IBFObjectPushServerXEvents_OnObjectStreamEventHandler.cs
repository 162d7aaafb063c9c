namespace AxBluetoothFrameworkX
{
 /// <summary>
    /// The OnObjectStream event is an event raised when we get an object from a remote device.
    /// </summary>
    public delegate void IBFObjectPushServerXEvents_OnObjectStreamEventHandler(object sender, IBFObjectPushServerXEvents_OnObjectStreamEvent e);
    
    
}
