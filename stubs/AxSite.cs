// Stand-in for what AxHost does on Windows when it creates the ActiveX control: it puts the
// control into the Ax wrapper's ActiveX slot and lets the wrapper attach its interfaces.
using System.Reflection;
using System.Windows.Forms;

namespace BluetoothFrameworkX.Stubs
{
    public static class AxSite
    {
        /// <summary>
        /// Puts control into AxHost's private field instance (what GetOcx returns under Mono) and
        /// calls the wrapper's AttachInterfaces.
        /// </summary>
        public static void Attach(AxHost host, object control)
        {
            typeof(AxHost).GetField("instance", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(host, control);
            typeof(AxHost).GetMethod("AttachInterfaces", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(host, null);
        }

        /// <summary>
        /// Empties the ActiveX slot again. Mono's AxHost.Dispose hands what it finds there to
        /// Marshal.ReleaseComObject, which refuses the managed stand-in.
        /// </summary>
        public static void Detach(AxHost host)
        {
            typeof(AxHost).GetField("instance", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(host, null);
        }
    }
}
