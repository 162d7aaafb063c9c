// Bluetooth discovery through both libraries, with the stand-in of stubs/ doing the part of the
// native component, the COM runtime and AxHost.
using System;
using System.Windows.Forms;
using AxBFBluetoothDiscoveryX = AxBluetoothFrameworkX.AxBFBluetoothDiscoveryX;
using AxBFBluetoothDiscoveryXEventMulticaster = AxBluetoothFrameworkX.AxBFBluetoothDiscoveryXEventMulticaster;
using BluetoothFrameworkX;
using BluetoothFrameworkX.Stubs;

/// <summary>
/// Runs the same Bluetooth discovery events two ways: first through the interop's event provider,
/// then through the Ax wrapper on a form, printing each step.
/// </summary>
static class Program
{
    /// <summary>
    /// Holds the two device objects created in Main; Name identifies a device by its position here.
    /// </summary>
    static BFBluetoothDeviceX[] devices;

    /// <summary>
    /// Looks the device up by reference, so the first entry prints as device 1. An object not in
    /// the array makes FindIndex return -1 and prints as device 0.
    /// </summary>
    static string Name(BFBluetoothDeviceX device)
    {
        return "device " + (Array.FindIndex(devices, d => ReferenceEquals(d, device)) + 1);
    }

    [STAThread]
    static void Main()
    {
        // The out values are discarded; only the created objects are used.
        devices = new[] { StandInControl.Create<BFBluetoothDeviceX>(out _), StandInControl.Create<BFBluetoothDeviceX>(out _) };
        var found = StandInControl.Create<BFBluetoothDevicesX>(out _);

        Console.WriteLine("From code, through the interop's event provider:");
        var component = new EventSource();
        var events = ComEvents.Provider<IBFBluetoothDiscoveryXEvents_Event>(component);
        IBFBluetoothDiscoveryXEvents_OnStartSearchEventHandler onStartSearch = () => Console.WriteLine("  OnStartSearch");
        IBFBluetoothDiscoveryXEvents_OnDeviceFoundEventHandler onDeviceFound = device => Console.WriteLine("  OnDeviceFound: " + Name(device));
        IBFBluetoothDiscoveryXEvents_OnCompleteEventHandler onComplete = list => Console.WriteLine("  OnComplete: " + (ReferenceEquals(list, found) ? "the list of found devices" : "another list"));
        events.OnStartSearch += onStartSearch;
        events.OnDeviceFound += onDeviceFound;
        events.OnComplete += onComplete;
        // Raise fires the named event with the given arguments, reaching the three handlers just
        // added.
        component.Raise("OnStartSearch");
        component.Raise("OnDeviceFound", devices[0]);
        component.Raise("OnDeviceFound", devices[1]);
        component.Raise("OnComplete", found);
        events.OnStartSearch -= onStartSearch;
        events.OnDeviceFound -= onDeviceFound;
        events.OnComplete -= onComplete;
        // Reports how many sinks component still holds once all three handlers are removed, and
        // whether its connection point was released exactly once.
        Console.WriteLine("  handlers removed: {0} sinks still advised, connection point released: {1}", component.AdvisedCount, component.Released == 1);

        Console.WriteLine("On a form, through AxBFBluetoothDiscoveryX:");
        using (var form = new Form())
        {
            var discovery = new AxBFBluetoothDiscoveryX();
            form.Controls.Add(discovery);
            // Attach writes the created object into AxHost's private instance field and calls
            // AttachInterfaces, giving discovery an ActiveX to forward to.
            AxSite.Attach(discovery, StandInControl.Create<IBFBluetoothDiscoveryX>(out var control));
            discovery.Delay = 2500;
            Console.WriteLine("  Delay set to 2500, read back " + discovery.Delay);
            discovery.Discovery(null, true, true, false);
            // The last entry in control.Calls holds the name of the method that reached the object
            // and its arguments.
            var call = control.Calls[control.Calls.Count - 1];
            Console.WriteLine("  {0}({1}) reached the ActiveX", call.Key, string.Join(", ", call.Value));
            discovery.OnDeviceFound += (sender, e) => Console.WriteLine("  OnDeviceFound: " + Name(e.device) + ", sender " + sender.GetType().Name);
            // Calling the multicaster directly plays the component's part, and the handler sees
            // discovery as sender.
            new AxBFBluetoothDiscoveryXEventMulticaster(discovery).OnDeviceFound(devices[1]);
            // Clears the instance field before the using block disposes the form and its controls.
            AxSite.Detach(discovery);

            try
            {
                // A fresh wrapper that was never attached has no ActiveX, so this call throws
                // InvalidActiveXStateException.
                new AxBFBluetoothDiscoveryX().Discovery(null, true, true, false);
            }
            catch (AxHost.InvalidActiveXStateException e)
            {
                Console.WriteLine("  without its ActiveX: " + e.GetType().Name + " (" + e + ")");
            }
        }
    }
}
