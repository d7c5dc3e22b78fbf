using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Threading;

using Zalterix.ColorLibrary;
using Zalterix.ColorMeasurement;


namespace ElneFen
{
    /// <summary>
    /// Access to system functions for SpectroCheck devices
    /// </summary>
    public class SpectroCheckHandler : IDisposable
    {
        private SpectroCheckReference m_scReference = null;
        /// <summary>
        /// Polled once per second to look for reference data; runs from construction until Stop or
        /// Dispose.
        /// </summary>
        private System.Timers.Timer m_timerRefData = new System.Timers.Timer(1000);
        private bool m_attached = false;
        private string m_errorText = "";
        private string m_customReferenceFile = "";
        private string m_selectedDevice = "";

        /// <summary>
        /// Device selected for measurement (SD2, SD3, SDR, SDR2, SJ, SJ2)
        /// </summary>
        public string SelectedDevice 
        { 
            get { return m_selectedDevice; }
            // Changing the device drops the loaded reference, the attach state and the absolute
            // calibration, and restarts polling stopped after a custom file was loaded, so the next
            // timer tick reloads the file for the new device and reapplies its corrections.
            set { if (value != m_selectedDevice) { m_selectedDevice = value; m_scReference = null; m_attached = false; AbsCalibrationPerformed = false; m_timerRefData.Start(); } }
        }

        /// <summary>
        /// version number of currently attached device
        /// </summary>
        public int SCVersion { get; private set; }

        /// <summary>
        /// serial number of currently attached device
        /// </summary>
        public string SCSerialNo { get; private set; }

        /// <summary>
        /// Temperature correction
        /// </summary>
        public double Temperature { get; set; }
        /// <summary>
        /// reference data from the custom file is loaded and measurements can be received
        /// </summary>
        public bool ReceivingMeasurements { get; set; }
        /// <summary>
        /// absolute calibration performed
        /// </summary>
        public bool AbsCalibrationPerformed { get; set; }

        /// <summary>
        /// List with reference data
        /// </summary>
        public ArrayList ReferenceItems
        {
            get
            {
                if (m_scReference == null)
                {
                    return null;
                }
                return m_scReference.Items;
            }
        }

        /// <summary>
        /// handle custom reference file
        /// </summary>
        public string CustomReferenceFile
        {
            get { return m_customReferenceFile; }
            set
            {
                m_customReferenceFile = value;
                m_scReference = null;
                AbsCalibrationPerformed = false;
                ReceivingMeasurements = false;
                m_attached = false;
                m_errorText = "";
                m_timerRefData.Start();
                // Blocks the caller until the timer thread loads the file or records an error; an
                // empty file name returns at once. A missing file or one without reference data
                // records an error.
                while(m_customReferenceFile != "" && !ReceivingMeasurements && m_errorText == "")
                {
                    // The returned task is not awaited, so this does not pause; the loop is a busy
                    // wait.
                    System.Threading.Tasks.Task.Delay(1);
                }
            }
        }

        public bool DataComplete
        {
            get
            {
                if(m_scReference == null)
                {
                    return false;
                }
                return m_scReference.MeasurementComplete;
            }
        }

        /// <summary>
        /// don't calculate a quality for UV Patch
        /// </summary>
        public bool SkipUVPatch { get; set; }

        // events

        /// <summary>
        /// called when the device has been (dis-) attached
        /// </summary>
        public event AttachEventHandler AttachChanged;

        /// <summary>
        /// called when an error gets reported to device
        /// </summary>
        public event ErrorEventHandler ErrorOccured;

        public SpectroCheckHandler()
        {
            // The handler runs on a thread pool thread, so attach and error events are raised off
            // the caller's thread.
            m_timerRefData.Elapsed += new System.Timers.ElapsedEventHandler(timerRefData_Elapsed);
            m_timerRefData.Start();
            // 22.5 °C is the temperature at which LabReference equals LabNormReference.
            Temperature = 22.5;
            SCVersion = 0;
            ReceivingMeasurements = false;
        }

        /// <summary>
        /// Disposing all stuff within the class
        /// </summary>
        ~SpectroCheckHandler()
        {
            m_timerRefData.Stop();
            m_timerRefData.Dispose();
        }

        /// <summary>
        /// Clear stuff that needs to be disposed
        /// </summary>
        public void Dispose()
        {
            m_timerRefData.Stop();
            m_timerRefData.Dispose();
        }

        private void timerRefData_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // check if device is attached
            string[] drives = System.Environment.GetLogicalDrives();
            bool newAttached = false;
            // do it the hard way to circumvent the slow network timeout
            foreach (string drive in drives)
            {
                // Only the root of each drive is searched for the fixed file name.
                FileInfo fileInfo = new FileInfo(Path.Combine(drive, "SpectroCheck_SD4.ref"));
                if (CustomReferenceFile != "")
                {
                    // A custom file takes the place of the drive search, so every drive iteration
                    // checks that same file.
                    fileInfo = new FileInfo(CustomReferenceFile);
                }
                if (fileInfo.Exists)
                {
                    if (SpectroCheckReference.ContainsReferenceFile(fileInfo.FullName))
                    {
                        newAttached = true;
                        if (CustomReferenceFile != "")
                        {
                            // A custom file is loaded once; polling stops so the reference is not
                            // rebuilt or corrected again.
                            m_timerRefData.Stop();
                        }
                        // The reference is kept across ticks while attached, so measurements added
                        // to its items survive polling.
                        if (m_scReference == null)
                        {
                            m_scReference = new SpectroCheckReference(fileInfo.FullName, SelectedDevice);
                        }
                        // Temperature is pushed on every tick, so a changed Temperature reaches
                        // the items within about one second.
                        m_scReference.Temperature = Temperature;
                        SCVersion = m_scReference.Version;
                        SCSerialNo = m_scReference.SerialNumber;

                        // Corrections are subtracted in place, so they must run once per load:
                        // only on the tick where attach state changes, or for a custom file whose
                        // polling has just stopped.
                        if (SCVersion == 2 && (m_attached != newAttached || CustomReferenceFile != ""))
                        {
                            // get the device specific corrections
                            if (!correctReferencesForDevices(ref m_scReference))
                            {
                                m_errorText = "References Format Error";
                            }
                        }
                        if (CustomReferenceFile != "" && m_errorText == "")
                        {
                            ReceivingMeasurements = true;
                        }
                        // Stops at the first drive with valid reference data.
                        break;
                    }
                    // Stops at the first drive where the file exists even if it holds no reference
                    // data, so later drives are not searched.
                    break;
                }
            }
            // A custom file that is missing or holds no reference data is not polled again.
            if (CustomReferenceFile != "" && !newAttached)
            {
                m_timerRefData.Stop();
                m_errorText = "References Not Found";
            }
            // when status changed: fire event
            if (m_attached != newAttached)
            {
                m_attached = newAttached;
                if (AttachChanged != null)
                {
                    AttachChanged(m_attached);
                }
                // cleanup on disconnect
                if (! m_attached)
                {
                    m_errorText = "";
                    // Dropping the reference on detach forces a fresh load and fresh corrections
                    // on the next attach.
                    m_scReference = null;
                    SCVersion = 0;
                    AbsCalibrationPerformed = false;
                }
                // The error is reported only when attaching, after AttachChanged.
                if (ErrorOccured != null && m_attached && m_errorText != "")
                {
                    ErrorOccured(m_errorText);
                }
            }
        }

        /// <summary>
        /// Subtracts each device's per-patch Lab offset from both the temperature-adjusted and the
        /// normalized reference. Returns false unless exactly eight correction patches were found;
        /// corrections are already applied by then.
        /// </summary>
        private bool correctReferencesForDevices(ref SpectroCheckReference m_scReference)
        {
            Dictionary<string, Lab> labCorrections = new Dictionary<string, Lab>();
            List<SpectroCheckReferenceItem> deviceItems = null;
            switch (SelectedDevice)
            {
                case "SD2":
                    // Leaves deviceItems null if the file lacks the matching section header.
                    m_scReference.DeviceCorrections.TryGetValue("SD2 Corrections", out deviceItems);
                    break;
                case "SD3":
                    m_scReference.DeviceCorrections.TryGetValue("SD3 Corrections", out deviceItems);
                    break;
                case "SDR2":
                    m_scReference.DeviceCorrections.TryGetValue("SDR2 Corrections", out deviceItems);
                    break;
                case "SDR":
                    m_scReference.DeviceCorrections.TryGetValue("SDR Corrections", out deviceItems);
                    break;
                case "SJ2":
                    m_scReference.DeviceCorrections.TryGetValue("SJ2 Corrections", out deviceItems);
                    break;
                case "SJ":
                    m_scReference.DeviceCorrections.TryGetValue("SJ Corrections", out deviceItems);
                    break;
                default:
                    // An unknown or empty device name leaves the references unchanged and counts
                    // as success.
                    return true;
            }
            if (deviceItems == null)
            {
                return false;
            }
            foreach (SpectroCheckReferenceItem item in deviceItems)
            {
                // A color name repeated within one section counts once, its last line winning.
                labCorrections[item.ColorName] = item.LabNormReference;
            }
            foreach(SpectroCheckReferenceItem item in m_scReference.Items)
            {
                if(! labCorrections.ContainsKey(item.ColorName))
                {
                    continue;
                }
                // LabReference is also overwritten by the next temperature recalculation, which
                // rebuilds it from the corrected LabNormReference, so the correction holds either
                // way.
                item.LabReference.L -= labCorrections[item.ColorName].L;
                item.LabReference.a -= labCorrections[item.ColorName].a;
                item.LabReference.b -= labCorrections[item.ColorName].b;
                item.LabNormReference.L -= labCorrections[item.ColorName].L;
                item.LabNormReference.a -= labCorrections[item.ColorName].a;
                item.LabNormReference.b -= labCorrections[item.ColorName].b;
            }
            // A section with more or fewer than eight entries counts as a format error.
            return labCorrections.Count == 8;
        }

        /// <summary>
        /// Add new measurement for comparison
        /// </summary>
        /// <param name="m"></param>
        public string AddMeasurement(Measurement m)
        {
            string retVal;
            // check if prerequisites are at hand
            if (! AbsCalibrationPerformed)
            {
                retVal = "Error: Absolute Calibration required";
            }
            else if(!(m.GetContentList().Contains("Lab") && m.GetContentList().Contains("Illuminant") && m.GetContentList().Contains("Observer") && m.GetContentList().Contains("WhiteReference"))
                || !m.GetContentList().Contains("MeasurementCondition"))
            {
                retVal = "Error: Incomplete Measurement data";
            }
            else
            {
                IlluminantType illumType = (IlluminantType)m.Values["Illuminant"];
                ObserverType observerType = (ObserverType)m.Values["Observer"];
                WhiteRefType whiteRefType = (WhiteRefType)m.Values["WhiteReference"];
                MeasurementConditionType measCond = (MeasurementConditionType)m.Values["MeasurementCondition"];
                // Only D50, 2° observer, D100 white reference and M0 are accepted, matching the
                // conditions of the normalized reference.
                if (illumType != IlluminantType.D50_2 || observerType != ObserverType.TwoDegree || whiteRefType != WhiteRefType.D100 || measCond != MeasurementConditionType.M0)
                {
                    retVal = "Error: Invalid measurement parameters";
                }
                else
                {
                    // find lab which is closest to reference
                    retVal = m_scReference.AddLabValue((Lab)m.Values["Lab"]);
                }
            }
            return retVal;
        }

        /// <summary>
        /// Clear all measurement data
        /// </summary>
        public void ClearMeasurements()
        {
            // Throws if no reference is loaded. Clearing also requires a new absolute calibration
            // before the next measurement.
            foreach(SpectroCheckReferenceItem item in m_scReference.Items)
            {
                item.LabValue = null;
            }
            AbsCalibrationPerformed = false;
        }

        /// <summary>
        /// Get overall result as string for display
        /// </summary>
        /// <returns></returns>
        public string GetResult()
        {
            if(m_scReference == null || !m_scReference.MeasurementComplete)
            {
                return "Measurements incomplete";
            }
            // The reference follows the handler's flag on each call.
            m_scReference.SkipUVPatch = SkipUVPatch;
            string retVal = "";
            foreach(SpectroCheckReferenceItem item in m_scReference.Items)
            {
                if (m_scReference.SkipUVPatch && item.ColorName == "UV_White")
                {
                    // A skipped UV patch is always shown as passing, while its dE line still
                    // appears.
                    retVal = retVal + item.ColorName + ": +" + Environment.NewLine;
                }
                else
                {
                    retVal = retVal + item.ColorName + ": " + item.Quality + Environment.NewLine;
                }
                retVal = retVal + item.ColorName + " dE: " + item.DeltaE.ToString("F2") + Environment.NewLine;
            }
            retVal = retVal + "Overall: " + m_scReference.Quality;
            return retVal;
        }

        /// <summary>
        /// Maps the overall rating to 1 for "-", 2 for "0" and 3 otherwise. Throws if no reference
        /// is loaded.
        /// </summary>
        public int GetResultOverallResultForSaving()
        {
            int result = -1;
            m_scReference.SkipUVPatch = SkipUVPatch;
            switch (m_scReference.Quality)
            {
                case "-":
                    result = 1;
                    break;
                case "0":
                    result = 2;
                    break;
                default:
                    result = 3;
                    break;
            }
            return result;
        }

        public delegate void AttachEventHandler(bool attached);
        public delegate void ErrorEventHandler(string message);
    }
}
