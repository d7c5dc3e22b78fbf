/*
 * Fills the dot gain spread and color conformity list views from the measured patches in
 * m_measurements, checks whether the connected measuring device uses D50, observer O2 and
 * condition M0, and, after the user agrees, sets those values. It also handles the view's button
 * and print events: printing a report that collects the charts, lists and scores; saving and
 * loading the Lab and CMYK values as XML; and locking column widths. m_measurements, the per-ink
 * tone value dictionaries and the category selection are shared by all of these. Loading replaces
 * m_measurements and then redraws through displayData.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Zalterix.SpectroConnect.Interfaces;
using Zalterix.ColorLibrary;
using SDPlugInHelpers;
using Zalterix.DeviceService;
using System.Xml.Serialization;
using System.Xml;


namespace NewsPrintCheckPlugIn
{
    public partial class NewsPrintCheckView : UserControl, IView
    {
        #region privat methods

        /// <summary>
        /// Sets the characteristics measured from the step wedge for each ink
        /// </summary>
        private double setDotGainSpreadEntry(int iSolid, int iScreen40, int iScreen70, int iList, string inkName)
        {
            // Each row needs at least four subitems so that the columns at indices 2 and 3 can be
            // written below, and the spread check below reads column 2 of the first three rows.
            foreach (ListViewItem row in m_lvDotGainSpread.Items)
            {
                while (row.SubItems.Count < 4)
                {
                    row.SubItems.Add(" ");
                }
            }
            // Index 7 is read as the paper white, so with fewer than eight measurements nothing is
            // computed and 0 is returned, although the rows have already been padded.
            if (m_measurements.Count < 8) return 0.0;

            // Calculate tone values (auf Papier)
            Tuple<CMYK, Remission> whitePointValue = new Tuple<CMYK, Remission>(new CMYK(), m_measurements[7].RemissionValue);
            double returnValue = 0.0;
            // Each value is only computed when both patch indices exist. Otherwise the column
            // keeps its earlier text and the dictionary keeps any earlier entry for this ink.
            if (m_measurements.Count > Math.Max(iSolid, iScreen40))
            {
                // The helper's result times 100 is the measured tone value in percent, and
                // subtracting the nominal 40 gives the dot gain. A result of 0.62 gives 62 − 40 =
                // 22.00 in column 2.
                returnValue = DataHelpers.CalcDotgainValue(m_measurements[iSolid], whitePointValue, m_measurements[iScreen40], inkName) * 100 - 40;
                // Stored per ink name, so a repeated ink overwrites its earlier value. The spread
                // below is taken over every value held here.
                m_tv40[inkName] = returnValue;
                m_lvDotGainSpread.Items[iList].SubItems[2].Text = returnValue.ToString("F2");
            }
            if (m_measurements.Count > Math.Max(iSolid, iScreen70))
            {
                double tv70 = DataHelpers.CalcDotgainValue(m_measurements[iSolid], whitePointValue, m_measurements[iScreen70], inkName) * 100 - 70;
                m_tv70[inkName] = tv70;
                m_lvDotGainSpread.Items[iList].SubItems[3].Text = tv70.ToString("F2");
                
            }
            if (m_lvDotGainSpread.Items[0].SubItems[2].Text != "" && m_lvDotGainSpread.Items[1].SubItems[2].Text != "" && m_lvDotGainSpread.Items[2].SubItems[2].Text != "")
            {
                // After an ascending sort, the last value minus the first is the range of all
                // stored 40% dot gains. For 18.5, 22.0 and 20.1 this gives 22.0 − 18.5 = 3.50,
                // written only to column 1 of the second row.
                List<double> sorted = new List<double>(m_tv40.Values);
                sorted.Sort();
                m_lvDotGainSpread.Items[1].SubItems[1].Text = (sorted[sorted.Count - 1] - sorted[0]).ToString("F2");
            }
            // The caller receives the 40% dot gain, or 0 when that pair of patches was not
            // measured.
            return returnValue;
        }

        /// <summary>
        /// Sets the values of the color conformity table
        /// </summary>
        private double setConformityEntry(int iRef, int iMeas)
        {
            // A missing measurement returns 0 before the row is touched, so the row keeps its
            // previous texts.
            if (m_measurements.Count <= iMeas) return 0.0;
            // Pads the row to seven subitems so that columns 1 to 6 can be written.
            while (m_lvColorConformity.Items[iRef].SubItems.Count <= 6)
            {
                m_lvColorConformity.Items[iRef].SubItems.Add(" ");
            }

            // The reference set is chosen by the category combo box's selected index, and iRef
            // picks both the list row and the reference color. The row order must therefore match
            // the order of the references.
            m_lvColorConformity.Items[iRef].SubItems[1].Text = m_solidsReferences[m_cbCategory.SelectedIndex][iRef].L.ToString();
            m_lvColorConformity.Items[iRef].SubItems[2].Text = m_solidsReferences[m_cbCategory.SelectedIndex][iRef].a.ToString();
            m_lvColorConformity.Items[iRef].SubItems[3].Text = m_solidsReferences[m_cbCategory.SelectedIndex][iRef].b.ToString();

            // The Delta E between measurement and reference is both shown in column 4 and returned
            // to the caller.
            double returnValue = m_measurements[iMeas].LabValue.DeltaE(m_solidsReferences[m_cbCategory.SelectedIndex][iRef]);
            m_lvColorConformity.Items[iRef].SubItems[4].Text = returnValue.ToString("F2");
            // Distance in the a/b plane only, ignoring lightness. For a reference of a=0, b=50 and
            // a measurement of a=3, b=46, this is sqrt(9 + 16) = 5.00.
            double deltaAB = Math.Sqrt(Math.Pow((m_solidsReferences[m_cbCategory.SelectedIndex][iRef].a - m_measurements[iMeas].LabValue.a), 2) + Math.Pow((m_solidsReferences[m_cbCategory.SelectedIndex][iRef].b - m_measurements[iMeas].LabValue.b), 2));
            m_lvColorConformity.Items[iRef].SubItems[5].Text = deltaAB.ToString("F2");

            m_lvColorConformity.Items[iRef].SubItems[6].Text = m_measurements[iMeas].LabValue.DeltaH(m_solidsReferences[m_cbCategory.SelectedIndex][iRef]).ToString("F2");
            return returnValue;
        }

        /// <summary>
        /// Verifies that specific settings on the measurement device are set
        /// </summary>
        bool checkDeviceSettings()
        {
            // The SpectroDens device is checked first, and the SpectroJet only when no SpectroDens
            // is connected. With neither connected the method returns true, so the settings count
            // as matching.
            if (m_deviceManager.IsSpectroDensConnected)
            {
                // While the device is not connected or a sync is running, the atoms are not read
                // and the settings are reported as matching.
                if (m_connected == false || m_syncActive == true) return true;
                int? cond = readAtomValue("/WORKDATA/SPECTRODENS/SETTINGS/DEVICE/MEASUREMENT/MEASUREMENTCONDITION");
                int? illum = readAtomValue("/WORKDATA/SPECTRODENS/SETTINGS/DEVICE/MEASUREMENT/ILLUMINANT");
                int? obs = readAtomValue("/WORKDATA/SPECTRODENS/SETTINGS/DEVICE/MEASUREMENT/OBSERVER");
                int? modeValue = readAtomValue("/WORKDATA/SPECTRODENS/SETTINGS/DEVICE/MEASUREMENT/MEASUREMENTMODE");

                // Casting an int? to an enum needs a value, so each of the four atoms must read
                // back as a byte or an int.
                Zalterix.SpectroDens.ColorLibrary.MeasurementModeType mode = (Zalterix.SpectroDens.ColorLibrary.MeasurementModeType)modeValue;
                IlluminantType illuminant = (IlluminantType)illum;
                ObserverType observer = (ObserverType)obs;
                MeasurementConditionType condition = (MeasurementConditionType)cond;

                // Either advanced mode is accepted, whichever one setDeviceProperties would choose
                // for this device.
                return condition == MeasurementConditionType.M0 && illuminant == IlluminantType.D50 && observer == ObserverType.O2 && 
                    (mode == Zalterix.SpectroDens.ColorLibrary.MeasurementModeType.ReflectionDensityAdvanced ||
                    mode == Zalterix.SpectroDens.ColorLibrary.MeasurementModeType.PrintingAdvanced);
            }
            else if (m_deviceManager.SpectroJet.IsConnected)
            {
                // The SpectroJet reports its settings as strings, and all three must match
                // exactly.
                bool retVal = (m_deviceManager.SpectroJet.ColorimetricIlluminant == "D50");
                retVal = retVal && (m_deviceManager.SpectroJet.ColorimetricObserver == "O2");
                retVal = retVal && (m_deviceManager.SpectroJet.MeasurementCondition == "M0");
                return retVal;
            }
            return true;
        }

        private async void setDeviceProperties()
        {
            // Re-entry guard: calls made during the delay or while the question is open return at
            // once, so only one prompt is shown.
            if (m_updateInProgress == true) return;
            m_updateInProgress = true;
            // Awaiting the delay returns control to the UI thread before the message box is shown.
            await System.Threading.Tasks.Task.Delay(500);
            // Measurements are cleared whichever answer is given. Declining also releases the
            // guard, so a later change asks again.
            if (DialogResult.Yes != MessageBox.Show(m_plugInHost.Translator.Translate("/comparestandards/devicesettingschanged"),
                m_plugInHost.Translator.Translate(ViewDescription),
                MessageBoxButtons.YesNo))
            {
                m_updateInProgress = false;
                clearMeasurements();
                return;
            }
            this.Cursor = Cursors.WaitCursor;
            clearMeasurements();
            if (m_deviceManager.SelectedDevice == "SD")
            {
                m_plugInHost.SDKernel.WorkData.SetAtomValue("/WORKDATA/SPECTRODENS/SETTINGS/DEVICE/MEASUREMENT/ILLUMINANT", (int)IlluminantType.D50);
                m_plugInHost.SDKernel.WorkData.SetAtomValue("/WORKDATA/SPECTRODENS/SETTINGS/DEVICE/MEASUREMENT/OBSERVER", (int)ObserverType.O2);
                // The advanced device gets ReflectionDensityAdvanced and the other devices get
                // PrintingAdvanced. checkDeviceSettings accepts both.
                if (m_isAdvancedDevice == true)
                {
                    m_plugInHost.SDKernel.WorkData.SetAtomValue("/WORKDATA/SPECTRODENS/SETTINGS/DEVICE/MEASUREMENT/MEASUREMENTMODE", 
                        (int)Zalterix.SpectroDens.ColorLibrary.MeasurementModeType.ReflectionDensityAdvanced);
                }
                else
                {
                    m_plugInHost.SDKernel.WorkData.SetAtomValue("/WORKDATA/SPECTRODENS/SETTINGS/DEVICE/MEASUREMENT/MEASUREMENTMODE", 
                        (int)Zalterix.SpectroDens.ColorLibrary.MeasurementModeType.PrintingAdvanced);
                }
                m_plugInHost.SDKernel.WorkData.SetAtomValue("/WORKDATA/SPECTRODENS/SETTINGS/DEVICE/MEASUREMENT/MEASUREMENTCONDITION", 
                    (int)MeasurementConditionType.M0);
                m_updateInProgress = false;
            }
            else if (m_deviceManager.SelectedDevice == "SJ")
            {
                // The SpectroJet takes its settings as string commands with the same values that
                // checkDeviceSettings compares.
                m_deviceManager.SpectroJet.SetColorimetricIlluminantCommand.Execute("D50");
                m_deviceManager.SpectroJet.SetColorimetricObserverCommand.Execute("O2");
                m_deviceManager.SpectroJet.SetMeasurementConditionCommand.Execute("M0");
                m_updateInProgress = false;
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// A byte is widened to int. Any other type, including a null result, gives null.
        /// </summary>
        private int? readAtomValue(string atom)
        {
            object result = m_plugInHost.SDKernel.WorkData.GetAtomValue(atom);
            if (result is byte)
            {
                return (byte)result;
            }
            else if (result is int)
            {
                return (int)result;
            }
            return null;
        }
        #endregion privat methods

        #region event handlers

        /// <summary>
        /// Event-Handler for clicking a button
        /// </summary>
        private void m_btnNewMeasurement_Click(object sender, EventArgs e)
        {
            // Starting a new measurement only clears the collected patches.
            clearMeasurements();
        }

        /// <summary>
        /// Event-Handler for selecting the standard we want to evaluate with
        /// </summary>
        private void m_cbCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The conformity references are indexed by the selected category, so the view is
            // redrawn whenever it changes.
            displayData();
        }

        /// <summary>
        /// Event-Handler for clicking the print button
        /// </summary>
        private void m_btnPrint_Click(object sender, EventArgs e)
        {
            // Without a printer, a warning is shown and the method returns before the print
            // document is changed.
            System.Drawing.Printing.PrinterSettings ps = Zalterix.SpectroConnect.MainPrinterSettings.GetCurrentPrinter();
            if (ps == null)
            {
                MessageBox.Show(m_plugInHost.Translator.Translate("/isoreport/noprinteravailable"), "ZALTERIX SpectroConnect", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // StandardPrintController prints without the progress dialog that PrintDocument shows
            // by default.
            m_PrintReportDocument.PrintController = new System.Drawing.Printing.StandardPrintController();
            m_PrintReportDocument.PrinterSettings = ps;

            // A new report object is built for every print. The PrintPage and QueryPageSettings
            // handlers forward to it and do nothing while it is still null.
            m_printReport = new PrintNewsPrintCheckReport();
            m_printReport.Translator = m_plugInHost.Translator;
            m_printReport.Logo2 = m_picLogo.Image;
            m_printReport.ChrtDotgain = m_chrtDotGain;
            m_printReport.ChrtGreyBalance = m_chrtGreyBalance;
            m_printReport.ChrtColorConformity = m_chrtColorConformity;
            m_printReport.LabGamut = m_labCircle;
            m_printReport.ListViewPatches = m_lvPatches;
            m_printReport.ListViewConformity = m_lvColorConformity;
            m_printReport.ListViewSpread = m_lvDotGainSpread;
            m_printReport.ListViewBalance = m_lvGrayBalance;
            // The scores are worked out again, so they are keyed by the labels' current texts.
            calcScoring();
            m_printReport.ScoreValues = m_scoringResults;
            m_printReport.Category = (string)m_cbCategory.SelectedItem;

            m_PrintReportDocument.DocumentName = "";
            // Print raises QueryPageSettings and PrintPage on this document, and those events
            // reach the report through the handlers below.
            m_PrintReportDocument.Print();
        }

        /// <summary>
        /// Event-Handler for pagination while printing
        /// </summary>
        private void m_PrintReportDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Before the first print no report exists, so page events are ignored.
            if (m_printReport == null) return;
            m_printReport.PrintPage(sender, e);
        }

        /// <summary>
        /// Event-Handler to reduce the size of the virtual printable area to avoid problems with getting too near to the border
        /// </summary>
        private void m_PrintReportDocument_QueryPageSettings(object sender, System.Drawing.Printing.QueryPageSettingsEventArgs e)
        {
            if (m_printReport == null) return;
            m_printReport.QueryPageSettings(sender, e);
        }

        private void m_btnSaveMeasurement_Click(object sender, EventArgs e)
        {
            m_saveFileDialog.Filter = m_plugInHost.Translator.Translate("/newsprintcheck/filefilter");
            m_saveFileDialog.FilterIndex = 0;
            m_saveFileDialog.InitialDirectory = Zalterix.SpectroConnect.DialogHelper.GetInitialPath("nprnt");
            // Popup dialog for filename and path
            if (DialogResult.OK == m_saveFileDialog.ShowDialog())
            {
                // The Lab and CMYK values are stored as two parallel lists in measurement order,
                // and loading pairs them again by position.
                NewsPrintMeasurement tmpMeasurement = new NewsPrintMeasurement();
                tmpMeasurement.Category = (string)m_cbCategory.SelectedItem;
                var tmpLab = new List<Lab>();
                var tmpCMYK = new List<CMYK>();
                foreach (var meas in m_measurements)
                {
                    tmpLab.Add(meas.LabValue);
                    tmpCMYK.Add(meas.CMYKValue);
                }
                tmpMeasurement.LabVals = tmpLab;
                tmpMeasurement.CMYKVals = tmpCMYK;
                //Serialize the measurement structure
                XmlSerializer ser = new XmlSerializer(tmpMeasurement.GetType());
                // The writer is created inside the try block, so a file that cannot be written is
                // reported, and it is closed in the finally block, so the file handle is released
                // even when serialization fails.
                XmlTextWriter xmlTextWriter = null;
                try
                {
                    xmlTextWriter = new XmlTextWriter(m_saveFileDialog.FileName, null);
                    ser.Serialize(xmlTextWriter, tmpMeasurement);
                }
                catch (Exception ex)
                {
                    // XmlSerializer wraps write errors in an exception whose inner exception holds
                    // the detail, so both messages are shown below the file name.
                    string msg = m_saveFileDialog.FileName + Environment.NewLine + Environment.NewLine + ex.Message;
                    if (ex.InnerException != null) msg += Environment.NewLine + Environment.NewLine + ex.InnerException.Message;
                    MessageBox.Show(msg, m_plugInHost.Translator.Translate("/photolab/errorsavingtofile"));
                }
                finally
                {
                    if (xmlTextWriter != null) xmlTextWriter.Close();
                }

                // Save dir as default for next save
                Zalterix.SpectroConnect.DialogHelper.SetInitialPath(m_saveFileDialog.FileName, "nprnt");
            }
        }

        private void m_btnLoadMeasurement_Click(object sender, EventArgs e)
        {
            m_openFileDialog.Filter = m_plugInHost.Translator.Translate("/newsprintcheck/filefilter");
            m_openFileDialog.FilterIndex = 0;
            m_openFileDialog.InitialDirectory = Zalterix.SpectroConnect.DialogHelper.GetInitialPath("nprnt");
            // Popup dialog for filename and path
            if (DialogResult.OK == m_openFileDialog.ShowDialog())
            {
                // Save dir as default for next save
                Zalterix.SpectroConnect.DialogHelper.SetInitialPath(m_openFileDialog.FileName, "nprnt");

                // The reader prohibits DTDs and has no resolver, so the document is read without
                // DTD processing or fetching of external resources.
                XmlSerializer deserializer = new XmlSerializer(typeof(NewsPrintMeasurement));
                XmlTextReader xmlTextReader = new XmlTextReader(m_openFileDialog.FileName);
                xmlTextReader.DtdProcessing = DtdProcessing.Prohibit;
                xmlTextReader.XmlResolver = null;
                try
                {
                    NewsPrintMeasurement loaded = (NewsPrintMeasurement)deserializer.Deserialize(xmlTextReader);
                    // The old measurements are only cleared once deserialization has succeeded, so
                    // an unreadable file leaves them in place.
                    m_measurements.Clear();
                    int cmykIdx = 0;
                    // The loop runs over the Lab values, so extra CMYK entries are ignored and
                    // each Lab value takes the CMYK value at the same position.
                    foreach(Lab meas in loaded.LabVals)
                    {
                        Zalterix.SpectroDens.ColorLibrary.Measurement tmpMeas = new Zalterix.SpectroDens.ColorLibrary.Measurement();
                        tmpMeas.LabValue = meas;
                        tmpMeas.CMYKValue = loaded.CMYKVals[cmykIdx++];
                        m_measurements.Add(tmpMeas);
                    }
                    // Changing the selection may redraw through the category handler. The explicit
                    // displayData call below also redraws when the loaded category equals the
                    // current one and no change event fires.
                    m_cbCategory.SelectedItem = loaded.Category;
                    displayData();
                }
                catch (Exception ex)
                {
                    string msg = m_openFileDialog.FileName + Environment.NewLine + Environment.NewLine + ex.Message;
                    if (ex.InnerException != null) msg += Environment.NewLine + Environment.NewLine + ex.InnerException.Message;
                    MessageBox.Show(msg, m_plugInHost.Translator.Translate("/photolab/erroropenfile"));
                }
                finally
                {
                    // The reader is closed whether loading succeeded or failed.
                    xmlTextReader.Close();
                }
            }
        }

        /// <summary>
        /// Prevents the user from resizing the list view columns
        /// </summary>
        private void listView_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            // The handler is shared by the list views, so the list is taken from sender. The new
            // width is set back to the current one and the change is cancelled.
            ListView lv = sender as ListView;
            e.NewWidth = lv.Columns[e.ColumnIndex].Width;
            e.Cancel = true;
        }

        #endregion event handlers

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed</param>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created resources and is disposed only on an explicit
            // Dispose, not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
