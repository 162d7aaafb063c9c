namespace AxBluetoothFrameworkX
{
    /// <summary>
    /// The OnEvent event is raised when we get an event in the serial port communication.
    /// </summary>
    public delegate void IBFSerialEventsClientXEvents_OnEventEventHandler(object sender, IBFSerialEventsClientXEvents_OnEventEvent e);
    
    
}
