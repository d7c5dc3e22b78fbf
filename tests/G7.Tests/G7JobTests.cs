/*
 * Drives the G7 view through G7Start with a simulated instrument that reads measurements from text
 * files. Measurements arrive one at a time, each filling the next wedge patch, or as a scan that
 * replaces the whole set. The view then fills the result list, the wedge control, and the
 * pass/fail labels and pictures. The tests cover picking a patch with the mouse, reset, save and
 * load, printing, copying, language change and the wedge reference file reader. Helpers find the
 * example file, read the list rows and call protected mouse handlers by reflection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BrightIdeasSoftware;
using G7PlugIn;
using Infragistics.Win.UltraWinToolbars;
using SDPlugInHelpers;
using Xunit;
using Zalterix.ColorLibrary;

public class G7JobTests
{
    /// <summary>The example host's G7 measurement file: the 14 patches of the 6 mm strip.</summary>
    private static string ExampleFile()
    {
        // Walks up parent folders from the test output folder until one holds the example file.
        DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
        while (!File.Exists(Path.Combine(dir.FullName, "examples/Host/g7-measurements.txt"))) dir = dir.Parent;
        return Path.Combine(dir.FullName, "examples/Host/g7-measurements.txt");
    }

    /// <summary>
    /// Returns a view already filled by one scan of the example file. The caller disposes it.
    /// </summary>
    private static G7Start Scanned()
    {
        G7Start g7 = new G7Start(host => host.Instrument.LoadMeasurements(ExampleFile()));
        g7.Host.Instrument.Scan();
        return g7;
    }

    /// <summary>
    /// Reads every row of the result list, in display order, as its model object.
    /// </summary>
    private static List<G7ResultEntry> Details(G7Start g7)
    {
        FastObjectListView list = g7.Find<FastObjectListView>("m_olvResults");
        return Enumerable.Range(0, list.Items.Count).Select(i => (G7ResultEntry)list.GetModelObject(i)).ToList();
    }

    /// <summary>
    /// OnMouseDown and OnMouseMove are protected on Control, so they are invoked by reflection with
    /// a left-button event at x, y.
    /// </summary>
    private static void Mouse(Control control, string method, int x, int y)
    {
        typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
    }

    [Fact]
    public void G4_PaperTypeIsWrittenAndItsTolerancesAreRequestedAgain()
    {
        using (G7Start g7 = new G7Start())
        {
            // Ten tolerances are set before the paper type changes. After the change the view
            // shows the first, 2.5, as the CMY tolerance.
            g7.WorkData.InitAtom(G7Start.MEAS + "G7TOLERANCES", new List<float> { 2.5f, 5f, 4f, 1.5f, 3f, 1.5f, 3f, 1.5f, 3f, 3f });
            g7.Find<ComboBox>("m_cbPaperType").SelectedItem = "GRACoL2006 C1";
            Assert.Equal("GRACoL2006 C1", g7.WorkData.GetAtomValue(G7Start.MEAS + "G7PAPERTYPE"));
            Assert.Equal("2.5", g7.Find<Label>("lblG7CMYTol").Text);
        }
    }

    [Fact]
    public void G5_SingleMeasurementsFillTheWedgePatchByPatch()
    {
        using (G7Start g7 = new G7Start(host => host.Instrument.LoadMeasurements(ExampleFile())))
        {
            for (int n = 1; n <= 14; n++)
            {
                Thread.Sleep(260); // the view drops a measurement that follows the last one within 250 ms
                g7.Host.Instrument.Measure();
                // Each measurement adds one row. Save is enabled only once all 14 patches are
                // filled.
                Assert.Equal(n, Details(g7).Count);
                Assert.Equal(n == 14, g7.Find<Button>("m_btnSaveMeasurement").Enabled);
            }
            Assert.True(g7.Find<Button>("m_btnPrintReport").Enabled);
            // Rows 1, 2, 7 and 14 carry the L* values of the example file.
            Assert.Equal(new[] { "94.6", "55.2", "29.6", "35.1" }, Details(g7).Where((d, i) => i == 0 || i == 1 || i == 6 || i == 13).Select(d => d.ValueL));
            // The worst RGB dE, 4.8, is out of tolerance and shows red, while the CMY value 0.8 is
            // in and shows green. The colour pictures carry Pass or Fail in their Tag, which the
            // report reads.
            Assert.Equal("4.8", g7.Find<Label>("lblG7RGB").Text);
            Assert.Equal(System.Drawing.Color.Red, g7.Find<Label>("lblG7RGB").BackColor);
            Assert.Equal("0.8", g7.Find<Label>("lblG7CMY").Text);
            Assert.Equal(System.Drawing.Color.Green, g7.Find<Label>("lblG7CMY").BackColor);
            Assert.Equal("Fail", g7.Find<PictureBox>("m_pbBlue").Tag);
            Assert.Equal("Pass", g7.Find<PictureBox>("m_pbRed").Tag);
        }
    }

    [Fact]
    public void MaxFlagsWeightLightnessAndChromaDifferencesBy0625()
    {
        using (G7Start g7 = new G7Start())
        {
            string file = Path.GetTempFileName();
            // Two G7 lines whose Lab99 references differ from the values by 1.1 and 2.4 in L and
            // by 1 in b. They land at indices 10 and 9 of the value arrays.
            File.WriteAllLines(file, new[] {
                "56.5 0.58 -1.30 Mode=G7 Info=4;0;10;10 DeltaE=1 Lab99=57.6;0.58;-2.30",
                "35.0 0.36 -0.45 Mode=G7 Info=5;0;9;9 DeltaE=1 Lab99=37.4;0.36;-1.45" });
            g7.Host.Instrument.LoadMeasurements(file);
            g7.Host.Instrument.Measure();
            Thread.Sleep(260);
            g7.Host.Instrument.Measure();
            GrayGuideValues values = g7.Find<G7Wedge>("m_G7Wedge").G7Values;
            // Index 10 keeps ΔL 1.1 and ΔC 1.0. Index 9 has 2.4 and 1.0, each scaled by 0.625.
            Assert.Equal(new[] { 1.1, 1.0, 2.4 * 0.625, 1.0 * 0.625 }, new[] { values.DeltaLValues[10], values.DeltaCValues[10], values.DeltaLValues[9], values.DeltaCValues[9] }.Select(v => Math.Round(v, 6)));
            // The maximum is the weighted ΔL of 2.4 * 0.625 = 1.5, and the average of 1.1 and 1.5
            // is 1.3, so ΔC is left out of both.
            Assert.Equal("1.5", g7.Find<Label>("lblG7LCMYMax").Text);
            Assert.Equal("1.3", g7.Find<Label>("lblG7LCMYAvg").Text);
        }
    }

    [Fact]
    public void G6_ScanReplacesTheSetWithTheDeviceReferences()
    {
        using (G7Start g7 = Scanned())
        {
            // The reference atom holds rows of 16 floats. The edited copy is stored back with
            // InitAtom before the second scan reads it.
            List<float> references = new List<float>((List<float>)g7.WorkData.GetAtomValue(G7Start.MEAS + "G7REFERENCES"));
            references[1 * 16 + 6] = 25.5f; // L* of blue (cell 6), as the device answers the request now
            g7.WorkData.InitAtom(G7Start.MEAS + "G7REFERENCES", references);
            g7.Host.Instrument.Scan();
            List<G7ResultEntry> details = Details(g7);
            Assert.Equal(14, details.Count);
            // Row 7 shows the new target. Its dE of 4.8 is flagged out, and ΔL and ΔC show --- for
            // this row.
            Assert.Equal("25.5", details[6].TargetL);
            Assert.Equal(new[] { "4.8", "---", "---" }, new[] { details[6].deltaE, details[6].deltaL, details[6].deltaC });
            Assert.True(details[6].DEOut);
            Assert.Equal(new[] { "1.5", "0.9", "1.3" }, new[] { details[8].deltaE, details[8].deltaL, details[8].deltaC });
            Assert.Equal(new[] { "---", "1.4" }, new[] { details[13].deltaE, details[13].deltaL });
            // The highlight CMY average of 1.6 is out of tolerance and shows red.
            Assert.Equal("1.6", g7.Find<Label>("lblG7HCMYAvg").Text);
            Assert.Equal(System.Drawing.Color.Red, g7.Find<Label>("lblG7HCMYAvg").BackColor);
        }
    }

    [Fact]
    public void G6_AScanMixingG7AndOtherModesListsEveryPatchWithItsOwnType()
    {
        using (G7Start g7 = new G7Start())
        {
            string file = Path.GetTempFileName();
            string[] lines = File.ReadAllLines(ExampleFile()).Where(line => !line.StartsWith("#")).ToArray();
            lines[0] = lines[0].Replace("Mode=G7", "Mode=Colorimetric"); // paper white measured in another mode
            File.WriteAllLines(file, lines);
            g7.Host.Instrument.LoadMeasurements(file);
            g7.Host.Instrument.Scan();
            List<G7ResultEntry> details = Details(g7);
            Assert.Equal(14, details.Count);
            // A patch measured in another mode is still listed, and rows 7 and 9 keep the same dE
            // as in a pure G7 scan.
            Assert.Equal(new[] { "4.8", "1.5" }, new[] { details[6].deltaE, details[8].deltaE });
            File.Delete(file);
        }
    }

    [Fact]
    public void G7_ClickPicksThePositionAndHoverShowsThePatchData()
    {
        using (G7Start g7 = Scanned())
        {
            G7Wedge wedge = g7.Find<G7Wedge>("m_G7Wedge");
            Control picture = wedge.Controls[0];
            // Patches are squares whose side is the smaller of width / 15 and height / 2, and the
            // 14 columns are centred. Adding 4.5 cells to the left edge lands in the middle of the
            // fifth.
            float cell = Math.Min(wedge.Width / 15f, wedge.Height / 2f);
            int x = (int)((wedge.Width - 14 * cell) / 2 + 4.5 * cell), y = wedge.Height / 2; // column 5
            Mouse(picture, "OnMouseDown", x, y);
            Assert.Equal(5, wedge.WedgeDefinition.Column);
            Mouse(picture, "OnMouseMove", x, y);
            ToolTip tip = (ToolTip)typeof(G7Wedge).GetField("toolTipLAB", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(wedge);
            // The hover text lists reference, value and ΔE00 of the patch under the mouse, one per
            // line.
            Assert.Equal("Ref L: 47.0 a: 68.0 b: 48.0" + Environment.NewLine + "Val L: 46.8 a: 66.9 b: 45.2" + Environment.NewLine + "ΔE00: 1.0" + Environment.NewLine, tip.GetToolTip(picture));
            // The next measurement is stored at the picked position.
            Thread.Sleep(260);
            g7.Host.Instrument.Measure();
            // The next measurement, L 94.6, is stored under key 5, and the picked position then
            // moves on to column 6.
            Assert.Equal(94.6, ((Lab)wedge.Values.LabTable["5"]).L);
            Assert.Equal(6, wedge.WedgeDefinition.Column);
        }
    }

    [Fact]
    public void PatchDataNamesEachPatchOfTheWedgeFromItsCmyk()
    {
        using (G7Start g7 = Scanned())
        {
            G7Wedge wedge = g7.Find<G7Wedge>("m_G7Wedge");
            // Takes the first line of each column's patch data in row 1. Its third word is the
            // reference L*.
            string[] firstLines = Enumerable.Range(1, 14).Select(col => wedge.GetPatchData(1, col).Split('\n')[0].Trim()).ToArray();
            Assert.Equal(new[] { "95.0", "56.0", "48.0", "89.0", "47.0", "50.0", "24.0", "16.0", "77.0", "57.6", "37.4", "77.0", "57.6", "37.4" },
                firstLines.Select(line => line.Split(' ')[2]));
            Assert.Contains("wΔC: 1.3", wedge.GetPatchData(1, 9)); // CMY 25/19/19: ΔL and ΔC
            Assert.Contains("wΔL: 1.4", wedge.GetPatchData(1, 14)); // K 75: ΔL only
            Assert.DoesNotContain("wΔC", wedge.GetPatchData(1, 14));
            Assert.DoesNotContain("ΔE00", wedge.GetPatchData(1, 14)); // no ΔE from the scan for K tints
        }
    }

    [Fact]
    public void G8_ResetClearsValuesAndResults()
    {
        using (G7Start g7 = Scanned())
        {
            // Reset empties the wedge values, the result list and the labels, and disables saving.
            g7.Find<Button>("btnReset").PerformClick();
            Assert.Empty(g7.Find<G7Wedge>("m_G7Wedge").Values.LabTable);
            Assert.Empty(Details(g7));
            Assert.Equal("---", g7.Find<Label>("lblG7CMY").Text);
            Assert.Null(g7.Find<PictureBox>("m_pbRed").Tag); // the report reads no stale Pass
            Assert.False(g7.Find<Button>("m_btnSaveMeasurement").Enabled);
        }
    }

    [Fact]
    public void G9_SaveThenLoadBringsBackValuesPaperTypeWedgeAndResults()
    {
        string folder = Path.Combine(Path.GetTempPath(), "g7test-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        using (G7Start g7 = Scanned())
        {
            // Index 2 selects the 8 mm strip. Each change of wedge or paper type is followed by a
            // scan that refills the results.
            g7.Find<ComboBox>("m_cbG7Wedge").SelectedIndex = 2;
            g7.Host.Instrument.Scan();
            g7.WorkData.SetAtomValue(G7Start.MEAS + "G7PAPERTYPE", "SWOP2013 C5");
            g7.Host.Instrument.Scan();
            // Points the save dialog into the empty test folder, so the single file written there
            // can be found.
            Zalterix.SpectroConnect.DialogHelper.SetInitialPath(Path.Combine(folder, "x"), "g7wedge");
            g7.Find<TextBox>("m_tbJob").Text = "job";
            DialogAnswer.Next("Save");
            g7.Find<Button>("m_btnSaveMeasurement").PerformClick();
            string file = Directory.GetFiles(folder).Single();

            // Changing the wedge and the paper type empties the results, so everything checked
            // below has to come from the loaded file.
            g7.Find<ComboBox>("m_cbG7Wedge").SelectedIndex = 1;
            g7.WorkData.SetAtomValue(G7Start.MEAS + "G7PAPERTYPE", "XCMYK2017");
            Assert.Empty(Details(g7));
            DialogAnswer.Next("Open|" + file);
            g7.Find<Button>("m_btnLoadMeasurement").PerformClick();

            Assert.Equal("SWOP2013 C5", g7.Find<ComboBox>("m_cbPaperType").SelectedItem);
            Assert.Equal("G7 Verifier Strip 8mm", g7.Find<ComboBox>("m_cbG7Wedge").SelectedItem);
            Assert.Equal(14, g7.Find<G7Wedge>("m_G7Wedge").Values.LabTable.Count);
            List<G7ResultEntry> details = Details(g7);
            Assert.Equal(new[] { "29.6", "4.8", "1.3" }, new[] { details[6].ValueL, details[6].deltaE, details[8].deltaC });
            Assert.Equal("4.8", g7.Find<Label>("lblG7RGB").Text);
            Assert.True(g7.Find<Button>("m_btnPrintReport").Enabled);
        }
        Directory.Delete(folder, true);
    }

    [Fact]
    public void G9_LoadOfADamagedFileInAViewNeverSavedShowsTheErrorAndGoesOn()
    {
        using (G7Start g7 = new G7Start())
        {
            string file = Path.Combine(Path.GetTempPath(), "damaged-" + Guid.NewGuid().ToString("N") + ".g7");
            File.WriteAllText(file, "not a G7 measurement");
            Zalterix.SpectroConnect.DialogHelper.SetInitialPath(file, "g7wedge");
            DialogAnswer.Next("Open|" + file, "OK");
            g7.Find<Button>("m_btnLoadMeasurement").PerformClick();
            // The error message starts with the file path. The list stays empty and the view keeps
            // working.
            Assert.StartsWith(file, DialogAnswer.Texts.Last());
            Assert.Empty(Details(g7));
            File.Delete(file);
        }
    }

    [Fact]
    public void G10_PrintHandsTheVariablesAndEveryRowToTheReport()
    {
        using (G7Start g7 = Scanned())
        {
            // LastOutputFile is read before printing, because without a printer no report file is
            // written and the value stays as it was.
            string before = combit.ListLabel10.ListLabel.LastOutputFile;
            g7.Find<Button>("m_btnPrintReport").PerformClick();
            if (Zalterix.SpectroConnect.MainPrinterSettings.GetCurrentPrinter() == null)
            {
                // Without a printer the report is not started.
                Assert.Equal(before, combit.ListLabel10.ListLabel.LastOutputFile);
                return;
            }
            string[] report = File.ReadAllLines(combit.ListLabel10.ListLabel.LastOutputFile);
            Assert.Contains("MaxDeRGB=4.8", report);
            Assert.Contains("InTolBlue=False", report);
            Assert.Contains("wdHCMYAvg=1.6", report);
            Assert.Contains("PaperType=CGATS21-2 CRPC6", report);
            // One [Record] section per patch, keyed 1 to 14 in order.
            Assert.Equal(14, report.Count(line => line.StartsWith("[Record")));
            Assert.Equal(Enumerable.Range(1, 14).Select(i => "Lab.Key=" + i), report.Where(line => line.StartsWith("Lab.Key=")));
            Assert.Contains("Lab.ValL=29.6", report);
        }
    }

    [Fact]
    public void G11_CopiesTheSelectedRowsAndTheJobText()
    {
        using (G7Start g7 = Scanned())
        {
            FastObjectListView list = g7.Find<FastObjectListView>("m_olvResults");
            ContextMenu menu = (ContextMenu)typeof(G7View).GetField("contextmnuTable", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(g7.View);
            menu.MenuItems[0].PerformClick(); // nothing selected: nothing to copy
            list.Items[0].Selected = true;
            list.Items[6].Selected = true;
            menu.MenuItems[0].PerformClick();
            // Selected rows are copied tab-separated in list order, one per line, with --- kept
            // for missing differences.
            Assert.Equal("1\t95.0\t1.0\t-4.0\t94.6\t0.8\t-3.1\t0.9\t---\t---" + Environment.NewLine
                + "7\t24.0\t22.0\t-46.0\t29.6\t17.9\t-38.8\t4.8\t---\t---", Clipboard.GetText());

            TextBox job = g7.Find<TextBox>("m_tbJob");
            job.Text = "Job 17";
            // With the job box active, the Copy tool copies its text instead of the rows.
            g7.View.ActiveControl = job;
            g7.View.ToolClick(null, new ToolClickEventArgs(new ToolBase("mnuEditCopy")));
            Assert.Equal("Job 17", Clipboard.GetText());
        }
    }

    [Fact]
    public void G12_LanguageChangeRetextsTheView()
    {
        using (G7Start g7 = new G7Start())
        {
            g7.Host.Translator.SetLanguage("de");
            Assert.Equal("Zurücksetzen", g7.Find<Button>("btnReset").Text);
            // Column headers are re-texted as well, and switching back restores the English texts.
            Assert.Equal("Soll L*", g7.Find<FastObjectListView>("m_olvResults").Columns[1].Text);
            g7.Host.Translator.SetLanguage("en");
            Assert.Equal("Reset values", g7.Find<Button>("btnReset").Text);
        }
    }

    [Fact]
    public void G13_ReadsInfosTolerancesAndReferencesOfAFograWedgeFile()
    {
        string file = Path.GetTempFileName();
        // A wedge file that starts with FOGRA_MEDIA_WEDGE. It holds two info blocks, tolerances
        // written with decimal commas, and a data block of sample number and L a b.
        File.WriteAllText(file, string.Join("\r\n", new[] {
            "FOGRA_MEDIA_WEDGE", "", "BEGIN_FOGRA_INFO1", "Version\tV3.0", "Datum\t2013", "END_FOGRA_INFO1",
            "BEGIN_FOGRA_INFO2", "Bedruckstoff", "", "PT1", "Raster", "60 L/cm", "END_FOGRA_INFO2",
            "Mittelwert\t3,5", "Primärfarben\t5,5", "Buntgrau(Mittelwert)_2016\t1,75", "BEGIN_DATA", "SAMPLE\tLAB",
            "1\t95,00\t0,50\t-2,25", "2\t55,5\t-37\t-50,75", "END_DATA", "" }), System.Text.Encoding.UTF8);
        G7FileReader reader = new G7FileReader();
        // INFO1 pairs are tab separated on one line. INFO2 keys stand on their own line, with the
        // value on the next non-empty line. Decimal commas read as 3.5, 5.5 and 1.75.
        Assert.True(reader.ReadFograFile(file));
        Assert.Equal("V3.0", reader.Info1["Version"]);
        Assert.Equal("60 L/cm", reader.Info2["Raster"]);
        Assert.Equal("PT1", reader.Info2["Bedruckstoff"]);
        // The file sets no maximum, yet the reader reports 6 for MaxValue.
        Assert.Equal(new[] { 3.5, 5.5, 1.75, 6 }, new[] { reader.MWTolerances.MeanValue, reader.MWTolerances.PrimaryColors, reader.MWTolerances.MeanComposedGrey_2016, reader.MWTolerances.MaxValue });
        Lab second = (Lab)reader.MWReferences.LabTable["2"];
        Assert.Equal(new[] { 55.5, -37, -50.75 }, new[] { second.L, second.a, second.b });
        Assert.Equal(2, reader.MWReferences.LabTable.Count);

        // A file without the FOGRA_MEDIA_WEDGE first line is refused, and ReadFograFile returns
        // false.
        File.WriteAllText(file, "MEDIA_WEDGE\r\nBEGIN_FOGRA_INFO1\r\n");
        Assert.False(new G7FileReader().ReadFograFile(file));
        File.Delete(file);
    }
}
