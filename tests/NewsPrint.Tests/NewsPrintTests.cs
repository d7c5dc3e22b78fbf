/*
 * Drives the NewsPrint view through NewsPrintStart: the locked state without a licence, activation
 * and the device-mode question, and spot, scan and SpectroJet input. It checks the tables, charts,
 * hexagon and scores computed from the 21-patch bar, then category changes, dropping patches by
 * clicking the colour bar, XML save and load through the file dialog, printing to PDF files read
 * back with pdftotext, and a language switch. Where the formula is simple, expected numbers are
 * recomputed here from the bar's Lab and density values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Infragistics.Win.UltraWinChart;
using NewsPrintCheckPlugIn;
using SDPlugInHelpers;
using Xunit;
using Zalterix.DeviceService;
using Zalterix.SpectroDens.ColorLibrary;

public class NewsPrintTests
{
    private static string F2(double v) { return v.ToString("F2"); }

    /// <summary>Murray-Davies effective area of the screen patch in percent minus its nominal tone.</summary>
    private static double Tvi(double solid, double screen, double nominal) { return (1 - Math.Pow(10, -screen)) / (1 - Math.Pow(10, -solid)) * 100 - nominal; }

    private static double Point(UltraChart chart, string series, int i)
    {
        return ((Infragistics.UltraChart.Resources.Appearance.NumericDataPoint)chart.CompositeChart.Series.FromKey(series).GetPoints()[i]).Value;
    }

    [Fact]
    public void N1_WithoutDongleOrTrialTheViewOpensBehindTheDisabledModuleForm()
    {
        using (NewsPrintStart np = new NewsPrintStart(false))
        {
            Assert.IsType<NewsPrintCheckView>(np.Host.ServiceHost.FindServiceByName("ISOReportViewer:ISOReportView"));
            Assert.Equal(new[] { typeof(NewsPrintCheckView) }, np.Host.ViewHandler.Views);
            Assert.NotNull(np.View.Icon);
            Assert.True(np.View.IsProtected());
            // With no dongle CheckProtection fails, and the asserts that follow find the host
            // disabled, one DisabledModuleForm on the view and the view not active.
            Assert.False(np.View.CheckProtection());
            Assert.False(np.View.PlugInHost.Enabled);
            Assert.Single(np.View.Controls.Find("DisabledModuleForm", false));
            Assert.False(np.View.Activate);
            // Showing the view again adds no second form; the one there covers the whole view.
            np.View.Activate = true;
            Form locked = (Form)np.View.Controls.Find("DisabledModuleForm", false).Single();
            Assert.Equal(np.View.ClientRectangle, locked.Bounds);
            // No control of the view behind it takes the focus.
            Assert.False(np.Find<Button>("m_btnNewMeasurement").Focus());
            Assert.Equal(0, np.Find<ColorbarCtrl>("m_colorbarCtrl").PatchCount);
            // Measurements are not taken while locked.
            np.MeasureBar();
            Assert.Equal(0, np.Count);
        }
    }

    [Fact]
    public void LicenceNeedsASpectroConnectDongleWithModule14()
    {
        using (NewsPrintStart np = new NewsPrintStart(false))
        {
            // CheckProtection reads whichever dongle is plugged in when it is called. An all-false
            // module table fails; the same table with index 14 set passes.
            Zalterix.TKDongle3.PlugInTestDongle(new bool[32]);
            Assert.False(np.View.CheckProtection());
            bool[] modules = new bool[32];
            modules[14] = true;
            Zalterix.TKDongle3.PlugInTestDongle(modules);
            Assert.True(np.View.CheckProtection());
        }
    }

    [Fact]
    public void N2_ActivationLoadsTheColourBarAndOffersToSetTheDeviceToM0D50TwoDegree()
    {
        using (NewsPrintStart np = new NewsPrintStart(true, host => host.Kernel.WorkData.SetAtomValue(NewsPrintStart.SD + "CONNECTION/ISCONNECTED", true)))
        {
            ColorbarCtrl bar = np.Find<ColorbarCtrl>("m_colorbarCtrl");
            Assert.Equal(21, bar.PatchCount);
            // Names from the bar's patch table: index 0 is the first patch, 7 the paper and 20 the
            // last.
            Assert.Equal(new[] { "B", "Paper", "4C220" }, new[] { 0, 7, 20 }.Select(i => (string)bar.GetPatchTable().Rows[i]["Name"]));
            Assert.Equal(0, np.Find<ComboBox>("m_cbCategory").SelectedIndex);
            Assert.Empty(np.View.Controls.Find("DisabledModuleForm", false));
            // The simulated device starts in G7 mode: activation asks and Yes writes the NewsPrint settings.
            string mode = NewsPrintStart.SD + "SETTINGS/DEVICE/MEASUREMENT/MEASUREMENTMODE";
            // Every modal form is answered Yes, and WithDialogs keeps its timer running until the
            // mode atom has left G7.
            np.WithDialogs(() => np.View.Activate = true, f => DialogResult.Yes as DialogResult?, () => !Equals(np.Host.Kernel.WorkData.GetAtomValue(mode), (byte)MeasurementModeType.G7));
            Assert.Single(np.Closed);
            Assert.Equal((byte)MeasurementModeType.ReflectionDensityAdvanced, np.Host.Kernel.WorkData.GetAtomValue(mode));
        }
    }

    [Fact]
    public void N3_SpotMeasurementsFillTablesChartsHexagonAndScoring()
    {
        using (NewsPrintStart np = new NewsPrintStart(true))
        {
            np.MeasureBar();
            // A full bar takes no 22nd measurement.
            np.Host.Instrument.Measure();
            Assert.Equal(21, np.Count);
            Assert.Equal(new[] { "Paper", F2(82.0), F2(0.2), F2(2.5), F2(0) }, Enumerable.Range(0, 5).Select(c => np.Cell("m_lvPatches", 7, c)));
            // Conformity: row C against patch 6, row K against patch 15 (ΔE, ΔC as a/b distance).
            Assert.Equal(F2(1.5), np.Cell("m_lvColorConformity", 0, 4));
            Assert.Equal(F2(Math.Sqrt(2)), np.Cell("m_lvColorConformity", 0, 5));
            Assert.Equal(F2(Math.Sqrt(1.25)), np.Cell("m_lvColorConformity", 3, 4));
            // Dot gain (Murray-Davies) at 40 % and 70 %, spread = max - min of the 40 % values.
            double[] tvi40 = { Tvi(0.98, 0.39, 40), Tvi(0.94, 0.38, 40), Tvi(0.90, 0.36, 40), Tvi(1.00, 0.40, 40) };
            // Cyan at 40 %: solid 0.98 from patch 6 and screen 0.39 from patch 17 give (1 −
            // 10^−0.39)/(1 − 10^−0.98)·100 − 40 = 0.5926/0.8953·100 − 40 ≈ 26.19. M, Y and K
            // follow the same way: M ≈ 25.88, Y ≈ 24.46, K ≈ 26.88 (solid from patch 15, screen
            // 0.40 from patch 9).
            Assert.Equal(F2(tvi40[0]), np.Cell("m_lvDotGainSpread", 0, 2));
            Assert.Equal(F2(Tvi(0.98, 0.71, 70)), np.Cell("m_lvDotGainSpread", 0, 3));
            // Spread row: K minus Y, 26.88 − 24.46 ≈ 2.42.
            Assert.Equal(F2(tvi40.Max() - tvi40.Min()), np.Cell("m_lvDotGainSpread", 1, 1));
            // Grey balance of LG: paper-corrected a/b between paper (7) and 4C220 (20).
            double k = (82.0 - 72.0) / (82.0 - 35.5), ad = 0.2 - k * (0.2 - 1.2), bd = 2.5 - k * (2.5 - 1.2);
            // Worked: k = 10/46.5 ≈ 0.215, so the paper-corrected target is a ≈ 0.2 + 0.215 =
            // 0.415 and b ≈ 2.5 − 0.215·1.3 ≈ 2.22. LG (patch 3, a 0.5, b 2.5) lies √(0.085² +
            // 0.28²) ≈ 0.29 from it.
            Assert.Equal(new[] { F2(ad), F2(bd), F2(Math.Sqrt(Math.Pow(0.5 - ad, 2) + Math.Pow(2.5 - bd, 2))) }, Enumerable.Range(2, 3).Select(c => np.Cell("m_lvGrayBalance", 1, c)));
            // Charts hold the same values.
            Assert.Equal(1.5, Point(np.Find<UltraChart>("m_chrtColorConformity"), "ChartData", 0), 6);
            Assert.Equal(tvi40[3], Point(np.Find<UltraChart>("m_chrtDotGain"), "ChartData", 3), 6);
            Assert.Equal(31.2, Point(np.Find<UltraChart>("m_chrtDotGain"), "LineDataTop", 0), 6);
            Assert.True(Point(np.Find<UltraChart>("m_chrtGreyBalance"), "ChartData", 0) > 0);
            // Lab hexagon: measured corners C, B, M, R, Y, G.
            LabCircle circle = np.Find<LabCircle>("m_labCircle");
            // The a value of each corner patch: C is patch 6, B 0, M 8, R 5, Y 2 and G 1.
            Assert.Equal(new[] { -22.0, 8.0, 43.0, 40.0, -2.5, -33.0 }, circle.HexagonValues.Select(l => l.a));
            Assert.Equal(58.0f, circle.b_Max);
            // Scoring (category 1): paper 30, spread 10, TVI 40 % 10, TVI 70 % 0, grey balance 29.3.
            Assert.Equal(new[] { "30.0", "10.0", "10.0", "0.0", "29.3", "79.3" },
                new[] { "m_lblScorePaperVal", "m_lblScoreSpread", "m_lblScoreTVI40Val", "m_lblScoreTVI70Val", "m_lblScoreGreyBalanceVal", "m_lblScoreOverallVal" }.Select(n => np.Find<Label>(n).Text));
            // The overall 79.3 is the sum of the five parts, 30 + 10 + 10 + 0 + 29.3. With all 21
            // patches measured, Print and Save are enabled.
            Assert.True(np.Find<Button>("m_btnPrint").Enabled);
            Assert.True(np.Find<Button>("m_btnSaveMeasurement").Enabled);
            // C and M at 40 % within 6 of the reference 26.2 but 10 apart: the spread part gives 0, not less.
            NewsPrintStart.Invoke(np.Find<Button>("m_btnNewMeasurement"), "OnClick", EventArgs.Empty);
            // The two replacements set C's 40 % screen to 0.35 and M's to 0.44. That gives C ≈
            // 21.8 and M ≈ 32.0, the two extremes, so the spread is about 10.2.
            np.MeasureBar(NewsPrintStart.Bar.Replace("CMYK=0.39;0.04", "CMYK=0.35;0.04").Replace("CMYK=0.02;0.38", "CMYK=0.02;0.44"));
            Assert.Equal("2.0", np.Find<Label>("m_lblScoreSpread").Text);
        }
    }

    [Fact]
    public void N3_AScanIsTrimmedOfPaperWhiteAndMustMatchThePatchCount()
    {
        using (NewsPrintStart np = new NewsPrintStart(true, host => host.Kernel.WorkData.SetAtomValue(NewsPrintStart.SD + "SETTINGS/DEVICE/MEASUREMENT/MEASUREMENTMODE", (byte)MeasurementModeType.ReflectionDensityAdvanced)))
        {
            np.Host.Kernel.WorkData.SetAtomValue(NewsPrintStart.SD + "CONNECTION/ISCONNECTED", true);
            string file = Path.GetTempFileName();
            // 23 lines: a paper-white reading before and after the 21 bar patches.
            File.WriteAllText(file, "82.3 0.1 2.4 CMYK=0;0;0;0\n" + NewsPrintStart.Bar + "81.9 0.3 2.6 CMYK=0;0;0;0\n");
            np.Host.Instrument.LoadMeasurements(file);
            np.Host.Instrument.Scan();
            Assert.Equal(21, np.Count);
            // Row 0 holds the bar's first patch, L 40.5, so the leading paper-white line was not
            // kept.
            Assert.Equal(F2(40.5), np.Cell("m_lvPatches", 0, 1));
            // Twenty patches: refused with a message, nothing is kept.
            File.WriteAllLines(file, NewsPrintStart.Bar.Split('\n').Take(20));
            np.Host.Instrument.LoadMeasurements(file);
            np.WithDialogs(() => np.Host.Instrument.Scan(), f => DialogResult.OK as DialogResult?);
            Assert.Single(np.Closed);
            Assert.Equal(0, np.Count);
            File.Delete(file);
            // After the refusal the view still offers to set the device on its next activation.
            np.Host.Kernel.WorkData.SetAtomValue(NewsPrintStart.SD + "SETTINGS/DEVICE/MEASUREMENT/ILLUMINANT", (byte)Zalterix.ColorLibrary.IlluminantType.D65);
            np.View.Activate = false;
            np.WithDialogs(() => np.View.Activate = true, f => DialogResult.No as DialogResult?, () => np.Closed.Count == 2);
            Assert.Equal(2, np.Closed.Count);
        }
    }

    [Fact]
    public void N3_SpectroJetSpotAndScanListsAreMeasurements()
    {
        DeviceManager dm = DeviceManager.getInstance();
        using (NewsPrintStart np = new NewsPrintStart(true))
        {
            // dm comes from getInstance and is not disposed with np, so both connection flags are
            // put back in the finally block.
            dm.IsSpectroDensConnected = false;
            dm.SpectroJet.IsConnected = true;
            try
            {
                // Trim removes Bar's final newline, which would otherwise leave an empty 22nd line
                // to parse.
                List<Measurement> bar = NewsPrintStart.Bar.Trim().Split('\n').Select(np.Host.Instrument.ParseMeasurement).ToList();
                dm.SpectroJet.SpotMeasurements.Add(bar[0]);
                Assert.Equal(1, np.Count);
                dm.SpectroJet.ScanMeasurements.Add(bar);
                // After the 21-measurement scan list the count is 21, not 22, and the paper score
                // is filled in.
                Assert.Equal(21, np.Count);
                Assert.Equal("30.0", np.Find<Label>("m_lblScorePaperVal").Text);
            }
            finally
            {
                dm.SpectroJet.IsConnected = false;
                dm.IsSpectroDensConnected = true;
            }
        }
    }

    [Fact]
    public void N4_CategoryChangeReEvaluatesAgainstItsReferences()
    {
        using (NewsPrintStart np = new NewsPrintStart(true))
        {
            np.MeasureBar();
            np.Find<ComboBox>("m_cbCategory").SelectedIndex = 2;
            // Category 3: paper L >= 83 fails, a/b windows pass; TVI references 22.
            Assert.Equal("20.0", np.Find<Label>("m_lblScorePaperVal").Text);
            Assert.Equal("9.0", np.Find<Label>("m_lblScoreTVI70Val").Text);
            Assert.Equal("74.5", np.Find<Label>("m_lblScoreOverallVal").Text);
            Assert.Equal("56", np.Cell("m_lvColorConformity", 0, 1));
            // The top line falls from 31.2 in category 1 to 27.0. Each is 5 above its 40 %
            // reference, 26.2 and 22.
            Assert.Equal(27.0, Point(np.Find<UltraChart>("m_chrtDotGain"), "LineDataTop", 0), 6);
        }
    }

    [Fact]
    public void N5_ClickingAPatchDropsItAndTheLaterOnesAndNewClearsAll()
    {
        using (NewsPrintStart np = new NewsPrintStart(true))
        {
            np.MeasureBar();
            ColorbarCtrl bar = np.Find<ColorbarCtrl>("m_colorbarCtrl");
            // x = 1 + (Width − 2)/21·5.5 is the middle of patch 5, taking the patches to split
            // Width − 2 evenly after a 1-pixel border. At a width of 842 that is 221.
            NewsPrintStart.Invoke(bar, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 1 + (int)((bar.Width - 2) / 21.0 * 5.5), 10, 0));
            // Five are kept. The incomplete bar disables Save, blanks row 5 and shows --- for the
            // paper score.
            Assert.Equal(5, np.Count);
            Assert.False(np.Find<Button>("m_btnSaveMeasurement").Enabled);
            Assert.Equal("", np.Cell("m_lvPatches", 5, 1));
            Assert.Equal("---", np.Find<Label>("m_lblScorePaperVal").Text);
            NewsPrintStart.Invoke(np.Find<Button>("m_btnNewMeasurement"), "OnClick", EventArgs.Empty);
            Assert.Equal(0, np.Count);
            Assert.Equal("", np.Cell("m_lvPatches", 0, 1));
        }
    }

    /// <summary>Answers the file dialog with a path (typed into its file name box, then Open/Save); message boxes get OK.</summary>
    private static Func<Form, DialogResult?> FileDialog(string path, List<string> captions)
    {
        return f =>
        {
            // A form with an Open or Save button is taken as the file dialog. Any other modal form
            // counts as a message box: its caption is recorded and it gets OK.
            Button ok = f.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "Open" || b.Text == "Save");
            if (ok == null) { captions.Add(f.Text); return DialogResult.OK; }
            // While the button cannot be selected yet, returning null lets the next tick try
            // again.
            if (!ok.CanSelect) return null;
            // The exact-type match skips ComboBox subclasses, and the last plain ComboBox is used
            // as the file name box.
            f.Controls.OfType<ComboBox>().Last(c => c.GetType() == typeof(ComboBox)).Text = path;
            // clicked after this tick, so a prompt it opens (overwrite?) is answered by the next one
            f.BeginInvoke(new MethodInvoker(ok.PerformClick));
            return DialogResult.None;
        };
    }

    [Fact]
    public void N6_SaveAndLoadTheXmlMeasurement()
    {
        string file = Path.Combine(Path.GetTempPath(), "np-" + Guid.NewGuid().ToString("N") + ".xml");
        List<string> captions = new List<string>();
        using (NewsPrintStart np = new NewsPrintStart(true))
        {
            np.MeasureBar();
            np.Find<ComboBox>("m_cbCategory").SelectedIndex = 2;
            np.WithDialogs(() => NewsPrintStart.Invoke(np.View, "m_btnSaveMeasurement_Click", null, EventArgs.Empty), FileDialog(file, captions));
        }
        // The file is read after the first view is disposed and is checked directly with
        // XmlSerializer before a second view loads it.
        NewsPrintMeasurement saved = (NewsPrintMeasurement)new System.Xml.Serialization.XmlSerializer(typeof(NewsPrintMeasurement)).Deserialize(new StringReader(File.ReadAllText(file)));
        Assert.Equal("3 - Heatset SC/LWC", saved.Category);
        Assert.Equal(new[] { 21, 21 }, new[] { saved.LabVals.Count, saved.CMYKVals.Count });
        Assert.Equal(0.39, saved.CMYKVals[17].C);
        using (NewsPrintStart np = new NewsPrintStart(true))
        {
            np.WithDialogs(() => NewsPrintStart.Invoke(np.View, "m_btnLoadMeasurement_Click", null, EventArgs.Empty), FileDialog(file, captions));
            Assert.Equal(21, np.Count);
            // Loading restores the saved category index 2 and gives the same overall score as the
            // category-3 test.
            Assert.Equal(2, np.Find<ComboBox>("m_cbCategory").SelectedIndex);
            Assert.Equal("74.5", np.Find<Label>("m_lblScoreOverallVal").Text);
            // A file that cannot be written (held open by another program): the error is shown.
            using (new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.None))
                np.WithDialogs(() => NewsPrintStart.Invoke(np.View, "m_btnSaveMeasurement_Click", null, EventArgs.Empty), FileDialog(file, captions));
            // FileShare.None on the open stream makes the save fail while it is held.
            // captions.Last is the message box that follows the file dialog.
            Assert.Equal("Error saving to the file", captions.Last());
            captions.Clear();
            // A file that is not a measurement: the error is shown and the loaded values stay.
            File.WriteAllText(file, "<Other />");
            np.WithDialogs(() => NewsPrintStart.Invoke(np.View, "m_btnLoadMeasurement_Click", null, EventArgs.Empty), FileDialog(file, captions));
            Assert.Equal(new[] { "Error opening the file" }, captions);
            Assert.Equal(21, np.Count);
        }
        File.Delete(file);
    }

    /// <summary>Presses Print and returns the text of each page that the default printer (the CUPS PDF printer of .ci/run) writes to ~/PDF.</summary>
    private static string[] PrintedPages(NewsPrintStart np)
    {
        // Printed PDFs are looked for under $HOME/PDF; a missing folder counts as no files.
        string folder = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
        Func<string[]> pdfs = () => Directory.Exists(folder) ? Directory.GetFiles(folder, "*.pdf") : new string[0];
        string[] before = pdfs();
        long size = 0;
        NewsPrintStart.Invoke(np.Find<Button>("m_btnPrint"), "OnClick", EventArgs.Empty);
        for (DateTime giveUp = DateTime.Now.AddSeconds(30); DateTime.Now < giveUp; Thread.Sleep(500))
            foreach (string pdf in pdfs().Except(before))
            {
                // read once the printer has stopped writing it
                long length = new FileInfo(pdf).Length;
                // A file is read only when it is non-empty and its length matches the previous
                // poll, 500 ms earlier. Otherwise the length is remembered and polling goes on.
                if (length == 0 || length != size) { size = length; continue; }
                // With -layout, pdftotext keeps column spacing, and the final - sends the text to
                // standard output, with pages separated by form feeds.
                Process p = Process.Start(new ProcessStartInfo("pdftotext", "-layout \"" + pdf + "\" -") { RedirectStandardOutput = true, UseShellExecute = false });
                string text = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                // Trailing form feeds are trimmed so the last page does not give an empty entry. A
                // failed conversion keeps polling until the 30-second limit.
                if (p.ExitCode == 0) return text.TrimEnd('\f').Split('\f');
            }
        throw new TimeoutException("nothing printed to " + folder);
    }

    [Fact]
    public void N7_PrintWritesThreePagesWithTheirTables()
    {
        using (NewsPrintStart np = new NewsPrintStart(true))
        {
            np.MeasureBar();
            string[] pages = PrintedPages(np);
            Assert.Equal(3, pages.Length);
            Assert.All(pages, page => Assert.Matches("Category: +1 - Coldset", page));
            Assert.Contains("Dot gain (40%)", pages[0]);
            // The tables carry their values, first and last rows included.
            Assert.Matches(@"Paper +82\.00 +0\.20 +2\.50", pages[1]);
            Assert.Matches(@"4C 220 +35\.50 +1\.20 +1\.20", pages[1]);
            Assert.Matches(@"C +57\.00 +-23\.00 +-27\.00 +1\.50 +1\.41", pages[1]);
            Assert.Matches(@"Overall result +90\.00", pages[2]);
            // The scoring table of page 3 is as high as its six rows and header, whatever the patch list holds.
            using (Bitmap bmp = new Bitmap(850, 1100))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                // The three pages are drawn in order onto the same bitmap, cleared each time, so
                // the bitmap ends up holding the last page.
                for (int page = 1; page <= 3; page++)
                {
                    g.Clear(Color.White);
                    // The margin box is 650 wide from x 100, so its right edge is at 750 on an 850
                    // × 1100 page.
                    NewsPrintStart.Invoke(np.View, "m_PrintReportDocument_PrintPage", np.View, new PrintPageEventArgs(g, new Rectangle(100, 100, 650, 900), new Rectangle(0, 0, 850, 1100), null));
                }
                // Rows with a gray pixel in columns 748–751, at that right edge, mark the table's
                // vertical extent; first to last gives its height.
                int[] rule = Enumerable.Range(0, 1100).Where(y => Enumerable.Range(748, 4).Any(x => bmp.GetPixel(x, y).ToArgb() == Color.Gray.ToArgb())).ToArray();
                float cellHeight;
                // A cell is 1.1 times the line height of Arial 12 as measured on this Graphics.
                // The sample string spans an accent and descenders.
                using (Font cell = new Font("Arial", 12)) cellHeight = g.MeasureString("ÄXgy", cell).Height * 1.1f;
                Assert.InRange(rule.Max() - rule.Min(), 7 * cellHeight - 3, 7 * cellHeight + 3);
            }
        }
    }

    [Fact]
    public void N8_LanguageChangeReTextsTheView()
    {
        using (NewsPrintStart np = new NewsPrintStart(true))
        {
            np.Host.Translator.SetLanguage("de");
            Assert.Equal("Drucken", np.Find<Button>("m_btnPrint").Text);
            Assert.Equal("Grafische Darstellung", np.Find<Infragistics.Win.UltraWinTabControl.UltraTabPageControl>("m_tabGraphics").Tab.Text);
            Assert.Equal("Tonwertzunahme (40%)", np.Find<UltraChart>("m_chrtDotGain").TitleTop.Text);
            Assert.Equal("Gesamt", np.Find<Label>("m_lblOverall").Text);
            // Print after the change: the scores are printed under the new texts.
            np.MeasureBar();
            Assert.Matches(@"Papier +30\.00", PrintedPages(np)[2]);
            np.Host.Translator.SetLanguage("en");
            Assert.Equal("Print", np.Find<Button>("m_btnPrint").Text);
        }
    }
}
