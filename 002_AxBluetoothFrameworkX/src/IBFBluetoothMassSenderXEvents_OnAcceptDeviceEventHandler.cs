namespace AxBluetoothFrameworkX
{
  /// <summary>
    /// The OnAcceptDevice event is raised when finding a device, giving a chance to accept the device as good destination to send the objects.
    /// </summary>
    public delegate void IBFBluetoothMassSenderXEvents_OnAcceptDeviceEventHandler(object sender, IBFBluetoothMassSenderXEvents_OnAcceptDeviceEvent e);
    
}
