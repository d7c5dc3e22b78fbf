/*
 * Evaluates a scanned newsprint test strip. When a new scan arrives from the connected device, its
 * patch measurements are collected in order into m_measurements, up to the colour bar's patch
 * count. displayData then redraws the list views, the charts and the Lab hexagon from that list,
 * and ends by calling calcScoring, which turns readings at fixed patch positions into section
 * scores shown in labels and stored in m_scoringResults. Every change to m_measurements in this
 * file is followed by displayData, so the shown results follow the current list. Many calculations
 * read patches at fixed indices, so they depend on the order in which patches are measured.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Drawing.Text;
using System.Windows.Forms;
using Zalterix.SpectroConnect.Interfaces;
using Zalterix.ColorLibrary;
using Zalterix.DeviceService;
using NewsPrintCheckPlugIn.Properties;
using Zalterix.SpectroDens.ColorLibrary;
using Infragistics.Win.UltraWinChart;
using Infragistics.UltraChart.Core.Layers;
using Infragistics.UltraChart.Data.Series;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Styles;

namespace NewsPrintCheckPlugIn {
    public partial class NewsPrintCheckView : UserControl, IView, IPlugIn, IObserver, ITranslationUser {

        /// <summary>
        /// Acts only while the plug-in is active and the device is connected, and only on added
        /// items; removals and other list changes are ignored.
        /// </summary>
        private void ScanMeasurements_ListChanged(Object sender, ListChangedEventArgs e) {
            if (!m_ActivePlugIn || !m_deviceManager.IsSpectroJetConnected)
                return;
            if (e.ListChangedType == ListChangedType.ItemAdded) {
                // Each new scan replaces the previous results rather than adding to them.
                clearMeasurements();
                // If the device settings don't match, the device is reconfigured and this scan is
                // discarded, leaving the measurements cleared.
                if (!checkDeviceSettings()) {
                    setDeviceProperties();
                    return;
                }
                System.Collections.IList scans = m_deviceManager.SpectroJet.ScanMeasurements;
                // Only the most recent scan is used; each entry of ScanMeasurements is itself a
                // list whose items are read as Measurement objects.
                System.Collections.IList lastScan = (System.Collections.IList)scans[scans.Count - 1];
                foreach (Measurement m in lastScan) {
                    addMeasurement(m);
                }
                // addMeasurement already redraws after each accepted patch; this call still
                // redraws when every patch of the scan was skipped.
                displayData();
            }
        }

        /// <summary>
        /// The patch table is loaded only once; if the control already holds one, nothing happens,
        /// so later calls keep the current measurements.
        /// </summary>
        private void loadColorBar() {
            if (m_colorbarCtrl.GetPatchTable() != null)
                return;
            else {
                DataTable dataTable = SDPlugInHelpers.DataHelpers.GetColorBarInfo("NewsPrint.stp");
                // Without a table the control gets null and the user is told; the category and the
                // measurements are left as they were.
                if (dataTable == null) {
                    m_colorbarCtrl.SetPatchTable(null);
                    MessageBox.Show("File for NewsPrint Checker target is missing");
                } else {
                    m_colorbarCtrl.SetPatchTable(dataTable);
                    // A valid category must be chosen, because displayData and calcScoring index
                    // the reference arrays with SelectedIndex and -1 would be out of range.
                    if (m_cbCategory.SelectedIndex < 0)
                        m_cbCategory.SelectedIndex = 0;
                    // Clearing resets the indicator and redraws empty tables for the newly loaded
                    // bar.
                    clearMeasurements();
                }
            }
        }

        /// <summary>
        /// Appends one patch reading in scan order; its position in m_measurements is what the
        /// evaluation uses to identify the patch.
        /// </summary>
        private void addMeasurement(Measurement measurement) {
            // Readings with status 2 are skipped and take no slot in the list.
            if (measurement.Status == 2) {
                return;
            }

            // Readings beyond the colour bar's patch count are dropped, so the list never has more
            // entries than the patch rows displayData fills.
            if (m_measurements.Count >= m_colorbarCtrl.PatchCount) {
                return;
            }

            // Saving becomes available as soon as one reading is held.
            m_btnSaveMeasurement.Enabled = true;

            m_measurements.Add(measurement);
            // The indicator follows the count, e.g. it becomes 3 after the third accepted reading.
            m_colorbarCtrl.IndicatedPatch = m_measurements.Count;
            displayData();
        }

        /// <summary>
        /// Resets the colour bar indicator and offset, empties the list and disables saving, then
        /// redraws so every table shows blank rows.
        /// </summary>
        private void clearMeasurements() {
            m_colorbarCtrl.IndicatedPatch = 0;
            m_colorbarCtrl.PatchOffset = 0;
            m_colorbarCtrl.IndicatedPatch = 0;
            m_measurements.Clear();
            m_btnSaveMeasurement.Enabled = false;
            displayData();
        }

        /// <summary>
        /// Selecting a patch drops the reading at the selected position and every later one, so the
        /// list again ends just before the selection.
        /// </summary>
        private void m_colorbarCtrl_SelectionChanged(Object sender, SDPlugInHelpers.ColorbarCtrl.SelectionChangedEventArgs e) {
            // Nothing to drop when the selection starts at or past the end, e.g. 5 readings and
            // SelectionStart 5 give 0.
            if (m_measurements.Count - e.SelectionStart <= 0)
                return;
            // With 10 readings and SelectionStart 4, six are removed, leaving indices 0 to 3.
            m_measurements.RemoveRange(e.SelectionStart, m_measurements.Count - e.SelectionStart);
            // Saving is disabled after any truncation, even if readings remain.
            m_btnSaveMeasurement.Enabled = false;
            displayData();
        }

        /// <summary>
        /// Redraws everything from m_measurements: patch rows, conformity and tone value tables and
        /// charts, grey balance, the Lab hexagon and finally the scores. It expects m_lvPatches to
        /// hold at least PatchCount rows and SelectedIndex to be a valid category.
        /// </summary>
        private void displayData() {
            // Update measurement display
            for (int iMeas = 0; iMeas < m_colorbarCtrl.PatchCount; iMeas++) {
                ListViewItem item = m_lvPatches.Items[iMeas];
                if (iMeas >= m_measurements.Count) {
                    // Rows without a reading are blanked in columns 1 to 7; column 0 keeps its
                    // label and missing subitems are not created.
                    for (int iSub = 1; iSub < Math.Min(item.SubItems.Count,8); iSub++) {
                        item.SubItems[iSub].Text = "";
                    }
                } else {
                    var meas = m_measurements[iMeas];
                    // Pads the row to eight subitems so the seven value columns after the label
                    // can be written.
                    while (item.SubItems.Count <= 7) {
                        item.SubItems.Add(" ");
                    };
                    // Columns 1 to 3 hold L, a and b, and columns 4 to 7 hold C, M, Y and K, each
                    // with two decimals.
                    item.SubItems[1].Text = meas.LabValue.L.ToString("F2");
                    item.SubItems[2].Text = meas.LabValue.a.ToString("F2");
                    item.SubItems[3].Text = meas.LabValue.b.ToString("F2");
                    item.SubItems[4].Text = meas.CMYKValue.C.ToString("F2");
                    item.SubItems[5].Text = meas.CMYKValue.M.ToString("F2");
                    item.SubItems[6].Text = meas.CMYKValue.Y.ToString("F2");
                    item.SubItems[7].Text = meas.CMYKValue.K.ToString("F2");
                }
            }

            // Set up Solids
            // Clear tables
            for (int iMeas = 0; iMeas < m_lvColorConformity.Items.Count; iMeas++) {
                // Blanks every column but the first of each conformity row before the entries are
                // refilled.
                int iPos = 0;
                var lvItem = m_lvColorConformity.Items[iMeas];
                foreach (ListViewItem.ListViewSubItem subItem in lvItem.SubItems) {
                    if (iPos++ == 0)
                        continue;
                    subItem.Text = "";
                }
            }

            #region Solid Charts
            // Set up first chart
            var series = m_chrtColorConformity.CompositeChart.Series.FromKey("LineData").GetPoints();
            // The reference line of the conformity chart is a constant 5.0 for each of C, M, Y and
            // K.
            series[0] = new NumericDataPoint(5.0, "C", false);
            series[1] = new NumericDataPoint(5.0, "M", false);
            series[2] = new NumericDataPoint(5.0, "Y", false);
            series[3] = new NumericDataPoint(5.0, "K", false);

            var chartData = new List<double>();

            // The seven returned values are charted in this order under the labels C, M, Y, K, R,
            // G and B.
            chartData.Add(setConformityEntry(0, 6));
            chartData.Add(setConformityEntry(1, 8));
            chartData.Add(setConformityEntry(2, 2));
            chartData.Add(setConformityEntry(3, 15));
            chartData.Add(setConformityEntry(4, 5));
            chartData.Add(setConformityEntry(5, 1));
            chartData.Add(setConformityEntry(6, 0));

            series = m_chrtColorConformity.CompositeChart.Series.FromKey("ChartData").GetPoints();
            series[0] = new NumericDataPoint(chartData[0], "C", false);
            series[1] = new NumericDataPoint(chartData[1], "M", false);
            series[2] = new NumericDataPoint(chartData[2], "Y", false);
            series[3] = new NumericDataPoint(chartData[3], "K", false);
            series[4] = new NumericDataPoint(chartData[4], "R", false);
            series[5] = new NumericDataPoint(chartData[5], "G", false);
            series[6] = new NumericDataPoint(chartData[6], "B", false);

            // Sorting and reversing leave the largest value at index 0; the series points were
            // already assigned, so reordering chartData doesn't move them.
            chartData.Sort();
            chartData.Reverse();
            double maxVal = chartData[0];
            // Rounds the maximum up to a multiple of 5, e.g. 7.3 gives 10 and 10 stays 10.
            double axisMax = Math.Ceiling(maxVal / 5.0) * 5.0;

            m_chrtColorConformity.CompositeChart.ChartAreas[0].Axes[1].RangeMin = 0.0;
            m_chrtColorConformity.CompositeChart.ChartAreas[0].Axes[1].RangeMax = axisMax;
            // A zero maximum would divide by zero here; with axisMax 10 the tick spacing is 100 /
            // 10 * 5 = 50 percent, one tick per 5 units.
            if (axisMax > 0.0)
                m_chrtColorConformity.CompositeChart.ChartAreas[0].Axes[1].TickmarkPercentage = 100.0 / axisMax * 5.0;

            // The second chart area gets the same range so both areas share one scale.
            m_chrtColorConformity.CompositeChart.ChartAreas[1].Axes[1].RangeMin = 0.0;
            m_chrtColorConformity.CompositeChart.ChartAreas[1].Axes[1].RangeMax = axisMax;

            #endregion

            // Next charts
            for (int iMeas = 0; iMeas < 4; iMeas++) {
                int iPos = 0;
                // Only the first four rows of the dot gain table are blanked, one per row charted
                // as C, M, Y and K.
                var lvItem = m_lvDotGainSpread.Items[iMeas];
                foreach (ListViewItem.ListViewSubItem subItem in lvItem.SubItems) {
                    if (iPos++ == 0)
                        continue;
                    subItem.Text = "";
                }
            }

            #region Tonal Charts
            // Set up first chart
            double tviBottom = m_tviRefs40[m_cbCategory.SelectedIndex] - 5.0;
            double tviMiddle = m_tviRefs40[m_cbCategory.SelectedIndex];
            double tviTop = m_tviRefs40[m_cbCategory.SelectedIndex] + 5.0;

            series = m_chrtDotGain.CompositeChart.Series.FromKey("LineDataBottom").GetPoints();
            series[0] = new NumericDataPoint(tviBottom, "C", false);
            series[1] = new NumericDataPoint(tviBottom, "M", false);
            series[2] = new NumericDataPoint(tviBottom, "Y", false);
            series[3] = new NumericDataPoint(tviBottom, "K", false);

            series = m_chrtDotGain.CompositeChart.Series.FromKey("LineData").GetPoints();
            series[0] = new NumericDataPoint(tviMiddle, "C", false);
            series[1] = new NumericDataPoint(tviMiddle, "M", false);
            series[2] = new NumericDataPoint(tviMiddle, "Y", false);
            series[3] = new NumericDataPoint(tviMiddle, "K", false);

            series = m_chrtDotGain.CompositeChart.Series.FromKey("LineDataTop").GetPoints();
            series[0] = new NumericDataPoint(tviTop, "C", false);
            series[1] = new NumericDataPoint(tviTop, "M", false);
            series[2] = new NumericDataPoint(tviTop, "Y", false);
            series[3] = new NumericDataPoint(tviTop, "K", false);

            // Each call returns the value charted for one colour in the series below.
            double dotGainC = setDotGainSpreadEntry(6, 17, 10, 0, "C");
            double dotGainM = setDotGainSpreadEntry(8, 18, 13, 1, "M");
            double dotGainY = setDotGainSpreadEntry(2, 12, 11, 2, "Y");
            double dotGainK = setDotGainSpreadEntry(15, 9, 16, 3, "K");

            series = m_chrtDotGain.CompositeChart.Series.FromKey("ChartData").GetPoints();
            series[0] = new NumericDataPoint(dotGainC, "C", false);
            series[1] = new NumericDataPoint(dotGainM, "M", false);
            series[2] = new NumericDataPoint(dotGainY, "Y", false);
            series[3] = new NumericDataPoint(dotGainK, "K", false);

            // Taking tviTop into the maximum keeps the upper line inside the axis even when all
            // measured values are lower.
            maxVal = Math.Max(dotGainC, Math.Max(dotGainM, Math.Max(dotGainY, Math.Max(dotGainK, tviTop))));
            axisMax = Math.Ceiling(maxVal / 5.0) * 5.0;


            m_chrtDotGain.CompositeChart.ChartAreas[0].Axes[1].RangeMin = 0.0;
            m_chrtDotGain.CompositeChart.ChartAreas[0].Axes[1].RangeMax = axisMax;
            // axisMax is at least tviTop rounded up to a multiple of 5, so a positive reference
            // keeps this divisor nonzero.
            m_chrtDotGain.CompositeChart.ChartAreas[0].Axes[1].TickmarkPercentage = 100.0 / axisMax * 5.0;
            m_chrtDotGain.CompositeChart.ChartAreas[1].Axes[1].RangeMin = 0.0;
            m_chrtDotGain.CompositeChart.ChartAreas[1].Axes[1].RangeMax = axisMax;
            #endregion

            // The first row shows patch 7 with its raw a and b; its return value isn't used.
            setGrayBalanceEntry(7, 0, true);
            double lightGreyDE = setGrayBalanceEntry(3, 1);
            double midGreyDE = setGrayBalanceEntry(4, 2);
            double darkGreyDE = setGrayBalanceEntry(14, 3);
            // Patch 20 is the end point of the paper correction, so its row shows corrected a and
            // b but no distance, and the call returns NaN.
            setGrayBalanceEntry(20, 4);
            // Unmeasured patches come back as NaN and are charted as 0 so the series and the axis
            // range stay numeric.
            if (Double.IsNaN(lightGreyDE))
                lightGreyDE = 0.0;
            if (Double.IsNaN(midGreyDE))
                midGreyDE = 0.0;
            if (Double.IsNaN(darkGreyDE))
                darkGreyDE = 0.0;

            var dataSeries = m_chrtGreyBalance.CompositeChart.Series.FromKey("ChartData").GetPoints();
            dataSeries[0] = new NumericDataPoint(lightGreyDE, "LG", false);
            dataSeries[1] = new NumericDataPoint(midGreyDE, "MG", false);
            dataSeries[2] = new NumericDataPoint(darkGreyDE, "DG", false);

            var lineSeries = m_chrtGreyBalance.CompositeChart.Series.FromKey("LineData").GetPoints();
            // Constant lines at 1.5 and 3.0 match the distances used in the light grey scoring in
            // calcScoring.
            lineSeries[0] = new NumericDataPoint(1.5, "LG", false);
            lineSeries[1] = new NumericDataPoint(1.5, "MG", false);
            lineSeries[2] = new NumericDataPoint(1.5, "DG", false);

            var topLineSeries = m_chrtGreyBalance.CompositeChart.Series.FromKey("LineDataTop").GetPoints();
            topLineSeries[0] = new NumericDataPoint(3.0, "LG", false);
            topLineSeries[1] = new NumericDataPoint(3.0, "MG", false);
            topLineSeries[2] = new NumericDataPoint(3.0, "DG", false);

            // The axis top is the largest distance plus 1, rounded up, e.g. 2.3 gives 4; with no
            // data it is 1.
            var chartmax = Math.Ceiling(Math.Max(lightGreyDE, Math.Max(midGreyDE, darkGreyDE)) + 1.0);
            m_chrtGreyBalance.CompositeChart.ChartAreas[0].Axes[1].RangeMin = 0.0;
            m_chrtGreyBalance.CompositeChart.ChartAreas[0].Axes[1].RangeMax = chartmax;
            m_chrtGreyBalance.CompositeChart.ChartAreas[1].Axes[1].RangeMin = 0.0;
            m_chrtGreyBalance.CompositeChart.ChartAreas[1].Axes[1].RangeMax = chartmax;


            // Set up Lab Circle
            // Grab fill and targets
            var targHex = new List<Lab>();
            var fillHex = new List<Lab>();
            // Targets are taken from the category's solid references in the order 0, 6, 1, 4, 2,
            // 5, which fixes the order of the hexagon corners.
            targHex.Add(m_solidsReferences[m_cbCategory.SelectedIndex][0]);
            targHex.Add(m_solidsReferences[m_cbCategory.SelectedIndex][6]);
            targHex.Add(m_solidsReferences[m_cbCategory.SelectedIndex][1]);
            targHex.Add(m_solidsReferences[m_cbCategory.SelectedIndex][4]);
            targHex.Add(m_solidsReferences[m_cbCategory.SelectedIndex][2]);
            targHex.Add(m_solidsReferences[m_cbCategory.SelectedIndex][5]);
            m_labCircle.HexagonTargetValues = targHex;

            // Measured corners use patches 6, 0, 8, 5, 2 and 1, matching the target order; null
            // marks a patch not yet measured.
            if (m_measurements.Count > 6)
                fillHex.Add(m_measurements[6].LabValue);
            else fillHex.Add(null);
            if (m_measurements.Count > 0)
                fillHex.Add(m_measurements[0].LabValue);
            else fillHex.Add(null);
            if (m_measurements.Count > 8)
                fillHex.Add(m_measurements[8].LabValue);
            else fillHex.Add(null);
            if (m_measurements.Count > 5)
                fillHex.Add(m_measurements[5].LabValue);
            else fillHex.Add(null);
            if (m_measurements.Count > 2)
                fillHex.Add(m_measurements[2].LabValue);
            else fillHex.Add(null);
            if (m_measurements.Count > 1)
                fillHex.Add(m_measurements[1].LabValue);
            else fillHex.Add(null);
            m_labCircle.HexagonValues = fillHex;

            // Determine max a and b-Values
            double abMax = 0.0;
            
            // abMax becomes the largest absolute a or b among targets and measured values, e.g.
            // targets up to 60 and a measured b of -72 give 72, so the plot is square and centred
            // on zero.
            foreach (var value in m_labCircle.HexagonTargetValues) {
                if (Math.Abs(value.a) > abMax)
                    abMax = Math.Abs(value.a);
                if (Math.Abs(value.b) > abMax)
                    abMax = Math.Abs(value.b);
            }
            foreach (var value in m_labCircle.HexagonValues) {
                if (value == null)
                    continue;
                if (Math.Abs(value.a) > abMax)
                    abMax = Math.Abs(value.a);
                if (Math.Abs(value.b) > abMax)
                    abMax = Math.Abs(value.b);
            }

            m_labCircle.a_Max = (float)abMax;
            m_labCircle.a_Min = -(float)abMax;
            m_labCircle.b_Max = (float)abMax;
            m_labCircle.b_Min = -(float)abMax;

            // Scores are recomputed on every redraw so they match the current list.
            calcScoring();
        }

        /// <summary>
        /// Sums section scores from fixed patch positions; a section is scored only when enough
        /// readings exist, otherwise its label shows ---. Each scored section and the total go into
        /// m_scoringResults keyed by the caption text of their label, which is cleared first so
        /// each run starts empty.
        /// </summary>
        private void calcScoring() {
            double overallScore = 0.0;
            double sectionScore = 0.0;

            m_scoringResults.Clear();

            #region Paper Color
            // Paper uses patch 7. Category index above 1 needs L at least 83, a within ±2 and b
            // from -2 to 5; indexes 0 and 1 need L at least 78, a within ±1 and b from 0 to 4.
            // Each passed test adds 10, up to 30.
            if (m_measurements.Count > 7) {
                Lab paperMeas = m_measurements[7].LabValue;
                if (m_cbCategory.SelectedIndex > 1) {
                    if (paperMeas.L >= 83.0) {
                        sectionScore += 10.0;
                    }

                    if (paperMeas.a >= -2.0 && paperMeas.a <= 2.0) {
                        sectionScore += 10.0;
                    }

                    if (paperMeas.b >= -2.0 && paperMeas.b <= 5.0) {
                        sectionScore += 10.0;
                    }
                } else {
                    if (paperMeas.L >= 78.0) {
                        sectionScore += 10.0;
                    }

                    if (paperMeas.a >= -1.0 && paperMeas.a <= 1.0) {
                        sectionScore += 10.0;
                    }

                    if (paperMeas.b >= 0.0 && paperMeas.b <= 4.0) {
                        sectionScore += 10.0;
                    }
                }

                m_lblScorePaperVal.Text = sectionScore.ToString("F1");
                m_scoringResults.Add(m_lblPaperScore.Text, sectionScore);
            } else
                m_lblScorePaperVal.Text = "---";
            // When a section isn't scored, sectionScore is still 0, so the total is unchanged.
            overallScore += sectionScore;
            sectionScore = 0;
            #endregion

            #region TVI Spread
            // Needs more than 18 readings; any value in m_tv40 more than 6 from the category
            // reference leaves this section at 0.
            if (m_measurements.Count > 18) {
                bool ok = true;
                foreach (var key in m_tv40) {
                    if (Math.Abs(key.Value - m_tviRefs40[m_cbCategory.SelectedIndex]) > 6.0) {
                        ok = false;
                        break;
                    }
                }
                // if ok, then add 2 points
                if (ok) {
                    sectionScore += 2.0;
                    // Now determine the spread between the highest and lowest value
                    List<double> highList = new List<double>(m_tv40.Values);
                    highList.Sort();
                    // The spread is highest minus lowest after sorting; a spread of 3 or less
                    // earns the full 8.
                    double difference = Math.Abs(highList[highList.Count - 1] - highList[0]);
                    if (difference <= 3.0)
                        sectionScore += 8.0;
                    else {
                        // The score falls linearly from 8 at a spread of 3 to 0 at a spread of 6
                        // and stays 0 beyond. For example, a spread of 4.5 gives 8 - 8 * 1.5 / 3 = 4.
                        sectionScore += Math.Max(0.0, 8.0 - 8.0 * (difference - 3.0) / 3.0);
                    }
                }

                m_lblScoreSpread.Text = sectionScore.ToString("F1");
                m_scoringResults.Add(m_lblSpreadScore.Text, sectionScore);
            } else
                m_lblScoreSpread.Text = "---";
            overallScore += sectionScore;
            sectionScore = 0;
            #endregion

            #region TVI 40%
            if (m_measurements.Count > 18) {
                foreach (var key in m_tv40) {
                    // A difference under 2 earns 2.5; from 2 to 5 it falls linearly from 2.5
                    // toward 1, e.g. 3.5 gives 1.5 * 1.5 / 3 + 1 = 1.75; 5 or more earns nothing.
                    var diff = Math.Abs(key.Value - m_tviRefs40[m_cbCategory.SelectedIndex]);
                    if (diff < 2.0)
                        sectionScore += 2.5;
                    else if (diff < 5.0) {
                        sectionScore += 1.5 * (5.0 - diff) / 3.0 + 1;
                    }
                }

                m_lblScoreTVI40Val.Text = sectionScore.ToString("F1");
                m_scoringResults.Add(m_lblTVI40Score.Text, sectionScore);
            } else
                m_lblScoreTVI40Val.Text = "---";
            overallScore += sectionScore;
            sectionScore = 0;
            #endregion

            #region TVI 70%
            // Same rule as the 40% section, measured against the category's value in m_tviRefs70.
            if (m_measurements.Count > 18) {
                foreach (var key in m_tv70) {
                    var diff = Math.Abs(key.Value - m_tviRefs70[m_cbCategory.SelectedIndex]);
                    if (diff < 2.0)
                        sectionScore += 2.5;
                    else if (diff < 5.0) {
                        sectionScore += 1.5 * (5.0 - diff) / 3.0 + 1;
                    }
                }
                m_lblScoreTVI70Val.Text = sectionScore.ToString("F1");
                m_scoringResults.Add(m_lblTVI70Score.Text, sectionScore);
            } else
                m_lblScoreTVI70Val.Text = "---";
            overallScore += sectionScore;
            sectionScore = 0;

            #endregion

            #region GrayBalance
            // Needs more than 19 readings. Patches 15 and 7 span a line in Lab, and each grey
            // patch is compared with the a and b the line predicts at its L.
            if (m_measurements.Count > 19) {
                Lab paper = m_measurements[15].LabValue;
                Lab whiteTrap = m_measurements[7].LabValue;
                Lab delta = whiteTrap - paper;
                Lab lMeas = m_measurements[14].LabValue;
                // lValue is the fraction of the L distance from patch 15 toward patch 7, e.g. L 60
                // with 90 and 30 at the ends gives 0.5; equal L at both ends gives infinity or
                // NaN, and the tests below then add nothing.
                double lValue = (lMeas.L - paper.L) / delta.L;
                Lab convertedMeas = new Lab();
                convertedMeas.L = lMeas.L;
                convertedMeas.a = paper.a + delta.a * lValue;
                convertedMeas.b = paper.b + delta.b * lValue;
                // The distance covers a and b only; up to 1.5 scores 10 and up to 3.0 falls
                // linearly from 10 to 2, e.g. 2.25 gives 2 + 8 * 0.75 / 1.5 = 6.
                double diff = Math.Sqrt(Math.Pow(convertedMeas.a - lMeas.a, 2.0) + Math.Pow(convertedMeas.b - lMeas.b, 2.0));
                if (diff <= 1.5) {
                    sectionScore += 10.0;
                } else if (diff <= 3.0) {
                    sectionScore += 2.0 + 8.0 * (3.0 - diff) / 1.5;
                }

                // Now the midtone gray
                lMeas = m_measurements[4].LabValue;
                lValue = (lMeas.L - paper.L) / delta.L;
                convertedMeas = new Lab();
                convertedMeas.L = lMeas.L;
                convertedMeas.a = paper.a + delta.a * lValue;
                convertedMeas.b = paper.b + delta.b * lValue;
                diff = Math.Sqrt(Math.Pow(convertedMeas.a - lMeas.a, 2.0) + Math.Pow(convertedMeas.b - lMeas.b, 2.0));
                // For this patch a distance up to 3.0 scores 10 and anything larger scores
                // nothing.
                if (diff <= 3.0) {
                    sectionScore += 10.0;
                } else if (diff <= 3.0) {
                    sectionScore += 2.0 + 8.0 * (3.0 - diff) / 1.5;
                }

                // Now the darkest gray
                lMeas = m_measurements[3].LabValue;
                lValue = (lMeas.L - paper.L) / delta.L;
                convertedMeas = new Lab();
                convertedMeas.L = lMeas.L;
                convertedMeas.a = paper.a + delta.a * lValue;
                convertedMeas.b = paper.b + delta.b * lValue;
                diff = Math.Sqrt(Math.Pow(convertedMeas.a - lMeas.a, 2.0) + Math.Pow(convertedMeas.b - lMeas.b, 2.0));
                // As for patch 4, up to 3.0 scores 10 and larger distances score nothing.
                if (diff <= 3.0) {
                    sectionScore += 10.0;
                } else if (diff <= 3.0) {
                    sectionScore += 2.0 + 8.0 * (3.0 - diff) / 1.5;
                }
                m_lblScoreGreyBalanceVal.Text = sectionScore.ToString("F1");
                // Here the total is added inside the scored branch; otherwise sectionScore would
                // be 0 anyway.
                overallScore += sectionScore;
                m_scoringResults.Add(m_lblGreyBalanceScore.Text, sectionScore);
            }
            else
                m_lblScoreGreyBalanceVal.Text = "---";
            #endregion

            // The overall score is shown and stored even when no section could be scored.
            m_lblScoreOverallVal.Text = overallScore.ToString("F1");
            m_scoringResults.Add(m_lblOverall.Text, overallScore);

            // Printing is possible only once every patch of the colour bar has a reading.
            m_btnPrint.Enabled = (m_measurements.Count == m_colorbarCtrl.PatchCount);
        }


        /// <summary>
        /// Fills grey balance row iList from patch iPatch and returns the a,b distance of the patch
        /// from its paper-corrected grey, or NaN when there is no distance to give.
        /// </summary>
        private double setGrayBalanceEntry(Int32 iPatch, Int32 iList, bool isPaperPatch = false) {
            // Pads the row to five subitems so columns 1 to 4 can be written.
            while(m_lvGrayBalance.Items[iList].SubItems.Count < 5) {
                m_lvGrayBalance.Items[iList].SubItems.Add(" ");
            }
            // Patch not measured yet: the row is blanked and NaN returned.
            if (m_measurements.Count <= iPatch) {
                m_lvGrayBalance.Items[iList].SubItems[1].Text = "";
                m_lvGrayBalance.Items[iList].SubItems[2].Text = "";
                m_lvGrayBalance.Items[iList].SubItems[3].Text = "";
                m_lvGrayBalance.Items[iList].SubItems[4].Text = "";
                return Double.NaN;
            }
            m_lvGrayBalance.Items[iList].SubItems[1].Text = m_measurements[iPatch].LabValue.L.ToString("F2");
            // The paper row shows raw a and b and doesn't write column 4.
            if (isPaperPatch) {
                m_lvGrayBalance.Items[iList].SubItems[2].Text = m_measurements[iPatch].LabValue.a.ToString("F2");
                m_lvGrayBalance.Items[iList].SubItems[3].Text = m_measurements[iPatch].LabValue.b.ToString("F2");
            } else {
                // The correction needs patch 20, so with fewer than 21 readings the corrected
                // columns are blanked.
                if (m_measurements.Count >= 21) {
                    Lab paper = m_measurements[7].LabValue;
                    Lab val = m_measurements[iPatch].LabValue;
                    Lab max = m_measurements[20].LabValue;

                    // Calculate Paper Corrected a value
                    double AD = paper.a - (paper.L - val.L) / (paper.L - max.L) * (paper.a - max.a);
                    m_lvGrayBalance.Items[iList].SubItems[2].Text = AD.ToString("F2");
                    double BD = paper.b - (paper.L - val.L) / (paper.L - max.L) * (paper.b - max.b);
                    m_lvGrayBalance.Items[iList].SubItems[3].Text = BD.ToString("F2");

                    // Patch 20 is the line's end point, so its distance would be 0; it isn't shown
                    // and the call falls through to NaN.
                    if (iPatch != 20) {
                        // Only a and b enter the distance; L is left out.
                        double dE = Math.Sqrt(Math.Pow(val.a - AD, 2.0) + Math.Pow(val.b - BD, 2.0));
                        m_lvGrayBalance.Items[iList].SubItems[4].Text = dE.ToString("F2");
                        return dE;
                    }
                }
                else {
                    m_lvGrayBalance.Items[iList].SubItems[2].Text = "";
                    m_lvGrayBalance.Items[iList].SubItems[3].Text = "";
                    m_lvGrayBalance.Items[iList].SubItems[4].Text = "";
                    return Double.NaN;
                }
            }
            return Double.NaN;
        }
    }
}
