/*
 * Checks the device settings plug-in against a simulated instrument in both directions: each
 * control writes its atom under DeviceStart.DEV, and each atom the instrument changes shows up in
 * its control. Device data decides several rules. The device type sets the mode list, and the
 * firmware version enables CMYK resolution and gates single modes. The lock check boxes and
 * pictures build a 16-bit lock word, and the connection state enables whole tab pages. Text boxes
 * write only values in range and otherwise show a message, which DialogAnswer answers and records.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using Xunit;
using Zalterix.SpectroConnect;
using Zalterix.SpectroDens.DeviceSettingsPlugin;

public class SettingsTests
{
    [Fact]
    public void D1_PlugInRegistersDeviceInfoAndViewAndTheViewAttachesItsAtoms()
    {
        using (DeviceStart d = new DeviceStart())
        {
            // The plug-in registers its DeviceInfo service under this name and exactly one view
            // type with the view handler.
            Assert.IsType<DeviceInfo>(d.Host.ServiceHost.FindServiceByName("DeviceSettingsPlugIn:DeviceInfo"));
            Assert.Equal(new[] { typeof(DeviceSettingsView) }, d.Host.ViewHandler.Views);
            Assert.NotNull(d.View.Icon);
            // every attached atom reaches its control: a few from each group
            d.WorkData.SetAtomValue(DeviceStart.DEV + "SERIALNUMBER", "B7000001");
            d.WorkData.SetAtomValue(DeviceStart.DEV + "MEASUREMENT/DEFORMULA", 3);
            d.WorkData.SetAtomValue(DeviceStart.DEV + "SETTINGS/SIGNAL", 0);
            // DEFORMULA 3 shows as dE CIE2000 and SIGNAL 0 clears its box. The serial number also
            // reaches a second label, read here through a field rather than a found control.
            Assert.Equal("B7000001", d.Field<Label>("lblSerialNumber2").Text);
            Assert.Equal("dE CIE2000", d.Find<ComboBox>("cboDEFormula").SelectedItem);
            Assert.False(d.Find<CheckBox>("chkSignal").Checked);
        }
    }

    [Fact]
    public void D2_DeviceInformationAndTheModeListOfTheDeviceType()
    {
        using (DeviceStart d = new DeviceStart())
        {
            // The default simulated device is an Advanced one with serial A3102003 and firmware
            // 8.02. The type label drops the leading word of DEVICETYPE, so "SpectroDens Basic"
            // below shows as Basic.
            Assert.Equal("Advanced", d.Find<Label>("lblDeviceType").Text);
            Assert.Equal("A3102003", d.Find<Label>("lblSerialNumber").Text);
            Assert.Equal("8.02", d.Find<Label>("lblFirmwareVersion3").Text);
            Assert.Equal("/ " + new DateTime(2009, 3, 16).ToShortDateString(), d.Find<Label>("lblFirmwareDate").Text);
            ComboBox modes = d.Find<ComboBox>("cboMeasurementMode");
            // An Advanced device lists 21 entries, heading lines included, and a Basic one lists
            // 8.
            Assert.Equal(21, modes.Items.Count);
            Assert.Equal("CIE L*a*b*", modes.SelectedItem);
            Assert.True(d.Find<ComboBox>("cboCMYKResolution").Enabled);
            // firmware below 8 has no CMYK resolution and % auto density
            d.WorkData.SetAtomValue(DeviceStart.DEV + "FIRMWAREVERSION", "7.99A");
            // The trailing letter does not stop the comparison: 7.99A counts as below 8, and the
            // raw text still goes to the version label.
            Assert.False(d.Find<ComboBox>("cboCMYKResolution").Enabled);
            Assert.Equal("7.99A", d.Find<Label>("lblFirmwareVersion").Text);
            // a Basic device measures density only
            d.WorkData.SetAtomValue(DeviceStart.DEV + "DEVICETYPE", "SpectroDens Basic");
            Assert.Equal("Basic", d.Field<Label>("lblDeviceType2").Text);
            Assert.Equal(8, modes.Items.Count);
            // A Basic device also disables the illuminant choice, along with the shorter mode
            // list.
            Assert.False(d.Find<ComboBox>("cboIlluminant").Enabled);
        }
    }

    [Fact]
    public void D3_EveryControlWritesItsAtomAndAtomChangesShow()
    {
        using (DeviceStart d = new DeviceStart())
        {
            // These lists write at once on SelectedIndex, and their atoms are bytes equal to the
            // list index, unlike the measurement mode.
            d.Find<ComboBox>("cboPolFilter").SelectedIndex = 2;
            d.Find<ComboBox>("cboWhiteReference").SelectedIndex = 2;
            d.Find<ComboBox>("cboDensityFilter").SelectedIndex = 4;
            d.Find<ComboBox>("cboTrapping").SelectedIndex = 1;
            d.Find<ComboBox>("cboIlluminant").SelectedIndex = 3;
            d.Find<ComboBox>("cboObserver").SelectedIndex = 1;
            d.Find<ComboBox>("cboDEFormula").SelectedIndex = 2;
            d.Find<ComboBox>("cboCMYKResolution").SelectedIndex = 1;
            d.Find<CheckBox>("chkSignal").Checked = false;
            d.Find<CheckBox>("chkAutoPaperWhiteCal").Checked = false;
            d.Find<CheckBox>("chkDPAutoDensity").Checked = true;
            // Checked boxes write 1 and cleared ones 0, all as bytes, in the same order as the key
            // list.
            Assert.Equal(new object[] { (byte)2, (byte)2, (byte)4, (byte)1, (byte)3, (byte)1, (byte)2, (byte)1, (byte)0, (byte)0, (byte)1 },
                new[] { "MEASUREMENT/POLFILTER", "MEASUREMENT/WHITEREFERENCE", "MEASUREMENT/DENSITYFILTER", "MEASUREMENT/TRAPPINGFORMULA",
                    "MEASUREMENT/ILLUMINANT", "MEASUREMENT/OBSERVER", "MEASUREMENT/DEFORMULA", "SETTINGS/CMYKRESOLUTION",
                    "SETTINGS/SIGNAL", "SETTINGS/AUTOWHITECALIBRATION", "SETTINGS/DPAUTODENSITY" }.Select(k => d.Atom(k)).ToArray());

            // Two steps up and one step down leave the contrast byte at 9.
            d.Click("btnContrastPlus_Click");
            d.Click("btnContrastPlus_Click");
            d.Click("btnContrastMinus_Click");
            Assert.Equal((byte)9, d.Atom("SETTINGS/DISPLAYCONTRAST"));

            // the instrument changes its settings: the view follows
            d.WorkData.SetAtomValue(DeviceStart.DEV + "MEASUREMENT/POLFILTER", (byte)1);
            d.WorkData.SetAtomValue(DeviceStart.DEV + "MEASUREMENT/YULENIELSENFACTOR", 2.25f);
            d.WorkData.SetAtomValue(DeviceStart.DEV + "SETTINGS/AUTOWHITECALIBRATION", (byte)1);
            // Atom changes coming from the instrument update the controls: POLFILTER 1 shows Off,
            // and the float factor shows with two decimals.
            Assert.Equal("Off", d.Find<ComboBox>("cboPolFilter").SelectedItem);
            Assert.Equal(2.25f.ToString("#.00"), d.Find<TextBox>("txtYuleNielsen").Text);
            Assert.True(d.Find<CheckBox>("chkAutoPaperWhiteCal").Checked);
        }
    }

    [Fact]
    public void D3_ModeIsWrittenInTheInstrumentsNumberingAfterItsFirmwareCheck()
    {
        using (DeviceStart d = new DeviceStart())
        {
            ComboBox modes = d.Find<ComboBox>("cboMeasurementMode");
            // list position 17 is DIN Lab99, mode 18 (the "- CIE -" heading is no mode), firmware 5.00 or later
            d.WorkData.SetAtomValue(DeviceStart.DEV + "FIRMWAREVERSION", "4.10G");
            // DialogAnswer records each message text. Clearing it first leaves only the firmware
            // warning for the Single checks below.
            DialogAnswer.Texts.Clear();
            DialogAnswer.Next("OK");
            // With firmware 4.10G the check fails and the warning, naming the mode and 5.00, is
            // confirmed with OK. The mode atom then holds 10, not 18.
            modes.SelectedIndex = 17;
            Assert.Equal((byte)10, d.Atom("MEASUREMENT/MEASUREMENTMODE"));
            Assert.Contains("DIN Lab99", DialogAnswer.Texts.Single());
            Assert.Contains("5.00", DialogAnswer.Texts.Single());

            d.WorkData.SetAtomValue(DeviceStart.DEV + "FIRMWAREVERSION", "5.00");
            modes.SelectedIndex = 17;
            Assert.Equal((byte)18, d.Atom("MEASUREMENT/MEASUREMENTMODE"));
            // Writing mode 8 from the instrument selects list position 8, so at this position the
            // list index and the mode number agree.
            d.WorkData.SetAtomValue(DeviceStart.DEV + "MEASUREMENT/MEASUREMENTMODE", (byte)8);
            Assert.Equal(8, modes.SelectedIndex);
        }
    }

    [Fact]
    public void D3_AFirmwareVersionThatIsNoNumberOrAModeWithoutValueStopsNoLaterUpdateOrSetting()
    {
        using (DeviceStart d = new DeviceStart())
        {
            // A version text that does not parse as a number must not stop later atom updates from
            // reaching their labels.
            d.WorkData.SetAtomValue(DeviceStart.DEV + "FIRMWAREVERSION", "8.x");
            d.WorkData.SetAtomValue(DeviceStart.DEV + "SERIALNUMBER", "B7000001");
            Assert.Equal("B7000001", d.Find<Label>("lblSerialNumber").Text);
            // a mode atom without a value leaves the mode list as it is
            d.WorkData.SetAtomValue(DeviceStart.DEV + "MEASUREMENT/MEASUREMENTMODE", null);
            // InvokeUpdate reruns the view's update with the mode atom null, and the list keeps
            // its selection.
            d.View.InvokeUpdate();
            Assert.Equal("CIE L*a*b*", d.Find<ComboBox>("cboMeasurementMode").SelectedItem);
            // choosing a mode needs the firmware version as a number: the choice fails, later settings are written
            Assert.Throws<FormatException>(() => d.Find<ComboBox>("cboMeasurementMode").SelectedIndex = 8);
            d.Find<ComboBox>("cboPolFilter").SelectedIndex = 2;
            Assert.Equal((byte)2, d.Atom("MEASUREMENT/POLFILTER"));
        }
    }

    /// <summary>
    /// Each row gives a box, its atom, the typed text and the text shown after Enter, or null when
    /// the value is out of range. Yule-Nielsen 10 and pass/fail 0.05 are refused with one message
    /// and leave the atom as it was.
    /// </summary>
    [Theory]
    [InlineData("txtYuleNielsen", "MEASUREMENT/YULENIELSENFACTOR", "10", null)]
    [InlineData("txtYuleNielsen", "MEASUREMENT/YULENIELSENFACTOR", "9.99", "9.99")]
    [InlineData("txtPassFail", "MEASUREMENT/PASSFAILTOLERANCE", "0.05", null)]
    [InlineData("txtPassFail", "MEASUREMENT/PASSFAILTOLERANCE", "100", "100.0")]
    public void D3_EnterInTheYuleNielsenAndPassFailBoxesWritesOnlyAValueInRange(string box, string atom, string text, string shown)
    {
        using (DeviceStart d = new DeviceStart())
        {
            TextBox txt = d.Find<TextBox>(box);
            object before = d.Atom(atom);
            txt.Text = text;
            DialogAnswer.Next("OK");
            d.Call(box + "_KeyDown", txt, new KeyEventArgs(Keys.Enter));
            Assert.Equal(shown == null ? 1 : 0, DialogAnswer.Answered);
            // Accepted text is stored as a float and shown again in the box's own format, so 100
            // becomes 100.0 and 9.99 stays 9.99.
            Assert.Equal(shown == null ? before : float.Parse(shown), d.Atom(atom));
            if (shown != null) Assert.Equal(shown, txt.Text);
            txt.Text = "1.0";   // the view validates its text box again when the form closes
        }
    }

    [Fact]
    public void D4_LockBoxesAndPicturesBuildTheLockWordAndFollowIt()
    {
        using (DeviceStart d = new DeviceStart())
        {
            UltraTabControl tabs = d.Find<UltraTabControl>("utabDeviceSettings");
            tabs.SelectedTab = tabs.Tabs["DeviceMenuLock"];
            // Clearing Reference clears bit 0, giving 0x51FE, and shows the lock picture of that
            // key.
            d.Find<CheckBox>("chkReference").Checked = false;
            Assert.Equal((ushort)0x51FE, d.Atom("SETTINGS/BUTTONSENABLE"));
            Assert.True(d.Find<PictureBox>("picReference").Visible);
            // Clicking the lock picture frees the key again and sets bit 0, giving 0x51FF. The
            // measurement mode picture then clears bit 0x0100, giving 0x50FF.
            d.Click("picReference_Click");
            Assert.Equal((ushort)0x51FF, d.Atom("SETTINGS/BUTTONSENABLE"));
            d.Click("picMeasurementModeOn_Click");
            Assert.Equal((ushort)0x50FF, d.Atom("SETTINGS/BUTTONSENABLE"));
            // the instrument reports a lock word: only Reference and Library free (0x0021); always-set bits are ignored
            d.WorkData.SetAtomValue(DeviceStart.DEV + "SETTINGS/BUTTONSENABLE", (ushort)0x5027);
            string[] boxes = { "chkReference", "chkDeltaMode", "chkAverage", "chkLibrary", "chkTool", "chkSettings", "chkMeasurementMode" };
            Assert.Equal(new[] { true, false, false, true, false, false, false }, boxes.Select(b => d.Find<CheckBox>(b).Checked).ToArray());
            // A free key hides its lock picture and a locked key shows it: Library is free here,
            // Tools is locked.
            Assert.False(d.Find<PictureBox>("picLibrary").Visible);
            Assert.True(d.Find<PictureBox>("picTools").Visible);
        }
    }

    [Fact]
    public void D9_LanguageChangeAndConnectionState()
    {
        using (DeviceStart d = new DeviceStart())
        {
            // Switching the language re-texts tab captions, labels and list entries while the
            // lists keep their selected items.
            d.Host.Translator.SetLanguage("de");
            Assert.Equal("Gerätefunktionen sperren", d.Find<UltraTabControl>("utabDeviceSettings").Tabs[3].Text);
            Assert.Equal("Messmodus:", d.Find<Label>("lblMeasurementMode").Text);
            Assert.Equal("CIE Farbkreis", d.Find<ComboBox>("cboMeasurementMode").Items[10]);
            Assert.Equal("Papier", d.Find<ComboBox>("cboWhiteReference").SelectedItem);

            // With ISCONNECTED false, the device tab page and the update button are disabled. True
            // enables them again.
            d.WorkData.SetAtomValue(SimulatedSpectroDens.ISCONNECTED, false);
            Assert.False(d.Find<Control>("ultraTabPageControl3").Enabled);
            Assert.False(d.Find<Control>("btnDoUpdate").Enabled);
            d.WorkData.SetAtomValue(SimulatedSpectroDens.ISCONNECTED, true);
            Assert.True(d.Find<Control>("ultraTabPageControl3").Enabled);
        }
    }
}
