/*
 * Drives the Display tab of the device settings view through DeviceStart. Selecting the tab brings
 * a screenshot of the instrument screen. A left click on the instrument picture is passed on as a
 * key press. The screenshot can be saved as a PNG file. Measurements come from a text file of L a
 * b lines that the simulated instrument loads before the view starts.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using Xunit;
using Zalterix.SpectroDens.ColorLibrary;

public class DisplayTests
{
    /// <summary>
    /// Selects the tab by its key and pumps the message queue, so the work started by the tab
    /// change has finished before the caller asserts, including the screenshot that the Screenshot
    /// test finds in place.
    /// </summary>
    internal static void ShowDisplayTab(DeviceStart d)
    {
        UltraTabControl tabs = d.Find<UltraTabControl>("utabDeviceSettings");
        tabs.SelectedTab = tabs.Tabs["DeviceDisplay"];
        Application.DoEvents();
    }

    [Fact]
    public void D7_KeyClickOnTheInstrumentPictureReachesItAndRefreshesTheScreenshot()
    {
        string file = Path.GetTempFileName();
        // Each line is one measurement given as L a b, so the MEASURE key below yields a current
        // measurement with L 52.3.
        File.WriteAllText(file, "52.3 -12.1 38.4\n");
        using (DeviceStart d = new DeviceStart(h => h.Instrument.LoadMeasurements(file)))
        {
            ShowDisplayTab(d);
            PictureBox screen = d.Find<PictureBox>("picDisplayScreen");
            Image first = screen.Image;
            Assert.NotNull(first);
            // The handler is called directly with a left click at 536, 316 on the picture, which
            // is where the MEASURE key lies, as the next assertion checks.
            d.Call("picDevice_MouseUp", d.Find<PictureBox>("picDevice"), new MouseEventArgs(MouseButtons.Left, 1, 536, 316, 0));
            Assert.Equal("MEASURE", d.Host.Instrument.LastKey);
            Assert.Equal(52.3, ((Measurement)d.WorkData.GetAtomValue("/WORKDATA/OBJECTS/CURRENTMEASUREMENT")).LabValue.L);
            // The screenshot arrives after the key press, so the test waits until the image object
            // has been replaced before it sends the next click.
            DeviceStart.Wait(() => screen.Image != first);
            Assert.NotSame(first, screen.Image);
            // the next key is taken once the screenshot of the last one has come
            d.Call("picDevice_MouseUp", d.Find<PictureBox>("picDevice"), new MouseEventArgs(MouseButtons.Left, 1, 536, 180, 0));
            // The click at 536, 180 hits UP, which moves the measurement mode to 8, shown in the
            // mode list as Spectral density.
            Assert.Equal("UP", d.Host.Instrument.LastKey);
            Assert.Equal((byte)8, d.Atom("MEASUREMENT/MEASUREMENTMODE"));
            Assert.Equal("Spectral density", d.Find<ComboBox>("cboMeasurementMode").SelectedItem);
        }
    }
}

public class ScreenshotTests
{
    [Fact]
    public void D7_ScreenshotComesWithTheDisplayTabAndSavesAsPng()
    {
        string png = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".png");
        using (DeviceStart d = new DeviceStart())
        {
            DisplayTests.ShowDisplayTab(d);
            Assert.Equal(new Size(240, 160), d.Find<PictureBox>("picDisplayScreen").Image.Size);
            // the file the user chose in the save dialog
            d.Field<SaveFileDialog>("saveScreenshotDialog").FileName = png;
            // The dialog's FileOk handler is invoked directly, so no dialog opens and the view
            // writes its 240 by 160 screenshot under the chosen name.
            d.Call("saveScreenshotDialog_FileOk", d.View, new System.ComponentModel.CancelEventArgs());
            using (Image saved = Image.FromFile(png))
            {
                Assert.Equal(new Size(240, 160), saved.Size);
                Assert.Equal(System.Drawing.Imaging.ImageFormat.Png, saved.RawFormat);
            }
        }
    }

    [Fact]
    public void D8_CurrentMeasurementButtonTriggersAMeasurement()
    {
        string file = Path.GetTempFileName();
        File.WriteAllText(file, "61.5 3.2 -4.4\n");
        using (DeviceStart d = new DeviceStart(h => h.Instrument.LoadMeasurements(file)))
        {
            // Click calls the named handler. The button takes the next measurement from the loaded
            // file, so the current measurement gets L 61.5.
            d.Click("btnMeasurementSTart_Click");
            Assert.Equal(61.5, ((Measurement)d.WorkData.GetAtomValue("/WORKDATA/OBJECTS/CURRENTMEASUREMENT")).LabValue.L);
        }
    }
}
