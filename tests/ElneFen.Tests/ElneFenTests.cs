/*
 * Tests SpectroCheckHandler, which loads reference patches for a selected device from a
 * password-protected zip. It shifts them for temperature, matches each measurement to the nearest
 * patch and rates the results. Zip writes entries from name and text pairs. Load sets device and
 * temperature, hooks events and then sets CustomReferenceFile. M builds a measurement whose
 * defaults are the accepted parameters. A reference text has a version line, a date line and a
 * serial line, then one line per patch.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ElneFen;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;
using Zalterix.ColorLibrary;
using Zalterix.ColorMeasurement;

public class ElneFenTests
{
    /// <summary>
    /// Version 1.0 header made of the version and date lines. Each use appends its own serial line.
    /// </summary>
    const string Head = "VERSION 1.0\n2026-11-30\n";
    /// <summary>
    /// Each patch line holds a name and L a b. It may be followed by the L a b change per ten
    /// degrees and two more numbers, the second of which becomes DeltaEWarning.
    /// </summary>
    const string Patches = "White 95 0 0 -0.2 0 0.4\nCyan 55 -37 -50 0.4 -0.2 0.6\nMagenta 48 75 -3\nUV_White 96 1 -5 0 0 0 1.5 0.8\n";

    /// <summary>
    /// Arguments alternate entry name and entry text. Each entry is stored as ASCII under the
    /// password the handler reads the archive with.
    /// </summary>
    static string Zip(params string[] nameText)
    {
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".zip");
        using (var zs = new ZipOutputStream(File.Create(path)) { Password = "DECRYPT_CODE_PLACEHOLDER" })
            for (int i = 0; i < nameText.Length; i += 2)
            {
                zs.PutNextEntry(new ZipEntry(nameText[i]));
                byte[] b = Encoding.ASCII.GetBytes(nameText[i + 1]);
                zs.Write(b, 0, b.Length);
            }
        return path;
    }

    /// <summary>
    /// The event hook runs before the file is set, so handlers also see events raised while
    /// loading. The zip is deleted right after loading.
    /// </summary>
    static SpectroCheckHandler Load(string device, string zip, double temperature = 22.5, Action<SpectroCheckHandler> events = null)
    {
        var h = new SpectroCheckHandler { SelectedDevice = device, Temperature = temperature };
        events?.Invoke(h);
        // the setter waits for the polling timer to load the file or record an error
        Assert.True(Task.Run(() => h.CustomReferenceFile = zip).Wait(10000));
        File.Delete(zip);
        return h;
    }

    /// <summary>
    /// Defaults are D50 with the two degree observer, D100 white reference and condition M0. S4
    /// changes one of them at a time to check that each is refused.
    /// </summary>
    static Measurement M(double L, double a, double b, IlluminantType il = IlluminantType.D50_2, ObserverType ob = ObserverType.TwoDegree,
        WhiteRefType wr = WhiteRefType.D100, MeasurementConditionType mc = MeasurementConditionType.M0)
    {
        var m = new Measurement();
        m.Values["Lab"] = new Lab(L, a, b);
        m.Values["Illuminant"] = il;
        m.Values["Observer"] = ob;
        m.Values["WhiteReference"] = wr;
        m.Values["MeasurementCondition"] = mc;
        return m;
    }

    /// <summary>
    /// Returns the first patch with this name, and throws when there is none.
    /// </summary>
    static SpectroCheckReferenceItem Item(SpectroCheckHandler h, string name)
    {
        return h.ReferenceItems.Cast<SpectroCheckReferenceItem>().First(i => i.ColorName == name);
    }

    /// <summary>
    /// SJ2 reads SpectroCheck3.txt, SDR reads SpectroCheck2.txt and SD3 reads SpectroCheck.txt. The
    /// serial line tells the three entries apart.
    /// </summary>
    [Theory]
    [InlineData("SJ2", "SN3")]
    [InlineData("SDR", "SN2")]
    [InlineData("SD3", "SN1")]
    public void S1_CustomFile_LoadsTheEntryOfTheSelectedDevice(string device, string serial)
    {
        string zip = Zip("SpectroCheck.txt", Head + "SN1\n" + Patches, "SpectroCheck2.txt", Head + "SN2\n" + Patches,
            "SpectroCheck3.txt", Head + "SN3\n" + Patches);
        using (var h = Load(device, zip))
        {
            Assert.True(h.ReceivingMeasurements);
            Assert.Equal(1, h.SCVersion);
            Assert.Equal(serial, h.SCSerialNo);
            Assert.Equal(new[] { "White", "Cyan", "Magenta", "UV_White" }, h.ReferenceItems.Cast<SpectroCheckReferenceItem>().Select(i => i.ColorName));
            // Patch values print with two decimals.
            Assert.Equal("L 48.00 a 75.00 b -3.00", Item(h, "Magenta").LabReference.ToString());
        }
    }

    /// <summary>
    /// Builds a correction section: the device name with Corrections, then eight patch lines
    /// carrying dL as the L correction. Invariant culture keeps a decimal point.
    /// </summary>
    static string Corrections(string device, double dL)
    {
        return device + " Corrections\n" + string.Concat(new[] { "White", "Cyan", "Magenta", "UV_White", "P5", "P6", "P7", "P8" }
            .Select(n => n + " " + dL.ToString(System.Globalization.CultureInfo.InvariantCulture) + " 0 0\n"));
    }

    [Theory]
    [InlineData("VERSION 2.0", 93.0)]
    [InlineData("VERSION 1.0", 95.0)]
    public void S1_CorrectionsOfTheSelectedDevice_OnlyForVersion2(string version, double whiteL)
    {
        // Under version 2.0 only the SD3 section applies to SD3, and its dL is subtracted: 95 - 2
        // gives 93 for both references. Version 1.0 ignores the sections and keeps 95.
        string text = version + "\n2026-11-30\nSN\n" + Patches + Corrections("SJ", 1) + Corrections("SD3", 2);
        using (var h = Load("SD3", Zip("SpectroCheck3.txt", text, "SpectroCheck.txt", text)))
        {
            Assert.True(h.ReceivingMeasurements);
            Assert.Equal(whiteL, Item(h, "White").LabReference.L, 6);
            Assert.Equal(whiteL, Item(h, "White").LabNormReference.L, 6);
        }
    }

    const string V2 = "VERSION 2.0\n2026-11-30\nSN\n" + Patches;
    /// <summary>
    /// Seven patch lines. Each case adds an eighth line that completes the section, repeats White,
    /// or is followed by a second section.
    /// </summary>
    const string Seven = "White 1 0 0\nCyan 1 0 0\nMagenta 1 0 0\nUV_White 1 0 0\nP5 1 0 0\nP6 1 0 0\nP7 1 0 0\n";

    [Theory]
    [InlineData(null, null)]
    [InlineData("SpectroCheck.txt", Head + "SN\n" + Patches)]
    [InlineData("SpectroCheck3.txt", V2 + "SD3 Corrections\n" + Seven + "P8 1 0 0\n")]
    [InlineData("SpectroCheck3.txt", V2 + "SJ Corrections\n" + Seven + "White 2 0 0\n")]
    [InlineData("SpectroCheck3.txt", V2 + "SJ Corrections\n" + Seven + "P8 1 0 0\nSJ Corrections\n" + Seven)]
    [InlineData("SpectroCheck3.txt", "VERSION 2.0\nno date\nSN\n" + Patches + "SJ Corrections\n" + Seven + "P8 1 0 0\n")]
    public void S1_CustomFileWithoutUsableReferences_SetterReturnsNotReceiving(string entry, string text)
    {
        // a missing file, no reference entry, no section for the device, a repeated color, a repeated section, a bad date
        string path = entry == null ? Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".zip") : Zip(entry, text);
        // SJ reads SpectroCheck3.txt, so the version 1 text stored only as SpectroCheck.txt gives
        // it no references.
        using (var h = Load("SJ", path))
            Assert.False(h.ReceivingMeasurements);
    }

    [Fact]
    public void S1_RunsOfSpacesAndTabs_SeparateOneColumn()
    {
        // Runs of spaces and tabs count as one separator. At 32.5 degrees, ten above the default
        // 22.5, White's L moves by -0.2 to 94.80 and its b by 0.4.
        using (var h = Load("SJ", Zip("SpectroCheck3.txt", Head + "SN\nWhite  95   0\t 0  -0.2 0 0.4\t\t1.5  0.8\n"), 32.5))
        {
            Assert.Equal("L 94.80 a 0.00 b 0.40", Item(h, "White").LabReference.ToString());
            Assert.Equal(0.8, Item(h, "White").DeltaEWarning);
        }
    }

    [Fact]
    public void S1_ChangingTheDevice_ReloadsTheCustomFile_AndAsksForANewCalibration()
    {
        string zip = Zip("SpectroCheck.txt", Head + "SN1\n" + Patches, "SpectroCheck3.txt", Head + "SN3\n" + Patches);
        // Here the setter runs on the test thread. Changing the device afterwards clears the
        // calibration flag and reloads the file, which for SD3 is SpectroCheck.txt with serial
        // SN1.
        using (var h = new SpectroCheckHandler { SelectedDevice = "SJ" })
        {
            h.CustomReferenceFile = zip;
            h.AbsCalibrationPerformed = true;
            h.SelectedDevice = "SD3";
            Assert.Equal("Error: Absolute Calibration required", h.AddMeasurement(M(95, 0, 0)));
            // The reload finishes later, so the test polls for the new serial.
            Assert.True(SpinWait.SpinUntil(() => h.SCSerialNo == "SN1", 3000));
            Assert.Equal(4, h.ReferenceItems.Count);
        }
        File.Delete(zip);
    }

    [Fact]
    public void S2_AttachChanged_ThenErrorOccured_ForACorrectionSectionNotOfEightPatches()
    {
        // A version 2 section with one line instead of eight.
        string text = "VERSION 2.0\n2026-11-30\nSN\n" + Patches + "SJ Corrections\nWhite 1 0 0\n";
        bool? attached = null;
        string error = null;
        using (var h = Load("SJ", Zip("SpectroCheck3.txt", text), 22.5, x =>
        {
            x.AttachChanged += a => attached = a;
            x.ErrorOccured += e => error = e;
        }))
        {
            // Both events are raised: AttachChanged with true, and ErrorOccured with the format
            // error text.
            Assert.True(SpinWait.SpinUntil(() => error != null, 3000));
            Assert.True(attached);
            Assert.Equal("References Format Error", error);
            Assert.False(h.ReceivingMeasurements);
        }
    }

    [Fact]
    public void S3_Temperature_ShiftsTheReferencesByTheCoefficientsPerTenDegrees()
    {
        using (var h = Load("SJ", Zip("SpectroCheck3.txt", Head + "SN\n" + Patches), 32.5))
        {
            // Cyan follows the same rule: 55 + 0.4, -37 - 0.2 and -50 + 0.6. LabNormReference
            // keeps the file's values.
            Assert.Equal("L 94.80 a 0.00 b 0.40", Item(h, "White").LabReference.ToString());
            Assert.Equal("L 55.40 a -37.20 b -49.40", Item(h, "Cyan").LabReference.ToString());
            Assert.Equal("L 95.00 a 0.00 b 0.00", Item(h, "White").LabNormReference.ToString());
        }
    }

    [Fact]
    public void S4_AddMeasurement_ChecksPrerequisites_AndMatchesTheNearestPatch()
    {
        // Two grey patches 4 apart in L, so a measurement is matched to the nearer of the two.
        using (var h = Load("SJ", Zip("SpectroCheck3.txt", Head + "SN\nGrey1 50 0 0\nGrey2 54 0 0\n")))
        {
            // Checks run in this order: calibration, then complete data, then the four parameters.
            // A refused measurement stores no value.
            Assert.Equal("Error: Absolute Calibration required", h.AddMeasurement(M(53, 0, 0)));
            h.AbsCalibrationPerformed = true;
            var incomplete = M(53, 0, 0);
            incomplete.Values.Remove("MeasurementCondition");
            Assert.Equal("Error: Incomplete Measurement data", h.AddMeasurement(incomplete));
            foreach (var wrong in new[] { M(53, 0, 0, il: IlluminantType.D65), M(53, 0, 0, ob: ObserverType.TenDegree),
                M(53, 0, 0, wr: WhiteRefType.Paper), M(53, 0, 0, mc: MeasurementConditionType.M1) })
                Assert.Equal("Error: Invalid measurement parameters", h.AddMeasurement(wrong));
            Assert.Null(Item(h, "Grey2").LabValue);

            var m = M(53, 0, 0);
            Assert.Equal("Grey2", h.AddMeasurement(m));
            ((Lab)m.Values["Lab"]).L = 0;
            // The stored dE stays 1.0, the distance from 53 to 54, even though the measurement's
            // Lab was changed after it was added.
            Assert.Equal(1.0, Item(h, "Grey2").DeltaE, 6);
            // L 64 matches no patch and returns Failed, while L 40.5, which lies 9.5 from Grey1,
            // still matches it.
            Assert.Equal("Failed", h.AddMeasurement(M(64, 0, 0)));
            Assert.Equal("Grey1", h.AddMeasurement(M(40.5, 0, 0)));
        }
        // SpectroCheckReference also works on its own from patch lines.
        Assert.Equal("Grey2", new SpectroCheckReference(new[] { "Grey1 50 0 0", "Grey2 54 0 0" }).AddLabValue(new Lab(53, 0, 0)));
    }

    [Fact]
    public void S5_Results_PerPatchOverallAndForSaving()
    {
        using (var h = Load("SJ", Zip("SpectroCheck3.txt", Head + "SN\n" + Patches)))
        {
            h.AbsCalibrationPerformed = true;
            h.AddMeasurement(M(95.3, 0, 0));
            h.AddMeasurement(M(55.7, -37, -50));
            // Results need a value for every patch. Until then GetResult only reports incomplete.
            Assert.False(h.DataComplete);
            Assert.Equal("Measurements incomplete", h.GetResult());
            h.AddMeasurement(M(49.2, 75, -3));
            h.AddMeasurement(M(97.2, 1, -5));
            Assert.True(h.DataComplete);
            string nl = Environment.NewLine;
            // White at dE 0.3 rates +, Cyan at 0.7 rates 0, and Magenta at 1.2 rates -. UV_White
            // also at 1.2 rates 0 under its own limits. The overall rating follows the worst patch
            // in these rounds.
            Assert.Equal("White: +" + nl + "White dE: 0.30" + nl + "Cyan: 0" + nl + "Cyan dE: 0.70" + nl + "Magenta: -" + nl
                + "Magenta dE: 1.20" + nl + "UV_White: 0" + nl + "UV_White dE: 1.20" + nl + "Overall: -", h.GetResult());
            // For saving, an overall - gives 1, 0 gives 2 and + gives 3, as the later rounds show.
            Assert.Equal(1, h.GetResultOverallResultForSaving());

            // Clearing also drops the calibration flag, so the next round needs it set again.
            h.ClearMeasurements();
            Assert.False(h.DataComplete);
            Assert.Equal("Error: Absolute Calibration required", h.AddMeasurement(M(95, 0, 0)));
            h.AbsCalibrationPerformed = true;
            foreach (var m in new[] { M(95.7, 0, 0), M(55.7, -37, -50), M(48.7, 75, -3), M(96, 1, -5) })
                h.AddMeasurement(m);
            Assert.EndsWith("Overall: 0", h.GetResult());
            Assert.Equal(2, h.GetResultOverallResultForSaving());

            // New values replace the previous ones, each matched again to its nearest patch. Only
            // UV_White is off now, by 2.00.
            h.AddMeasurement(M(95, 0, 0));
            h.AddMeasurement(M(55, -37, -50));
            h.AddMeasurement(M(48, 75, -3));
            h.AddMeasurement(M(98, 1, -5));
            Assert.EndsWith("Overall: -", h.GetResult());
            // A skipped UV patch is rated + whatever its dE, so the overall result becomes +.
            h.SkipUVPatch = true;
            Assert.Contains("UV_White: +" + nl + "UV_White dE: 2.00" + nl + "Overall: +", h.GetResult());
            Assert.Equal(3, h.GetResultOverallResultForSaving());
        }
    }
}
