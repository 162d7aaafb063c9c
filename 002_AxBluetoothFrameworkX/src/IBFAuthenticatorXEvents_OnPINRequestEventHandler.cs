namespace AxBluetoothFrameworkX
{
  /// <summary>
  /// Raised for each request of PIN to operate with the device
  /// </summary>
    public delegate void IBFAuthenticatorXEvents_OnPINRequestEventHandler(object sender, IBFAuthenticatorXEvents_OnPINRequestEvent e);
    
}
