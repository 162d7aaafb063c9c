using System;
using System.Collections.Generic;
using BluetoothFrameworkX;
using BluetoothFrameworkX.Stubs;
using Xunit;

namespace BluetoothFrameworkX.Tests
{
    public class EventProviderTests
    {
        [Fact]
        public void BluetoothDiscoveryEventsReachTheirHandlers()
        {
            var source = new EventSource();
            var events = ComEvents.Provider<IBFBluetoothDiscoveryXEvents_Event>(source);
            var seen = new List<object>();
            events.OnStartSearch += () => seen.Add("start");
            events.OnDeviceFound += device => seen.Add(device);
            events.OnComplete += devices => seen.Add(devices);
            var found = StandInControl.Create<BFBluetoothDeviceX>(out _);
            var all = StandInControl.Create<BFBluetoothDevicesX>(out _);

            source.Raise("OnStartSearch");
            source.Raise("OnDeviceFound", found);
            source.Raise("OnComplete", all);

            Assert.Equal(new object[] { "start", found, all }, seen);
        }
    }
}
