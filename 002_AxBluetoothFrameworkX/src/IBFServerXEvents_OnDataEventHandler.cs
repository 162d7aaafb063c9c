namespace AxBluetoothFrameworkX
{
   /// <summary>
    /// OnData is an asynchronous event raised when we get data from a remote device.
    /// </summary>
    /// <param name="sender">sender</param>
    /// <param name="e">event</param>
    public delegate void IBFServerXEvents_OnDataEventHandler(object sender, IBFServerXEvents_OnDataEvent e);
    
}
