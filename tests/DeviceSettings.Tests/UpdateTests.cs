/*
 * Exercises firmware update and upgrade through the device settings view against the simulated
 * instrument. DeviceStart.Archive builds a .tsd archive holding a version text and a hex image,
 * and DeviceStart.Hex supplies the image. DialogAnswer answers the open dialog and the questions
 * that follow, in order. Each test checks how many bytes reached the USB port and that the
 * connection is up again afterwards.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Zalterix.SpectroConnect;

public class UpdateTests
{
    [Fact]
    public void D5_FirmwareArchiveIsFlashedWithProgressAndTheConnectionRestarted()
    {
        string file = DeviceStart.Archive("update.tsd", "Version.txt", "8.10", "SpectroDens.hex", DeviceStart.Hex("8.10"));
        using (DeviceStart d = new DeviceStart())
        {
            // The answers come in order: the open dialog picks the file, Yes confirms the question
            // naming 8.10, and OK closes the final message.
            DialogAnswer.Next("Open|" + file, "Yes", "OK");
            d.Click("btnDoUpdate_Click");
            Assert.Equal(3, DialogAnswer.Answered);
            Assert.Contains("8.10", DialogAnswer.Texts[1]);
            // The whole 8.10 image is written, 271 bytes, and the status box shows the flash
            // progress and its completion.
            Assert.Equal(271, d.Host.Instrument.USB.BytesWritten);
            string status = d.Field<TextBox>("txtStatus").Text;
            Assert.Contains("Writing flash memory", status);
            Assert.Contains("Flash update complete.", status);
            Assert.True(d.Host.Instrument.IsConnected);
            Assert.True(d.Find<Control>("btnDoUpdate").Enabled);
            Assert.Equal("8.10", d.Find<Label>("lblFirmwareVersion").Text);
        }
    }

    [Fact]
    public void D5_BrokenHexLineGivesTheHexFileErrorAndTheLogEntry()
    {
        string[] hex = DeviceStart.Hex("8.10").Split('\n');
        hex[4] = ":1X" + hex[4].Substring(3);
        string file = DeviceStart.Archive("broken.tsd", "Version.txt", "8.10", "SpectroDens.hex", string.Join("\n", hex));
        // Flash errors are logged to this file in the program folder. Deleting it first means the
        // check below reads only this run's entry.
        string log = Path.Combine(Application.StartupPath, "FlashLogError.txt");
        File.Delete(log);
        using (DeviceStart d = new DeviceStart())
        {
            DialogAnswer.Next("Open|" + file, "Yes", "OK");
            d.Click("btnDoUpdate_Click");
            Assert.Contains("faulty (line 5)", DialogAnswer.Texts[2]);
            Assert.Contains("HexFileFormatException", File.ReadAllText(log));
            Assert.Equal(0, d.Host.Instrument.USB.BytesWritten);
            Assert.True(d.Host.Instrument.IsConnected);
        }
    }

    [Fact]
    public void D5_FirmwareThatIsNotNewerIsOnlyFlashedAfterConfirmation()
    {
        string file = DeviceStart.Archive("old.tsd", "Version.txt", "8.00", "SpectroDens.hex", DeviceStart.Hex("8.00"));
        using (DeviceStart d = new DeviceStart())
        {
            // 8.00 is older than the device's 8.02, so the question names both versions. No stops
            // the update before any write, and the version atom stays 8.02.
            DialogAnswer.Next("Open|" + file, "No");
            d.Click("btnDoUpdate_Click");
            Assert.Contains("firmware 8.02", DialogAnswer.Texts[1]);
            Assert.Contains("firmware 8.00", DialogAnswer.Texts[1]);
            Assert.Equal(0, d.Host.Instrument.USB.BytesWritten);
            Assert.Equal("8.02", d.Atom("FIRMWAREVERSION"));
        }
    }

    [Fact]
    public void D5_DecliningTheUpdateOfAGivenArchiveRestartsTheConnection()
    {
        string file = DeviceStart.Archive("update.tsd", "Version.txt", "8.10", "SpectroDens.hex", DeviceStart.Hex("8.10"));
        using (DeviceStart d = new DeviceStart())
        {
            DialogAnswer.Next("No");
            // Calling UpdateFlash with a path skips the open dialog, so its first message is the
            // version question.
            d.Call("UpdateFlash", file);
            Assert.Contains("8.10", DialogAnswer.Texts[0]);
            Assert.Equal(0, d.Host.Instrument.USB.BytesWritten);
            Assert.True(d.Host.Instrument.IsConnected);
        }
    }

    [Fact]
    public void D6_UpgradeArchiveOfAnotherSerialIsRefused()
    {
        string file = DeviceStart.Archive("upgrade.tuf", "code.txt", "00112233445566778899AABBCCDDEEFF");
        using (DeviceStart d = new DeviceStart())
        {
            DialogAnswer.Next("Open|" + file, "OK");
            d.Click("btnDoUpgrade_Click");
            Assert.Equal(2, DialogAnswer.Answered);
            // The refusal quotes the device serial, the code is never sent to the instrument, and
            // the device type stays Advanced.
            Assert.Contains("'A3102003'", DialogAnswer.Texts[1]);
            Assert.Empty(d.Host.Instrument.RefusedUpgradeCodes);
            Assert.Equal("SpectroDens Advanced", d.Atom("DEVICETYPE"));
            Assert.True(d.Host.Instrument.IsConnected);
        }
    }
}
