namespace AxBluetoothFrameworkX
{
  /// <summary>
    /// The OnNeedFile event is raised when a new file is needed. It allows the developer to specify which file is pushed each time.
    /// </summary>
    public delegate void IBFBluetoothMassSenderXEvents_OnNeedFileEventHandler(object sender, IBFBluetoothMassSenderXEvents_OnNeedFileEvent e);
    
}
