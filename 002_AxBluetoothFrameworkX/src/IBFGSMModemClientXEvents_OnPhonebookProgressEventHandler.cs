namespace AxBluetoothFrameworkX
{
   /// <summary>
    /// The OnPhonebookProgress event is an event raised repeatedly while reading phonebook entries indicating the progress in entries transferred
    /// </summary>
    public delegate void IBFGSMModemClientXEvents_OnPhonebookProgressEventHandler(object sender, IBFGSMModemClientXEvents_OnPhonebookProgressEvent e);
    
    
}
