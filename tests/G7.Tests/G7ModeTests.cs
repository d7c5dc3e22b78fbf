using System;
using System.Windows.Forms;
using Xunit;
using Zalterix.SpectroDens.ColorLibrary;

public class G7ModeTests
{
    [Fact]
    public void G2_DeviceNotInG7ModeIsAskedAndYesSwitchesIt()
    {
        using (G7Start g7 = new G7Start(host => host.Kernel.WorkData.InitAtom(G7Start.MEAS + "MEASUREMENTMODE", (byte)MeasurementModeType.Colorimetric), false))
        {
            // The host reports the connection; the device is then checked on activation.
            g7.WorkData.SetAtomValue("/WORKDATA/SPECTRODENS/CONNECTION/ISCONNECTED", true);
            DialogAnswer.Next("Yes");
            g7.View.Activate = true;
            DateTime end = DateTime.Now.AddSeconds(10);
            while ((byte)g7.WorkData.GetAtomValue(G7Start.MEAS + "MEASUREMENTMODE") != (byte)MeasurementModeType.G7 && DateTime.Now < end)
                Application.DoEvents();
            Assert.Equal((byte)MeasurementModeType.G7, g7.WorkData.GetAtomValue(G7Start.MEAS + "MEASUREMENTMODE"));
        }
    }
}
