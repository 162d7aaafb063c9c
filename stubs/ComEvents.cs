// Stand-in for what the COM runtime does on Windows when a handler is first added to an event of
// a coclass: it finds the event provider through [ComEventInterface] and creates it on the
// component. Here the component is the stand-in EventSource.
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace BluetoothFrameworkX.Stubs
{
    public static class ComEvents
    {
        /// <summary>
        /// Creates the provider named by the [ComEventInterface] of TEvent (an IBF...XEvents_Event
        /// interface) with the given component as its connection point container.
        /// </summary>
        public static TEvent Provider<TEvent>(object component) where TEvent : class
        {
            var attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(TEvent), typeof(ComEventInterfaceAttribute));
            return (TEvent)Activator.CreateInstance(attribute.EventProvider, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { component }, null);
        }
    }
}
