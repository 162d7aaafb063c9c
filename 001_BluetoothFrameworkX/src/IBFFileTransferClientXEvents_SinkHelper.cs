using System.Runtime.InteropServices;
namespace BluetoothFrameworkX
{
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IBFFileTransferClientXEvents_SinkHelper : IBFFileTransferClientXEvents
    {
        public int m_dwCookie;
        public IBFFileTransferClientXEvents_OnProgressEventHandler m_OnProgressDelegate;
        public IBFFileTransferClientXEvents_OnDisconnectEventHandler m_OnDisconnectDelegate;
        public IBFFileTransferClientXEvents_OnDataEventHandler m_OnDataDelegate;
        /// <summary>
        /// Abort is passed by reference, so a value the handler writes to it goes back to the native
        /// caller. With no handler set, Abort is left as the caller passed it.
        /// </summary>
        public void OnProgress(string AName, int Index, int Count, int Position, int Size, ref bool Abort)
        {
            if(this.m_OnProgressDelegate != null)
            {
                this.m_OnProgressDelegate(AName, Index, Count, Position, Size, ref Abort);
            }
        }
        public void OnDisconnect()
        {
            if(this.m_OnDisconnectDelegate != null)
            {
                this.m_OnDisconnectDelegate();
            }
        }
        public void OnData()
        {
            if(this.m_OnDataDelegate != null)
            {
                this.m_OnDataDelegate();
            }
        }
        /// <summary>
        /// All delegates start null. Each callback then stays a no-op until the one delegate for
        /// its event is assigned.
        /// </summary>
        internal IBFFileTransferClientXEvents_SinkHelper()
        {
            this.m_dwCookie=0;
            this.m_OnProgressDelegate=null;
            this.m_OnDisconnectDelegate=null;
            this.m_OnDataDelegate=null;
        }
    }
}
