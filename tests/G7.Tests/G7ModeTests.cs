/*
 * Checks the G7 view's question about the device's measurement mode when the simulated device
 * reports colorimetric mode. The helper builds the plug-in without activating it, marks the device
 * connected and queues a dialog answer, and only then activates, because activation is when the
 * device is checked and the question asked. The first test waits for Yes to set the mode atom to
 * G7. The second answers No and then scans to see the question come back.
 */
using Xunit;
using Zalterix.SpectroDens.ColorLibrary;

public class G7ModeTests
{
    /// <summary>The host reports the connection; the device is then checked on activation and the question answered.</summary>
    private static G7Start ActivatedInColorimetricMode(string answer)
    {
        // Activation is off here so that the connection flag and the queued answer are in place
        // before the view is activated below.
        G7Start g7 = new G7Start(host => host.Kernel.WorkData.InitAtom(G7Start.MEAS + "MEASUREMENTMODE", (byte)MeasurementModeType.Colorimetric), false);
        g7.WorkData.SetAtomValue("/WORKDATA/SPECTRODENS/CONNECTION/ISCONNECTED", true);
        DialogAnswer.Next(answer);
        g7.View.Activate = true;
        return g7;
    }

    [Fact]
    public void G2_DeviceNotInG7ModeIsAskedAndYesSwitchesIt()
    {
        using (G7Start g7 = ActivatedInColorimetricMode("Yes"))
        {
            G7Start.Wait(() => (byte)g7.WorkData.GetAtomValue(G7Start.MEAS + "MEASUREMENTMODE") == (byte)MeasurementModeType.G7);
            Assert.Equal((byte)MeasurementModeType.G7, g7.WorkData.GetAtomValue(G7Start.MEAS + "MEASUREMENTMODE"));
        }
    }

    [Fact]
    public void G2_AScanInAnotherModeIsAskedAgainAfterNo()
    {
        using (G7Start g7 = ActivatedInColorimetricMode("No"))
        {
            G7Start.Wait(() => DialogAnswer.Answered == 1);
            DialogAnswer.Next("No");
            g7.Host.Instrument.Scan();
            G7Start.Wait(() => DialogAnswer.Answered == 1);
            Assert.Equal(1, DialogAnswer.Answered);
        }
    }
}
