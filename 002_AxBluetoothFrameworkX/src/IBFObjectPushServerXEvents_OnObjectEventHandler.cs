namespace AxBluetoothFrameworkX
{
  /// <summary>
    /// OnObject is an event raised when we get an object from a remote device.
    /// </summary>
    public delegate void IBFObjectPushServerXEvents_OnObjectEventHandler(object sender, IBFObjectPushServerXEvents_OnObjectEvent e);
    
}
