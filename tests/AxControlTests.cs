using System.Windows.Forms;
using AxBluetoothFrameworkX;
using BluetoothFrameworkX;
using BluetoothFrameworkX.Stubs;
using Xunit;

namespace BluetoothFrameworkX.Tests
{
    public class AxControlTests
    {
        [Fact]
        public void ChargeForwardsToItsActiveX()
        {
            var charge = new AxBFChargeX();
            var ocx = StandInControl.Create<IBFChargeX>(out var control);
            AxSite.Attach(charge, ocx);

            charge.Level = 3;
            charge.CtlVisible = true;
            charge.AboutBox();

            Assert.Equal((short)3, charge.Level);
            Assert.True(ocx.Visible);
            Assert.Contains(control.Calls, c => c.Key == "AboutBox");
        }
    }
}
