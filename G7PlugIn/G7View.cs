/*
 * Turns G7 gray-balance measurements from a connected instrument into pass/fail readouts, a
 * per-patch result list and a printable report. Work-data atoms notify Update, which marshals to
 * the UI thread. InvokeUpdate then routes each atom key: measurements are evaluated into
 * m_G7Values and stored as Lab values at wedge positions in m_wedgeVals, while settings atoms
 * refresh tolerances, references, paper type and strip. displayGrayGuideData compares the shared
 * arrays against m_G7Tolerances and rebuilds both the list view and the report table that
 * ListLabel prints. Init and Open must run first, and Activate checks the device and measurement
 * mode before use.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using G7PlugIn.Properties;

using BrightIdeasSoftware;

using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;

using Zalterix.ColorLibrary;
using Zalterix.DeviceService;
using Zalterix.Math;
using Zalterix.SpectroConnect;
using Zalterix.SpectroConnect.Interfaces;
using Zalterix.SpectroDens.ColorLibrary;

using SDPlugInHelpers;

namespace G7PlugIn
{
    /// <summary>
    /// This users control implements the gray guide plug in.
    /// </summary>
    public partial class G7View : UserControl, ITranslationUser, IView, IPlugIn, IObserver, IToolbarProvider
    {
        #region Member    

        /// <summary>
        /// Handoff from Update to InvokeUpdate: the notifying atom and its value are parked here so
        /// that the parameterless InvokeUpdate can run on the UI thread and read them.
        /// </summary>
        private ISubject m_LastUpdateSender = null;
        private object m_LastObjectValue = null;

        /// <summary>
        /// Wedge layout and measuring cursor. GetCurrentKey gives the 1-based position key that a
        /// new Lab value is stored under, and CursorUp and CursorReset move it. LoadWedgeDefinition
        /// replaces the whole object when another strip is chosen.
        /// </summary>
        private G7WedgeDefinition m_wedgeDefinition = new G7WedgeDefinition();
        /// <summary>
        /// Measured Lab values keyed by position string. They are shown by m_G7Wedge and written by
        /// SaveToFile, and m_btnLoadMeasurement_Click replaces them with the loaded clone.
        /// </summary>
        private G7WedgeValues m_wedgeVals = new G7WedgeValues();
        /// <summary>
        /// Per-patch ΔE, ΔL, ΔC and tolerance arrays, filled by evaluateGrayGuidePatch and read by
        /// displayGrayGuideData. A negative entry is displayed as no value.
        /// </summary>
        private GrayGuideValues m_G7Values = new GrayGuideValues();

        /// <summary>
        /// Reference Lab per patch type. initPatchRefsDict seeds it with 15 empty entries,
        /// setPatchLabRefs fills them in place, and the dictionary is then handed to m_G7Wedge.
        /// </summary>
        private Dictionary<GrayGuideValues.G7_Patches, Lab> m_patchLabRefs = new Dictionary<GrayGuideValues.G7_Patches, Lab>();

        /// <summary>
        /// Maps the 0-based position of each measured patch, scanned or single, to its patch type.
        /// displayGrayGuideData looks up row i at key i - 1, so every listed row needs an entry here.
        /// </summary>
        private SerializableDictionary<int, GrayGuideValues.G7_Patches> m_measuredPatchTypeDict = new SerializableDictionary<int, GrayGuideValues.G7_Patches>();

        /// <summary>
        /// Time of the last handled measurement, used to drop repeated LASTMEASUREMENT
        /// notifications that arrive within 250 ms. Starting at MinValue lets the first measurement
        /// through.
        /// </summary>
        private DateTime m_LastMeasurementDateTime = DateTime.MinValue;

        /// <summary>
        /// Measurement conditions kept in step with their atoms by InvokeUpdate and written into
        /// saved files. These defaults apply until the first atom notification arrives.
        /// </summary>
        private IlluminantType m_illuminant = IlluminantType.D50;
        private string m_measCondition = "M1";
        private ObserverType m_observer = ObserverType.deg2;

        /// <summary>
        /// Row cursor for llReport_DefineFields. PrintReport sets it to 0, and it returns to 0
        /// after the last row has been delivered.
        /// </summary>
        private int LLPrintCounter = 0;

        #endregion Member

        #region IView Members

        /// <summary>
        /// Caption that setDeviceProperties passes to the translator as the title of the
        /// mode-change prompt.
        /// </summary>
        private string viewDescription_ = "G7";
        public string ViewName
        {
            // Full runtime type name, e.g. "G7PlugIn.G7View", used as the view's identity.
            get { return this.GetType().ToString(); }
        }

        public string ViewDescription
        {
            get
            {
                return viewDescription_;
            }

            set
            {
                viewDescription_ = value;
            }
        }

        /// <summary>
        /// Set by Activate. While it is false, InvokeUpdate ignores every atom except the
        /// connection state.
        /// </summary>
        private bool m_ActivePlugIn = false;
        public bool Activate
        {
            get
            {
                return m_ActivePlugIn;
            }

            set
            {
                // Visibility and the active flag always follow the same value, so deactivating
                // also hides the control.
                this.Visible = value;
                m_ActivePlugIn = value;

                // The device check runs on both activation and deactivation, but its result is
                // acted on only when the control becomes visible.
                readDeviceType();

                if(this.Visible)
                {
                    if(m_invalidDevice)
                    {
                        // An unsupported or disconnected device shows the disabled-module form
                        // instead of starting the measurement-mode check.
                        DisabledModuleForm.Display(this, m_plugInHost, m_dongleExpired, PlugInHost.Enabled, 3);
                    }
                    else
                    {
                        // A false result means that a connected device is not in G7 mode, so the
                        // user is asked to switch modes. Otherwise the G7 settings are pulled from
                        // their atoms.
                        if(!checkDeviceSettings())
                            setDeviceProperties();
                        else
                            setG7DeviceSettings();
                    }
                }
            }
        }

        /// <summary>
        /// Checks whether the connected device supports this view.
        /// </summary>
        private void readDeviceType()
        {
            // This reads the field, not the DeviceManager property. The branch therefore applies
            // only after something has created the instance through that property; otherwise the
            // kernel atoms decide.
            if (m_deviceManager != null && m_deviceManager.IsSpectroJetConnected)
            {
                m_invalidDevice = false;
            }
            else
            {
                bool isConnected = (bool)m_plugInHost.SDKernel.WorkData.GetAtomValue("/WORKDATA/SPECTRODENS/CONNECTION/ISCONNECTED");

                object hardwareVersion = m_plugInHost.SDKernel.WorkData.GetAtomValue("/WORKDATA/SPECTRODENS/SETTINGS/DEVICE/HARDWAREVERSION");
                // The hardware version atom may be boxed as byte or as int. An int is unboxed
                // first and then narrowed, because unboxing an int straight to byte would throw.
                if (hardwareVersion is byte)
                    m_hardwareversion = (byte)hardwareVersion;
                else
                    m_hardwareversion = (byte)(int)hardwareVersion;

                string deviceType = (string)m_plugInHost.SDKernel.WorkData.GetAtomValue("/WORKDATA/SPECTRODENS/SETTINGS/DEVICE/DEVICETYPE");

                // Any one of these makes the view unusable: no connection, the basic device type,
                // or a hardware version below 6. For example, version 5 on a connected device is
                // rejected.
                if (!isConnected || deviceType == "SpectroDens Basic" || m_hardwareversion < 6)
                    m_invalidDevice = true;
                else
                    m_invalidDevice = false;
            }
        }
                
        public Image Icon
        {
            // Image from the hidden picture box, returned as the view's icon.
            get { return picIcon.Image; }
        }

        #endregion IView Members    

        #region IPlugIn Members

        /// <summary>
        /// Static, so every G7View instance shares the host and the plug-in info, including the
        /// instance built in Init only for its type.
        /// </summary>
        static IPlugInInfo plugInInfo_ = null;
        static IPlugInHost m_plugInHost = null;

        private List<string> m_supportedDevices = null;

        /// <summary>
        /// Initializes this plug in with the given host.
        /// </summary>
        /// <param name="plugInHost">Reference to the plug in host.</param>
        public void Init(IPlugInHost plugInHost)
        {
            // The host is stored before any registration, so later instances can reach the kernel
            // and the translator through it.
            m_plugInHost = plugInHost;

            // register services
            m_plugInHost.ServiceHost.RegisterService("G7View:G7View", this);

            // register views in view handler
            IViewHandler viewhandler = (IViewHandler)m_plugInHost.ServiceHost.FindServiceByName("ViewHandler");
            
            // Creating a throwaway instance runs InitializeComponent and LoadWedgeDefinitionList
            // just to obtain the type. The view handler receives the type, not this object.
            viewhandler.RegisterView(new G7View().GetType());
        }

        /// <summary>
        /// Implements cleanup at unload of PlugIn.
        /// </summary>
        public void DeInit()
        {
        }

        /// <summary>
        /// Reference to the plug in info.
        /// </summary>
        public IPlugInInfo PlugInHost
        {
            get
            {
                return plugInInfo_;
            }
            set
            {
                plugInInfo_ = value;
            }
        }

        /// <summary>
        /// Always reported as unprotected, and CheckProtection below always passes.
        /// </summary>
        public bool IsProtected()
        {
            return false;
        }

        public bool CheckProtection()
        {
            return true;
        }

        /// <summary>
        /// List of supported devices
        /// </summary>
        public List<string> SupportedDevices
        {
            get
            {
                // Built on first read. The same list instance is returned on every read after
                // that.
                if (m_supportedDevices == null)
                {
                    m_supportedDevices = new List<string>(new string[] { "SD" });
                }

                return m_supportedDevices;
            }
        }

        #endregion

        #region Private Members

        private FastObjectListView m_olvResults;
        private OLVColumn colPatch;
        private OLVColumn colRefL;
        private OLVColumn ColRefa;
        private OLVColumn colRefb;
        private OLVColumn colValL;
        private OLVColumn colVala;
        private OLVColumn colValb;     

        #region LabView_Labels

        private Zalterix.SpectroDens.ColorLibrary.ColorLibrary	m_selectedColorBook;
        private Label m_lblRedOut;
        private Label m_lblRedOutMark;

        #endregion LabView_Labels

        #region G7View_Labels

        private SaveFileDialog m_saveFileDialog;
        private System.Windows.Forms.GroupBox m_grpResultsG7;
        private Label lblG7WhiteTol;
        private Label lblG7White;
        private Label m_lblTolerance4;
        private Label lblG7LKTolMax;
        private Label lblG7LKMax;
        private Label lblwLKTxt;
        private Label lblG7HCMYTolMax;
        private Label lblG7HCMYMax;
        private Label lblwHCMYTxt;
        private Label lbldECMYTxt;
        private Label m_lblTolerance1;
        private Label lblG7LCMYTolMax;
        private Label lblG7BlackTol;
        private Label lblG7RGBTol;
        private Label lblG7CMYTol;
        private Label lblG7LCMYMax;
        private Label lblwLCMYTxt;
        private Label lblG7Black;
        private Label lblG7RGB;
        private Label lblG7CMY;
        private Label lblG7LKTolAvg;
        private Label lblG7LKAvg;
        private Label lblG7HCMYTolAvg;
        private Label lblG7HCMYAvg;
        private Label lblG7LCMYTolAvg;
        private Label lblG7LCMYAvg;
        private Label m_lblTolerance3;
        private Label lblwAvgTxt;
        private Label lblwMaxTxt;
        /// <summary>
        /// Also used by Update to test InvokeRequired and to marshal calls onto the UI thread.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabControl m_mainTabCtrl;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl m_tabPageMediaWedge;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl m_tabPageDetails;
        private OpenFileDialog m_openFileDialog;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataTable Lab;
        private System.Data.DataTable Info;
        private System.Data.DataColumn dataColumn12;
        private System.Data.DataColumn dataColumn13;
        private System.Data.DataTable Conditions;
        private System.Data.DataTable Results;
        private System.Data.DataColumn dataColumn14;
        private System.Data.DataColumn dataColumn15;
        private System.Data.DataColumn dataColumn16;
        private System.Data.DataColumn dataColumn17;
        private System.Data.DataColumn dataColumn18;
        private System.Data.DataColumn dataColumn19;
        private System.Data.DataColumn dataColumn20;
        private System.Data.DataColumn dataColumn21;
        private System.Data.DataColumn dataColumn22;
        private System.Data.DataColumn dataColumn23;
        private PictureBox picIcon;
        private PictureBox m_pbMagenta;
        private PictureBox m_pbCyan;
        private PictureBox m_pbYellow;
        private PictureBox m_pbBlue;
        private PictureBox m_pbGreen;
        private PictureBox m_pbRed;
        private Label lbldERGBTxt;
        private Label lbldEWhiteTxt;
        private Label lbldEBlackTxt;
        private Label m_lblTolerance2;
        private PictureBox m_pbWhite;
        private PictureBox m_pbBlack;
        private PictureBox m_pbLKHigh;
        private PictureBox m_pbLKMid;
        private PictureBox m_pbLKLow;
        private PictureBox m_pbCCMYHigh;
        private PictureBox m_pbCCMYMid;
        private PictureBox m_pbCCMYLow;
        private PictureBox m_pbLCMYHigh;
        private PictureBox m_pbLCMYMid;
        private PictureBox m_pbLCMYLow;
        private Button m_btnSaveMeasurement;
        private Button m_btnLoadMeasurement;
        /// <summary>
        /// Wedge control that holds the definition, reference, measured values and G7 values. Its
        /// GetPatchData supplies the text that is parsed for each result row.
        /// </summary>
        private G7Wedge m_G7Wedge;
        private Button m_btnPrintReport;
        private Button btnReset;
        private Label lblTarget;
        /// <summary>
        /// Strip selector. The constructor replaces its items from the wedge list file, and its
        /// index mirrors the G7STRIP atom.
        /// </summary>
        private ComboBox m_cbG7Wedge;
        /// <summary>
        /// Paper type selector, mirrored to the G7PAPERTYPE atom in both directions.
        /// </summary>
        private ComboBox m_cbPaperType;
        private TextBox m_txtRemarks;
        private Label lblRemarks;
        private TextBox m_tbDate;
        private TextBox m_tbJob;
        private Label lblDate;
        private Label lblJob;
        private Label lblPaperType;
        private Label lbldEMaxTxt;
        private OLVColumn colDeltaE;
        private OLVColumn colDeltaL;
        private OLVColumn colDeltaC;
        private System.Drawing.Printing.PrintDocument m_printReport;
        /// <summary>
        /// Report data. displayGrayGuideData clears and refills its "Lab" table, and
        /// llReport_DefineFields reads it row by row.
        /// </summary>
        private System.Data.DataSet m_dsReportListData;
        private System.Data.DataTable m_dtReportLab;
        private System.Data.DataColumn dataColumn24;
        private System.Data.DataColumn dataColumn25;
        private System.Data.DataColumn dataColumn26;
        private System.Data.DataColumn dataColumn27;
        private System.Data.DataColumn dataColumn28;
        private System.Data.DataColumn dataColumn29;
        private System.Data.DataColumn dataColumn30;
        private System.Data.DataColumn dataColumn31;
        private System.Data.DataColumn dataColumn32;
        private System.Data.DataColumn dataColumn33;
        private System.Data.DataColumn dataColumn34;
        private System.Data.DataColumn dataColumn35;
        private System.Data.DataColumn dataColumn36;
        private System.Data.DataColumn dataColumn37;
        private System.Data.DataColumn dataColumn38;
        private System.Data.DataColumn dataColumn39;
        private System.Data.DataColumn dataColumn40;
        private System.Data.DataColumn dataColumn41;
        private System.Data.DataColumn dataColumn42;
        private System.Data.DataColumn dataColumn43;
        private System.Data.DataColumn dataColumn44;
        private System.Data.DataColumn dataColumn45;
        /// <summary>
        /// Created in Open. OnLanguageChanged and the right-click handler of the result list use
        /// its first item.
        /// </summary>
        private ContextMenu contextmnuTable;

        #endregion G7View_Labels
      
        #endregion Private members

        #region Constructor

        public G7View()
        {
            // Components are set up first, so the strip combo box exists when the wedge list file
            // replaces its items.
            InitializeComponent();

            // If the list file is missing, the combo box stays empty, because its items are
            // cleared before the file check.
            LoadWedgeDefinitionList();
        }

        #endregion Constructor

        #region Common methods

        /// <summary>
        /// Tracked even while the view is inactive. checkDeviceSettings treats a disconnected
        /// device as acceptable.
        /// </summary>
        private bool m_isConnected = false;
        /// <summary>
        /// True while setDeviceProperties is waiting or prompting. It stops a second prompt from
        /// opening and lets measurement handling skip the mode check in the meantime.
        /// </summary>
        private bool m_checkActive = false;
      
        /// <summary>
        /// View Update method, called from ISubject object
        /// </summary>
        /// <param name="sender">The ISubject object that was responsible for the update</param>
        /// <param name="val">Data to update</param>
        public void Update(ISubject sender, object val)
        {
            // Any exception here is swallowed, including those thrown inside InvokeUpdate.
            try
            {
                // The values are stored before marshalling. Invoke blocks this caller until
                // InvokeUpdate returns.
                m_LastObjectValue = val;
                m_LastUpdateSender = sender;

                // Notifications may come from a non-UI thread, so the tab control's handle decides
                // whether marshalling is needed.
                if (m_mainTabCtrl.InvokeRequired)
                {
                    m_mainTabCtrl.Invoke(new MethodInvoker(this.InvokeUpdate));
                }
                else
                {
                    // call the invoke method direct
                    this.InvokeUpdate();

                }
            }
            catch
            { /* Just to save the application from crash */ }
        }

        public UltraToolbarsManager ToolbarsManager
        {
            get
            {
                // No toolbar manager of its own is supplied; only the layout name below is.
                return null;
            }
        }

        public string ToolbarLayout
        {
            get
            {
                return "Main.dat";
            }
        }

        public void ToolClick(object sender, ToolClickEventArgs e)
        {
            // Only the copy command is handled. It copies the focused TextBox text when that box
            // is editable and not empty; every other tool key is ignored.
            switch (e.Tool.Key)
            {
                case "mnuEditCopy":
                    if (this.ActiveControl != null)
                    {
                        if (this.ActiveControl is System.Windows.Forms.TextBox && !(this.ActiveControl as System.Windows.Forms.TextBox).ReadOnly && this.ActiveControl.Text != "")
                        {
                            System.Windows.Forms.Clipboard.SetText(this.ActiveControl.Text);
                        }
                    }
                    break;
                default:
                    return;
            }
        }

        /// <summary>
        /// The invoke method of the G7View
        /// Can be called from other threads
        /// </summary>
        public void InvokeUpdate()
        {
            // Reads the values parked by Update. The sender is cast to a work-data atom without a
            // check.
            ISubject sender = m_LastUpdateSender;
            object val = m_LastObjectValue;

            IDataAtomBase atom;
            atom = (IDataAtomBase)sender;

            // Keys are upper-cased with a fixed en-US culture, so the comparison does not depend
            // on the user's culture, for example on Turkish casing of i.
            switch (atom.AtomKey.ToUpper(new CultureInfo("en-US", false)))
            {
                // Connection state is handled before the activity check, so it stays current while
                // the view is hidden.
                case "/WORKDATA/SPECTRODENS/CONNECTION/ISCONNECTED":
                    if (atom is IDataAtomScalar)
                        if (((IDataAtomScalar)atom).Value != null)
                            m_isConnected = (bool)((IDataAtomScalar)atom).Value;
                    break;
            }

            // don't set any values or update if the view is not visible
            if (!m_ActivePlugIn || !PlugInHost.Enabled)
                return;

            // Raised for the key handling below and lowered at the end of the method.
            UpdateInProgress = true;

            switch (atom.AtomKey.ToUpper(new CultureInfo("en-US", false)))
            {
                case "/WORKDATA/SPECTRODENS/CONNECTION/TECHSYNC":
                    {
                        // Stores the sync state that setDeviceProperties polls before showing its
                        // prompt. The value is read from the atom store, not from the notification
                        // value.
                        m_syncActive = (bool)m_plugInHost.SDKernel.WorkData.GetAtomValue("/WORKDATA/SPECTRODENS/CONNECTION/TECHSYNC");
                        break;
                    }

                case "/WORKDATA/SPECTRODENS/CURRENT/LASTMEASUREMENT":
                    {
                        if (m_ActivePlugIn)
                        {
                            // The mode check is skipped while a mode-change prompt is pending.
                            // Otherwise a non-G7 mode starts the prompt and this measurement is
                            // dropped.
                            if (!m_checkActive)
                            {
                                if (!checkDeviceSettings())
                                {
                                    setDeviceProperties();
                                    // setDeviceProperties returns at its first await, so this
                                    // return happens before the user has answered the prompt.
                                    return;
                                }
                            }

                            // Kompensiert Mehrfachempfang, wenn eine Message in sehr kurzer Zeit mehrfach
                            // kommt um bis zu 250ms
                            if ((DateTime.Now.Ticks - m_LastMeasurementDateTime.Ticks) / 10000000d > 0.25)
                            {
                                // Only scalar atoms that hold a Measurement from an advanced
                                // device are stored. Ticks count 100 ns, so dividing by 10^7 above
                                // gives seconds.
                                if (atom is IDataAtomScalar)
                                {
                                    IDataAtomScalar scalar = (IDataAtomScalar)atom;

                                    if (scalar.Value is Measurement)
                                    {
                                        Measurement m = (Measurement)scalar.Value;

                                        if (m.IsAdvancedDevice)
                                        {
                                            // A one-element array, so AddLabValues stores the
                                            // value at the current cursor position and advances
                                            // the cursor by exactly one.
                                            Lab[] lab = new Lab[] { m.LabValue };

                                            // The patch type is kept for the wedge position the
                                            // value is stored at, which displayGrayGuideData reads.
                                            GrayGuideValues.G7_Patches measPatch = GrayGuideValues.G7_Patches.ColorPatchMax;
                                            // Only G7-mode measurements update m_G7Values. The
                                            // non-scan evaluation returns ColorPatchMax, so a
                                            // single measurement is always recorded with that
                                            // type.
                                            if (m.MeasurementMode == MeasurementModeType.G7)
                                            {
                                                measPatch = evaluateGrayGuidePatch(m);
                                            }
                                            // The key is taken before AddLabValues moves the
                                            // cursor. With positions 1 to 5 filled, cursor key "5"
                                            // stores its type at index 4, which is where
                                            // displayGrayGuideData looks up row 5.
                                            m_measuredPatchTypeDict[int.Parse(m_wedgeDefinition.GetCurrentKey()) - 1] = measPatch;

                                            AddLabValues(lab);
                                            // The display is redrawn after every single patch, so
                                            // a partly measured wedge shows its unmeasured groups
                                            // as ---.
                                            displayGrayGuideData();
                                        }
                                    }
                                }
                            }
                            // The timestamp is refreshed even for dropped repeats, so a burst of
                            // notifications each less than 250 ms apart counts as one measurement.
                            // For example, repeats at 0.1 s and 0.2 s are both dropped.
                            m_LastMeasurementDateTime = DateTime.Now;
                        }
                        break;
                    }

                case "/WORKDATA/SPECTRODENS/CURRENT/LASTSCANMEASUREMENT":
                    {
                        //Values of Patches are now stored. Update Display
                        if (m_ActivePlugIn)
                        {
                            if (!m_checkActive)
                            {
                                if (!checkDeviceSettings())
                                {
                                    setDeviceProperties();
                                    return;
                                }
                            }

                            if (atom is IDataAtomScalar)
                            {
                                IDataAtomScalar scalar = (IDataAtomScalar)atom;

                                if (scalar.Value is List<Measurement>)
                                {
                                    // A scan replaces the whole wedge: values, cursor and G7
                                    // arrays are cleared before the new set is stored.
                                    ResetValues();

                                    List<Measurement> measurements = (List<Measurement>)scalar.Value;
                                    int index = 0;
                                    // Cleared after ResetValues. The redisplay inside ResetValues
                                    // finds an empty Lab table, so it never looks up this
                                    // dictionary.
                                    m_measuredPatchTypeDict.Clear();
                                    foreach (Measurement m in measurements)
                                    {
                                        // index counts only stored measurements and starts at 0,
                                        // while the reset cursor starts at key 1, so each key is
                                        // the cursor key minus one.
                                        if (m.IsAdvancedDevice)
                                        {
                                            Lab[] lab = new Lab[] { m.LabValue };

                                            // Every stored value gets a key, so in a mixed scan
                                            // the keys still match the wedge positions.
                                            GrayGuideValues.G7_Patches measPatch = GrayGuideValues.G7_Patches.ColorPatchMax;
                                            if (m.MeasurementMode == MeasurementModeType.G7)
                                            {
                                                // Scan results carry the patch type in Info[3].
                                                // evaluateGrayGuidePatch uses it to index m_G7Values
                                                // and returns it.
                                                measPatch = evaluateGrayGuidePatch(m, true);
                                            }
                                            m_measuredPatchTypeDict.Add(index++, measPatch);

                                            AddLabValues(lab);
                                        }
                                    }
                                }

                                // References are fetched through TECHSync after every scan
                                // notification, even when the value was not a measurement list. A
                                // null result leaves the references unchanged.
                                List<float> references = (List<float>)m_plugInHost.SDKernel.WorkData.TECHSync.RequestObject(m_plugInHost.SDKernel.WorkData.GetAtom("/WORKDATA/SPECTRODENS/SETTINGS/DEVICE/MEASUREMENT/G7REFERENCES") as IDataAtomScalar);
                                setPatchLabRefs(references);
                                displayGrayGuideData();
                                m_LastMeasurementDateTime = DateTime.Now;
                            }
                        }
                        break;
                    }

                case "/WORKDATA/SPECTRODENS/SETTINGS/DEVICE/MEASUREMENT/MEASUREMENTMODE":
                    if (atom is IDataAtomScalar)
                    {
                        IDataAtomScalar scalar = (IDataAtomScalar)atom;

                        // The mode value may arrive boxed as byte or as int (setDeviceProperties
                        // writes an int), so it is converted rather than unboxed.
                        if (Convert.ToByte(scalar.Value) == (byte)MeasurementModeType.G7)
                        {
                            setG7DeviceSettings();
                        }
                        else
                        {
                            // Outside G7 mode, loading a file is disabled. setG7DeviceSettings
                            // enables it again.
                            m_btnLoadMeasurement.Enabled = false;
                        }
                    }
                    break;

                case "/WORKDATA/SPECTRODENS/SETTINGS/DEVICE/MEASUREMENT/MEASUREMENTCONDITION":
                if (atom is IDataAtomScalar)
                {
                    if (((IDataAtomScalar)atom).Value != null)
                    {
                        // The condition number is parsed from the value's text; for example, 1
                        // becomes "M1", the form saved with measurement files.
                        int measCond = int.Parse(((IDataAtomScalar)atom).Value.ToString());
                        m_measCondition = "M" + measCond.ToString();
                    }
                }

                break;

                case "/WORKDATA/SPECTRODENS/SETTINGS/DEVICE/MEASUREMENT/ILLUMINANT":
                if (((IDataAtomScalar)atom).Value != null)
                {
                    // Enum.Parse accepts both the member name and its numeric text, so the atom
                    // can deliver either form.
                    m_illuminant = (Zalterix.ColorLibrary.IlluminantType)Enum.Parse(typeof(Zalterix.ColorLibrary.IlluminantType), ((IDataAtomScalar)atom).Value.ToString());
                }
                break;

                case "/WORKDATA/SPECTRODENS/SETTINGS/DEVICE/MEASUREMENT/OBSERVER":
                if (((IDataAtomScalar)atom).Value != null)
                {
                    m_observer = (Zalterix.ColorLibrary.ObserverType)Enum.Parse(typeof(Zalterix.ColorLibrary.ObserverType), ((IDataAtomScalar)atom).Value.ToString());
                }
                    break;

                case "/WORKDATA/SPECTRODENS/SETTINGS/DEVICE/MEASUREMENT/G7TOLERANCES":
                if (((IDataAtomScalar)atom).Value != null)
                {
                    // A value that is not a float list becomes null through the as cast.
                    // displayGrayGuideData then returns without drawing.
                    m_G7Tolerances = ((IDataAtomScalar)atom).Value as List<float>;
                    displayGrayGuideData();
                }
                    break;

                case "/WORKDATA/SPECTRODENS/SETTINGS/DEVICE/MEASUREMENT/G7REFERENCES":
                if (((IDataAtomScalar)atom).Value != null)
                {
                    List<float> references = ((IDataAtomScalar)atom).Value as List<float>;
                    // Updates the reference Lab values in place. The display is not redrawn here.
                    setPatchLabRefs(references);
                }
                    break;

                case "/WORKDATA/SPECTRODENS/SETTINGS/DEVICE/MEASUREMENT/G7PAPERTYPE":
                if (((IDataAtomScalar)atom).Value != null)
                {
                    // A changed selection raises m_cbPaperType_SelectedIndexChanged, which writes
                    // the atom and fetches new tolerances. Measured values are then discarded and
                    // the empty display is redrawn.
                    m_cbPaperType.SelectedItem = (string)((IDataAtomScalar)atom).Value;
                    ResetValues();
                    displayGrayGuideData();
                }
                    break;

                case "/WORKDATA/SPECTRODENS/SETTINGS/DEVICE/MEASUREMENT/G7STRIP":
                    if (((IDataAtomScalar)atom).Value != null)
                    {
                        // The strip index arrives as int or byte. Setting SelectedIndex raises
                        // cbG7Wedge_SelectedIndexChanged, which loads that wedge and resets the
                        // values for any index above 0.
                        if (((IDataAtomScalar)atom).Value is int)
                        {
                            m_cbG7Wedge.SelectedIndex = (int)((IDataAtomScalar)atom).Value;
                        }
                        else
                        {
                            m_cbG7Wedge.SelectedIndex = (byte)((IDataAtomScalar)atom).Value;
                        }

                        displayGrayGuideData();
                    }
                break;
            }

            UpdateInProgress = false;
        }

        /// <summary>
        /// Copies reference Lab components from the flat float list into the 15 entries of
        /// m_patchLabRefs. The list is read in rows of 16: row 1 holds L, row 2 holds a and row 3
        /// holds b. Row 0 and the 16th slot of each row are never read, so at least 63 floats are
        /// needed. For example, row 2, cell 4 reads index 36 as the a value of the fifth key. A
        /// null list leaves the references unchanged.
        /// </summary>
        private void setPatchLabRefs(List<float> references)
        {
            if (references == null)
                return;

            // Key snapshot taken once. The loop changes the Lab objects, not the dictionary, so
            // the snapshot stays valid; keyList[cell] is the cell-th key as enumerated.
            var keyList = m_patchLabRefs.Keys.ToList();

            for (int row = 1; row < 4; row++)
            for(int cell = 0; cell < 15; cell++)
            {
                switch(row)
                {
                    case 1:
                        m_patchLabRefs[keyList[cell]].L = references[row * 16 + cell];
                        break;
                    case 2:
                        m_patchLabRefs[keyList[cell]].a = references[row * 16 + cell];
                        break;
                    case 3:
                        m_patchLabRefs[keyList[cell]].b = references[row * 16 + cell];
                        break;
                }
            }

            // Hands the filled reference dictionary to the wedge control.
            m_G7Wedge.PatchLabRefs = m_patchLabRefs;
        }

        /// <summary>
        /// Pulls paper type, strip, tolerances and references from their atoms into the controls
        /// and fields, then clears any measurement and enables loading. Tolerances are set before
        /// ResetValues, because its redisplay needs them. The combo box assignments can raise their
        /// change handlers, which write the atoms back.
        /// </summary>
        private void setG7DeviceSettings()
        {
            IDataAtomScalar atom;

            atom = (IDataAtomScalar)m_plugInHost.SDKernel.WorkData.GetAtom("/WORKDATA/SPECTRODENS/SETTINGS/DEVICE/MEASUREMENT/G7PAPERTYPE");
            string paperType = (string)atom.Value;
            // On a drop-down list, setting Text selects the item with that text.
            m_cbPaperType.Text = paperType;

            atom = (IDataAtomScalar)m_plugInHost.SDKernel.WorkData.GetAtom("/WORKDATA/SPECTRODENS/SETTINGS/DEVICE/MEASUREMENT/G7STRIP");
            // The strip index may be boxed as byte or int. Any other type leaves the selection as
            // it was.
            if (atom.Value is byte)
            {
                m_cbG7Wedge.SelectedIndex = (byte)atom.Value;
            }
            else if (atom.Value is int)
            {
                m_cbG7Wedge.SelectedIndex = (int)atom.Value;
            }

            atom = (IDataAtomScalar)m_plugInHost.SDKernel.WorkData.GetAtom("/WORKDATA/SPECTRODENS/SETTINGS/DEVICE/MEASUREMENT/G7TOLERANCES");
            m_G7Tolerances = atom.Value as List<float>;

            atom = (IDataAtomScalar)m_plugInHost.SDKernel.WorkData.GetAtom("/WORKDATA/SPECTRODENS/SETTINGS/DEVICE/MEASUREMENT/G7REFERENCES");
            List<float> references = atom.Value as List<float>;
            setPatchLabRefs(references);

            ResetValues();

            // Loading a file is enabled only once the G7 settings are in place.
            m_btnLoadMeasurement.Enabled = true;
        }

        /// <summary>
        /// Returns a byte or int atom value as int, and null for any other type or for a null
        /// value.
        /// </summary>
        private int? readAtomValue(string atom)
        {
            object value = m_plugInHost.SDKernel.WorkData.GetAtomValue(atom);
            if(value is byte)
            {
                return (byte)value;
            }
            else if(value is int)
            {
                return (int)value;
            }
            else
                return null;
        }

        /// <summary>
        /// Returns true when the device is disconnected or already in G7 mode, and false when a
        /// connected device is in another mode. Only the G7 case clears m_checkActive.
        /// </summary>
        private bool checkDeviceSettings()
        {
            if (!m_isConnected)
                return true;

            int? measurementMode = readAtomValue("/WORKDATA/SPECTRODENS/SETTINGS/DEVICE/MEASUREMENT/MEASUREMENTMODE");
            // The mode is read as byte or int and then cast to the enum.
            MeasurementModeType mode = (MeasurementModeType)measurementMode.Value;

            if (mode != MeasurementModeType.G7)
            {
                return false;
            }

            m_checkActive = false;
            return true;
        }

        /// <summary>
        /// Asks the user to switch the device to G7 mode. On Yes it writes the mode atom and
        /// reloads the G7 settings. It is async void, so callers continue at the first await and
        /// never see its outcome or its exceptions. m_checkActive stops a second call from
        /// prompting while one is pending, and both answers clear it.
        /// </summary>
        private async void setDeviceProperties()
        {
            UpdateInProgress = true;

            if (m_checkActive)
                return;
            m_checkActive = true;

            // A short delay before the prompt, then a poll every 100 ms while m_syncActive is set.
            // DoEvents pumps messages so that TECHSYNC notifications can clear the flag.
            await System.Threading.Tasks.Task.Delay(300);


            while(m_syncActive)
            {
                await System.Threading.Tasks.Task.Delay(100);
                Application.DoEvents();
            }

            if (DialogResult.Yes != MessageBox.Show(m_plugInHost.Translator.Translate("/comparestandards/devicesettingschanged"),
                m_plugInHost.Translator.Translate(ViewDescription), MessageBoxButtons.YesNo))
            {
                UpdateInProgress = false;
                m_checkActive = false;
                this.Cursor = Cursors.Default;
                return;
            }

            // The mode is written as int. InvokeUpdate's MEASUREMENTMODE case converts with
            // Convert.ToByte, so it accepts this boxing too.
            m_plugInHost.SDKernel.WorkData.SetAtomValue("/WORKDATA/SPECTRODENS/SETTINGS/DEVICE/MEASUREMENT/MEASUREMENTMODE", (int)MeasurementModeType.G7);

            UpdateInProgress = false;
            this.Cursor = Cursors.Default;
            m_checkActive = false;
            // The G7 settings are loaded directly after the write, without waiting for a mode
            // notification.
            setG7DeviceSettings();
        }

        /// <summary>
        /// Copies the G7 evaluation carried by a measurement into m_G7Values. For scans, Info[3] is
        /// the patch type and serves as both array index and return value. VarMeasurements then
        /// holds ΔL at 0, its tolerance at 1, ΔC at 2 and the C tolerance at 3. For single
        /// measurements, Info[0] is a flag and Info[2] the array index. ΔL and ΔC are computed here
        /// against Lab99Value, and the method returns ColorPatchMax.
        /// </summary>
        private GrayGuideValues.G7_Patches evaluateGrayGuidePatch(Measurement m, bool fromScan = false)
        {
            if(fromScan)
            {
                GrayGuideValues.G7_Patches measPatch = (GrayGuideValues.G7_Patches)m.Info[3];

                switch(measPatch)
                {
                    case GrayGuideValues.G7_Patches.Red:
                    case GrayGuideValues.G7_Patches.Green:
                    case GrayGuideValues.G7_Patches.Blue:
                    case GrayGuideValues.G7_Patches.Cyan:
                    case GrayGuideValues.G7_Patches.Magenta:
                    case GrayGuideValues.G7_Patches.Yellow:
                    case GrayGuideValues.G7_Patches.Black:
                        {
                            // Solid patches store ΔE, ΔL and the L tolerance. Their ΔC and C
                            // tolerance keep whatever values they already had.
                            m_G7Values.DeltaEValues[(int)measPatch] = m.DeltaE;   //DeltaE

                            m_G7Values.DeltaLValues[(int)measPatch] = m.VarMeasurements[0];   //DeltaL
                            m_G7Values.ToleranceValues[(int)measPatch] = m.VarMeasurements[1]; // Tolerance Average
                            break;
                        }
                    // White is stored exactly like the solid patches above.
                    case GrayGuideValues.G7_Patches.White:
                        {
                            m_G7Values.DeltaEValues[(int)measPatch] = m.DeltaE;   //DeltaE

                            m_G7Values.DeltaLValues[(int)measPatch] = m.VarMeasurements[0];   //DeltaL
                            m_G7Values.ToleranceValues[(int)measPatch] = m.VarMeasurements[1]; // Tolerance Average
                            break;
                        }

                    case GrayGuideValues.G7_Patches.CloseToLight:
                    case GrayGuideValues.G7_Patches.CloseToMid:
                    case GrayGuideValues.G7_Patches.CloseToDark:
                        {
                            // Gray patches store ΔL and ΔC with both tolerances, so the result
                            // list can flag wΔL and wΔC for them.
                            m_G7Values.DeltaEValues[(int)measPatch] = m.DeltaE;

                            m_G7Values.DeltaLValues[(int)measPatch] = m.VarMeasurements[0];
                            m_G7Values.DeltaCValues[(int)measPatch] = m.VarMeasurements[2];

                            m_G7Values.ToleranceValues[(int)measPatch] = m.VarMeasurements[1];
                            m_G7Values.CToleranceValues[(int)measPatch] = m.VarMeasurements[3];
                            break;
                        }

                    case GrayGuideValues.G7_Patches.RLight:
                    case GrayGuideValues.G7_Patches.RDark:
                    case GrayGuideValues.G7_Patches.RMid:
                        {
                            // These patches get ΔE -1, the negative marker for a missing value.
                            // Their ΔL and ΔC are stored with both tolerances.
                            m_G7Values.DeltaEValues[(int)measPatch] = -1;

                            m_G7Values.DeltaLValues[(int)measPatch] = m.VarMeasurements[0];
                            m_G7Values.DeltaCValues[(int)measPatch] = m.VarMeasurements[2];

                            m_G7Values.ToleranceValues[(int)measPatch] = m.VarMeasurements[1];
                            m_G7Values.CToleranceValues[(int)measPatch] = m.VarMeasurements[3];
                            break;
                        }

                    case GrayGuideValues.G7_Patches.BlackReference:
                        // Contains no useful info
                        break;
                    default:
                        break;        
                }
                return measPatch;
            }
            else
            {

                // Single measurements are indexed by Info[2], not by patch type, and the flag
                // chooses which arrays are written. Flags not listed below leave the arrays
                // untouched.
                GrayGuideValues.G7_Flags flag = (GrayGuideValues.G7_Flags)m.Info[0];
                int index = m.Info[2];

                switch(flag)
                {
                    case GrayGuideValues.G7_Flags.Black:
                    case GrayGuideValues.G7_Flags.White:
                    case GrayGuideValues.G7_Flags.CMY:
                        {
                            m_G7Values.DeltaEValues[index] = m.DeltaE;
                            break;
                        }

                    case GrayGuideValues.G7_Flags.LCMYMin:
                    case GrayGuideValues.G7_Flags.LCMYMid:
                    case GrayGuideValues.G7_Flags.LCMYMax:

                    case GrayGuideValues.G7_Flags.HCMYMin:
                    case GrayGuideValues.G7_Flags.HCMYMid:
                    case GrayGuideValues.G7_Flags.HCMYMax:
                        {
                            m_G7Values.DeltaEValues[index] = m.DeltaE;   //DeltaE

                            // ΔL is the absolute L* difference to the measured patch's Lab99
                            // value, and ΔC is the distance in the a*–b* plane. Example: L 52
                            // against L99 50, with Δa 3 and Δb 4, gives ΔL 2 and ΔC 5.
                            double dL99 = System.Math.Abs((m.LabValue.L) - (m.Lab99Value.L99));
                            double dC = System.Math.Sqrt(System.Math.Pow((m.LabValue.a) - (m.Lab99Value.a99), 2) + System.Math.Pow((m.LabValue.b) - (m.Lab99Value.b99), 2));

                            // The Max flags are weighted by 0.625, so the example above becomes ΔL
                            // 1.25 and ΔC 3.125.
                            if (flag == GrayGuideValues.G7_Flags.LCMYMax || flag == GrayGuideValues.G7_Flags.HCMYMax)
                            { dL99 *= 0.625; dC *= 0.625; }

                            m_G7Values.DeltaLValues[index] = dL99;   //DeltaL
                            m_G7Values.DeltaCValues[index] = dC;
                            break;
                        }
                }
            }

            // Only the scan branch returns a real patch type. Callers store this value for single
            // measurements.
            return GrayGuideValues.G7_Patches.ColorPatchMax;
        }

        /// <summary>
        /// Refreshes every readout from m_G7Values and m_G7Tolerances, then rebuilds the result
        /// list and the report table from the wedge's Lab values. Tolerance indices are 0 CMY, 1
        /// black, 2 RGB, 3 and 4 LCMY average and max, 5 and 6 chroma average and max, 7 and 8 K
        /// average and max, and 9 white, so at least 10 entries are needed. A negative value shows
        /// as --- on a red label, and a label is green only for a value from 0 up to its tolerance.
        /// </summary>
        private void displayGrayGuideData()
        {
            // Nothing is drawn until tolerances exist. The values stay in place and appear on the
            // next call.
            if (m_G7Tolerances == null)
                return;

            #region 1...3   CMY
            {
                // The group result is the largest ΔE of the three patches. Example: {-1, 2.3, 1.1}
                // against tolerance 3.0 shows 2.3 in green. An unmeasured patch decides the result
                // only when all three values are negative.
                double mw_G7_cmy = new List<double>(new double[] { m_G7Values.DeltaEValues[1], m_G7Values.DeltaEValues[2], m_G7Values.DeltaEValues[3] }).Max();
                double tol_G7_cmy = m_G7Tolerances[0];
                lblG7CMY.Text = mw_G7_cmy >= 0 ? mw_G7_cmy.ToString("F1") : "---";
                lblG7CMYTol.Text = tol_G7_cmy.ToString("F1");
                lblG7CMY.BackColor = (mw_G7_cmy >= 0 && mw_G7_cmy <= tol_G7_cmy) ? Color.Green : Color.Red;

                setSinglePatchPassFail(m_pbCyan, m_G7Values.DeltaEValues[1], tol_G7_cmy);
                setSinglePatchPassFail(m_pbMagenta, m_G7Values.DeltaEValues[2], tol_G7_cmy);
                setSinglePatchPassFail(m_pbYellow, m_G7Values.DeltaEValues[3], tol_G7_cmy);
            }
            #endregion 1...3   CMY

            #region 4...6   RGB
            {
                double mw_G7_rgb = new List<double>(new double[] { m_G7Values.DeltaEValues[4], m_G7Values.DeltaEValues[5], m_G7Values.DeltaEValues[6] }).Max();
                double tol_G7_rgb = m_G7Tolerances[2];
                lblG7RGB.Text = mw_G7_rgb >= 0 ? mw_G7_rgb.ToString("F1") : "---";
                lblG7RGBTol.Text = tol_G7_rgb.ToString("F1");
                lblG7RGB.BackColor = (mw_G7_rgb >= 0 && mw_G7_rgb <= tol_G7_rgb) ? Color.Green : Color.Red;

                setSinglePatchPassFail(m_pbRed, m_G7Values.DeltaEValues[4], tol_G7_rgb);
                setSinglePatchPassFail(m_pbGreen, m_G7Values.DeltaEValues[5], tol_G7_rgb);
                setSinglePatchPassFail(m_pbBlue, m_G7Values.DeltaEValues[6], tol_G7_rgb);
            }
            #endregion 4...6   RGB

            #region 0       Black
            {
                // Black uses ΔE slot 0 and tolerance 1; white below uses slot 7 and tolerance 9.
                double mw_G7_black = m_G7Values.DeltaEValues[0];
                double tol_G7_black = m_G7Tolerances[1];
                lblG7Black.Text = mw_G7_black >= 0 ? mw_G7_black.ToString("F1") : "---";
                lblG7BlackTol.Text = tol_G7_black.ToString("F1");
                lblG7Black.BackColor = (mw_G7_black >= 0 && mw_G7_black <= tol_G7_black) ? Color.Green : Color.Red;

                setSinglePatchPassFail(m_pbBlack, m_G7Values.DeltaEValues[0], tol_G7_black);
            }
            #endregion 0       Black

            #region 7       White
            {
                double mw_G7_white = m_G7Values.DeltaEValues[7];
                double tol_G7_white = m_G7Tolerances[9];
                lblG7White.Text = mw_G7_white >= 0 ? mw_G7_white.ToString("F1") : "---";
                lblG7WhiteTol.Text = tol_G7_white.ToString("F1");
                lblG7White.BackColor = (mw_G7_white >= 0 && mw_G7_white <= tol_G7_white) ? Color.Green : Color.Red;

                setSinglePatchPassFail(m_pbWhite, m_G7Values.DeltaEValues[7], tol_G7_white);
            }
            #endregion 7       White

            #region 9...11  LCMY
            {
                // ΔL average over slots 9 to 11, with the predicate x >= 0 passed to
                // ZalterixMath.Average. A negative result is shown as ---.
                double mw_G7_LCMY = ZalterixMath.Average(new List<double>( new double[] { m_G7Values.DeltaLValues[11], m_G7Values.DeltaLValues[10], m_G7Values.DeltaLValues[9] } ), x => x >= 0);
                double tol_G7_LCMY = m_G7Tolerances[3];
                lblG7LCMYAvg.Text = mw_G7_LCMY >= 0 ? mw_G7_LCMY.ToString("F1") : "---";
                lblG7LCMYTolAvg.Text = tol_G7_LCMY.ToString("F1");
                lblG7LCMYAvg.BackColor = (mw_G7_LCMY >= 0 && mw_G7_LCMY <= tol_G7_LCMY) ? Color.Green : Color.Red;

                // The maximum is taken over all three values, measured or not. The LCMY high, mid
                // and low icons map to slots 11, 10 and 9 and are judged against the max
                // tolerance.
                double mw_G7_LCMY_max = new List<double>(new double[] { m_G7Values.DeltaLValues[11], m_G7Values.DeltaLValues[10], m_G7Values.DeltaLValues[9] }).Max();
                double tol_G7_LCMY_max = m_G7Tolerances[4];
                lblG7LCMYMax.Text = mw_G7_LCMY_max >= 0 ? mw_G7_LCMY_max.ToString("F1") : "---";
                lblG7LCMYTolMax.Text = tol_G7_LCMY_max.ToString("F1");
                lblG7LCMYMax.BackColor = (mw_G7_LCMY_max >= 0 && mw_G7_LCMY_max <= tol_G7_LCMY_max) ? Color.Green : Color.Red;

                setSinglePatchPassFail(m_pbLCMYHigh, m_G7Values.DeltaLValues[11], tol_G7_LCMY_max);
                setSinglePatchPassFail(m_pbLCMYMid, m_G7Values.DeltaLValues[10], tol_G7_LCMY_max);
                setSinglePatchPassFail(m_pbLCMYLow, m_G7Values.DeltaLValues[9], tol_G7_LCMY_max);
            }
            #endregion 9...11  LCMY

            #region 9...11  CCMY
            {
                // Same scheme for chroma, using DeltaCValues with tolerance 5 for the average and
                // 6 for the max. The labels carry the HCMY names.
                double mw_G7_HCMY = ZalterixMath.Average(new List<double>(new double[] { m_G7Values.DeltaCValues[11], m_G7Values.DeltaCValues[10], m_G7Values.DeltaCValues[9] }), x => x >= 0);
                double tol_G7_HCMY = m_G7Tolerances[5];
                lblG7HCMYAvg.Text = mw_G7_HCMY >= 0 ? mw_G7_HCMY.ToString("F1") : "---";
                lblG7HCMYTolAvg.Text = tol_G7_HCMY.ToString("F1");
                lblG7HCMYAvg.BackColor = (mw_G7_HCMY >= 0 && mw_G7_HCMY <= tol_G7_HCMY) ? Color.Green : Color.Red;

                double mw_G7_CCMY_max = new List<double>(new double[] { m_G7Values.DeltaCValues[11], m_G7Values.DeltaCValues[10], m_G7Values.DeltaCValues[9] }).Max();
                double tol_G7_CCMY_max = m_G7Tolerances[6];

                setSinglePatchPassFail(m_pbCCMYHigh, m_G7Values.DeltaCValues[11], tol_G7_CCMY_max);
                setSinglePatchPassFail(m_pbCCMYMid, m_G7Values.DeltaCValues[10], tol_G7_CCMY_max);
                setSinglePatchPassFail(m_pbCCMYLow, m_G7Values.DeltaCValues[9], tol_G7_CCMY_max);

                lblG7HCMYMax.Text = mw_G7_CCMY_max >= 0 ? mw_G7_CCMY_max.ToString("F1") : "---";
                lblG7HCMYTolMax.Text = tol_G7_CCMY_max.ToString("F1");
                lblG7HCMYMax.BackColor = (mw_G7_CCMY_max >= 0 && mw_G7_CCMY_max <= tol_G7_CCMY_max) ? Color.Green : Color.Red;
            }
            #endregion 9...11  CCMY

            #region 12...14 K
            {
                // K uses ΔL slots 12 to 14, with tolerance 7 for the average and 8 for the max.
                double mw_G7_LK = ZalterixMath.Average(new List<double>(new double[] { m_G7Values.DeltaLValues[14], m_G7Values.DeltaLValues[13], m_G7Values.DeltaLValues[12] }), x => x >= 0);
                double tol_G7_LK = m_G7Tolerances[7] ;
                lblG7LKAvg.Text = mw_G7_LK >= 0 ? mw_G7_LK.ToString("F1") : "---";
                lblG7LKTolAvg.Text = tol_G7_LK.ToString("F1");
                lblG7LKAvg.BackColor = (mw_G7_LK >= 0 && mw_G7_LK <= tol_G7_LK) ? Color.Green : Color.Red;

                double mw_G7_LK_max = new List<double>(new double[] { m_G7Values.DeltaLValues[14], m_G7Values.DeltaLValues[13], m_G7Values.DeltaLValues[12] }).Max();
                double tol_G7_LK_max = m_G7Tolerances[8];
                lblG7LKMax.Text = mw_G7_LK_max >= 0 ? mw_G7_LK_max.ToString("F1") : "---";
                lblG7LKTolMax.Text = tol_G7_LK_max.ToString("F1");
                lblG7LKMax.BackColor = (mw_G7_LK_max >= 0 && mw_G7_LK_max <= tol_G7_LK_max) ? Color.Green : Color.Red;

                setSinglePatchPassFail(m_pbLKHigh, m_G7Values.DeltaLValues[14], tol_G7_LK_max);
                setSinglePatchPassFail(m_pbLKMid, m_G7Values.DeltaLValues[13], tol_G7_LK_max);
                setSinglePatchPassFail(m_pbLKLow, m_G7Values.DeltaLValues[12], tol_G7_LK_max);
            }
            #endregion 12...14 K

            // Hands the evaluated values to the wedge control before its patch texts are read
            // below.
            m_G7Wedge.G7Values = m_G7Values;

            G7Results results = new G7Results();
            // 1-based row counter. It follows the sorted order of the keys, not their values.
            int i = 1;

            // make list and sort it by numeric keys
            SortedDictionary<int, Lab> labVals = new SortedDictionary<int, Lab>();
            foreach (DictionaryEntry d in m_G7Wedge.Values.LabTable)
            {
                // Keys are sorted numerically, so "10" follows "9" instead of following "1" as in
                // string order. Keys must be integer strings with distinct values, because parsing
                // or Add throws otherwise.
                int n = int.Parse(d.Key as string);
                labVals.Add(n, d.Value as Lab);
            }

            // Report rows are rebuilt from scratch on every call.
            m_dsReportListData.Tables["Lab"].Clear();

            foreach (KeyValuePair<int, Lab> labEntry in labVals)
            {
                // Lab converted to sRGB for the patch swatch in the list and in the report.
                RGB dispColor = ColorTransform.LabTosRGB(labEntry.Value);
                // Patch text for row i. After splitting, the number of tokens tells which parts of
                // the text are present.
                string val = m_G7Wedge.GetPatchData(0, i, false);

                // Explizit bei Zeilenumbruch und Leerzeichen splitten (da sonst die Werte hinter Delta zum String addiert werden)
                string[] dataList = val.Split(new string[] { Environment.NewLine, " " }, StringSplitOptions.RemoveEmptyEntries);

                List<string> valList = new List<string>(dataList);

                string refLStr  = "---";
                string refaStr  = "---";
                string refbStr  = "---";
                string valLStr  = "---";
                string valaStr  = "---";
                string valbStr  = "---";
                string deltaEStr = "---";
                string dltaLStr = "---";
                string dltaCStr = "---";

                // zu markierende Spalten für Reports
                bool deOut = false;
                bool dlOut = false;
                bool dcOut = false;

                // Displaywert außerhalb der Toleranz
                double tol = -1d;
                // Every row needs a type entry at i - 1. That type selects the L tolerance when it
                // lies within the range of ToleranceValues; otherwise tol stays -1.
                GrayGuideValues.G7_Patches measuredPatchType = m_measuredPatchTypeDict[i - 1];

                if (measuredPatchType < (GrayGuideValues.G7_Patches)m_G7Values.ToleranceValues.Length)
                {
                    tol = m_G7Values.ToleranceValues[(int)measuredPatchType];
                }

                // With 16 or more tokens, both reference and measured Lab are present. The first
                // "L:" token belongs to the reference and the last one to the measurement.
                if (valList.Count >= 16) // Kompletter Datensatz vorhanden
                {
                    // Lab Referenz
                    refLStr = valList[valList.FindIndex(x => x == "L:") + 1];
                    refaStr = valList[valList.FindIndex(x => x=="a:")+1];
                    refbStr = valList[valList.FindIndex(x => x == "b:") + 1];

                    // Lab-Wert
                    valLStr = valList[valList.FindLastIndex(x => x == "L:") + 1];
                    valaStr = valList[valList.FindLastIndex(x => x == "a:") + 1];
                    valbStr = valList[valList.FindLastIndex(x => x == "b:") + 1];

                    // Delta E
                    int deKeyIndex = valList.FindLastIndex(x => x == "ΔE00:");
                    if (deKeyIndex >= 0)
                    {
                        deltaEStr = valList[deKeyIndex+1]; 
                        double deValue = double.Parse(deltaEStr);
                        // ΔE is flagged and shown only when the patch has a positive tolerance;
                        // otherwise its text becomes ---. Example: ΔE 2.4 is out against tolerance
                        // 2.0 and in against 3.0.
                        if (tol > 0 && deValue >= 0)
                        {
                            deOut = tol < deValue;
                        }
                        else
                        {
                            deltaEStr = "---";
                        }
                    }
                }
                // Delta L k/m/h
                if (valList.Count >= 18)
                {
                    // wΔL is shown even without a tolerance. It is flagged only when tol > 0 and
                    // the value exceeds it.
                    dltaLStr = valList[valList.FindLastIndex(x => x == "wΔL:") + 1];

                    double dlValue = double.Parse(dltaLStr);
                    if (tol > 0)
                    {
                        dlOut = dlValue > tol;
                    }
                }
                // Delta Ch m/h
                if (valList.Count >= 20)
                {
                    // wΔC reuses tol for the C tolerance of the same patch type, provided that
                    // type lies within the range of CToleranceValues.
                    dltaCStr = valList[valList.FindLastIndex(x => x == "wΔC:") + 1];

                    if(measuredPatchType < (GrayGuideValues.G7_Patches)m_G7Values.CToleranceValues.Length)
                    {
                        tol = m_G7Values.CToleranceValues[(int)measuredPatchType];

                        if (tol > 0)
                        {
                            double dcValue = double.Parse(dltaCStr);
                            if (dcValue > tol)
                                dcOut = dcValue > tol;
                        }
                    }
                }

                // Verwendung von getypten Spalten
                DataRow r = m_dsReportListData.Tables["Lab"].NewRow();
                
                // Textspalten
                 r["Key"] = i;
                // Report columns other than the patch colour default to string, so the display
                // strings, including ---, go in unchanged.
                r["RefL"] =  refLStr;
                r["Refa"] =  refaStr;
                r["Refb"] = refbStr;
                r["ValL"] = valLStr;
                r["Vala"] = valaStr;
                r["Valb"] = valbStr;
                r["DeltaE"] = deltaEStr;
                r["wDeltaC"] = dltaCStr;
                r["wDeltaL"] = dltaLStr;

                // Markierung außerhalb der Toleranz -> E Rot // L Rot // Ch Rot
                if (deOut)
                {
                    // Cell background as R, G, B: red (255/0/0) when out of tolerance, white
                    // (255/255/255) otherwise. The report reads these values per column.
                    r["R_dE"] = 255;
                    r["G_dE"] = 000;
                    r["B_dE"] = 000;
                }
                else
                {
                    r["R_dE"] = 255;
                    r["G_dE"] = 255;
                    r["B_dE"] = 255;
                }

                if (dcOut)
                {
                    r["R_dC"] = 255;
                    r["G_dC"] = 000;
                    r["B_dC"] = 000;
                }
                else
                {
                    r["R_dC"] = 255;
                    r["G_dC"] = 255;
                    r["B_dC"] = 255;
                }

                if (dlOut)
                {
                    r["R_dL"] = 255;
                    r["G_dL"] = 000;
                    r["B_dL"] = 000;
                }else
                {
                    r["R_dL"] = 255;
                    r["G_dL"] = 255;
                    r["B_dL"] = 255;
                }                

                // Patchfarbe
                r["PatchR"] = dispColor.R;
                r["PatchG"] = dispColor.G;
                r["PatchB"] = dispColor.B;

                // Report - in Tabelle nfügen
                m_dsReportListData.Tables["Lab"].Rows.Add(r);

                // Ergebnisliste
                G7ResultEntry res = new G7ResultEntry(i.ToString(), refLStr, refaStr, refbStr, valLStr,
                    valaStr, valbStr, deltaEStr, dltaLStr, dltaCStr, deOut, dlOut, dcOut, System.Drawing.Color.FromArgb(dispColor.R, dispColor.G, dispColor.B));

                // The G7ResultEntry constructor takes ΔL before ΔC, while the report row above and
                // the list columns put wΔC first.
                results.ResultList.Add(res);

                i++;
            }
            // The virtual list shows the new entries. FormatCell colours them from the flags
            // stored in each entry.
            m_olvResults.SetObjects(results.ResultList);
        }

        /// <summary>
        /// Sets the pass or fail icon and Tag. A negative value clears the image and the Tag, so
        /// the report, which reads only Tag, shows the patch as not passed.
        /// </summary>
        private void setSinglePatchPassFail(PictureBox picBox, double val, double tol)
        {
            // A value equal to the tolerance passes: 2.0 against 2.0 shows Pass.
            if (val < 0)
            {
                picBox.Image = null;
                picBox.Tag = null;
            }
            else if (val <= tol)
            {
                picBox.Image = Resources.Pass;
                picBox.Tag = "Pass";
            }
            else
            {
                picBox.Image = Resources.Fail;
                picBox.Tag = "Fail";
            }
        }

        /// <summary>
        /// Public flag raised while InvokeUpdate, setDeviceProperties or OnLanguageChanged are
        /// changing the display.
        /// </summary>
        public bool UpdateInProgress
        {
            get
            {
                return updateInProgress_;
            }
            set
            {
                updateInProgress_ = value;
            }
        }

        /// <summary>
        /// Translate controlled items to the given language.
        /// </summary>
        /// <param name="language">The language to be used.</param>
        public void OnLanguageChanged(CultureInfo language)
        {
            // Without a translator, the initial texts stay in place.
            if (m_plugInHost.Translator == null)
                return;

            this.UpdateInProgress = true;

            #region Update G7-MedienKeil Texts

            this.m_mainTabCtrl.Tabs[0].Text = m_plugInHost.Translator.Translate("/mediawedge/mediawedge"); //"Medienkeil";
            this.m_mainTabCtrl.Tabs[1].Text = m_plugInHost.Translator.Translate("/mediawedge/details");

            lblTarget.Text = m_plugInHost.Translator.Translate("/standards/colorbar"); //"Target:";
            btnReset.Text = m_plugInHost.Translator.Translate("/mediawedge/resetvalues");
            lblJob.Text = m_plugInHost.Translator.Translate("/mediawedge/job") + ":";
            lblDate.Text = m_plugInHost.Translator.Translate("/mediawedge/date") + ":";
            lblRemarks.Text = m_plugInHost.Translator.Translate("/mediawedge/remarks") + ":";
            m_btnPrintReport.Text = m_plugInHost.Translator.Translate("/mediawedge/report");
            m_btnLoadMeasurement.Text= m_plugInHost.Translator.Translate("/isoreport/loadmeasurement");
            m_btnSaveMeasurement.Text = m_plugInHost.Translator.Translate("/isoreport/savemeasurement");

            // Only the first seven columns get translated headers. The ΔE, wΔC and wΔL headers
            // keep their initial texts.
            this.m_olvResults.Columns[0].Text = m_plugInHost.Translator.Translate("/mediawedge/patchno"); // "Patch";
            this.m_olvResults.Columns[1].Text = m_plugInHost.Translator.Translate("/mediawedge/aim") + " L*"; // "Aim L*";
            this.m_olvResults.Columns[2].Text = m_plugInHost.Translator.Translate("/mediawedge/aim") + " a*"; // "Aim a*";
            this.m_olvResults.Columns[3].Text = m_plugInHost.Translator.Translate("/mediawedge/aim") + " b*"; // "Aim b*";
            this.m_olvResults.Columns[4].Text = m_plugInHost.Translator.Translate("/mediawedge/actual") + " L*"; // "Actual L*";
            this.m_olvResults.Columns[5].Text = m_plugInHost.Translator.Translate("/mediawedge/actual") + " a*"; // "Actual a* ";
            this.m_olvResults.Columns[6].Text = m_plugInHost.Translator.Translate("/mediawedge/actual") + " b*"; // "Actual b*";

            this.m_lblRedOut.Text = m_plugInHost.Translator.Translate("/mediawedge/patchoutoftol"); // "Patches out of tolerance";
            this.m_lblTolerance1.Text = m_plugInHost.Translator.Translate("/main/tolerance"); // "Tolerance:";
            this.m_lblTolerance2.Text = m_plugInHost.Translator.Translate("/main/tolerance"); // "Tolerance:";
            this.m_lblTolerance3.Text = m_plugInHost.Translator.Translate("/main/tolerance"); // "Tolerance:";
            this.m_lblTolerance4.Text = m_plugInHost.Translator.Translate("/main/tolerance"); // "Tolerance:";

            this.m_grpResultsG7.Text = m_plugInHost.Translator.Translate("/mediawedge/results");

            this.m_saveFileDialog.Filter = m_plugInHost.Translator.Translate("/mediawedge/wedgefilefilter");

            // The context menu exists only after Open has run, hence the null check.
            if (this.contextmnuTable != null)
            {
                this.contextmnuTable.MenuItems[0].Text = m_plugInHost.Translator.Translate("/spectroplate/printcurve/copyselectiontoclipboard");
            }
            #endregion

            this.UpdateInProgress = false;
        }

        public void Open()
        {
            // Subscribes to translations and to every atom that InvokeUpdate handles. From then
            // on, each change of these atoms calls Update on this object.
            m_plugInHost.Translator.AttachTranslationUser(this);
            m_plugInHost.SDKernel.WorkData.GetAtom("/WORKDATA/SPECTRODENS/CURRENT/LASTMEASUREMENT").Attach(this);
            m_plugInHost.SDKernel.WorkData.GetAtom("/WORKDATA/SPECTRODENS/CURRENT/LASTREFERENCE").Attach(this);
            m_plugInHost.SDKernel.WorkData.GetAtom("/WORKDATA/SPECTRODENS/CONNECTION/ISCONNECTED").Attach(this);

            m_plugInHost.SDKernel.WorkData.GetAtom("/WORKDATA/SPECTRODENS/CURRENT/LASTSCANMEASUREMENT").Attach(this);

            m_plugInHost.SDKernel.WorkData.GetAtom("/WORKDATA/SPECTRODENS/SETTINGS/DEVICE/MEASUREMENT/MEASUREMENTMODE").Attach(this);

            m_plugInHost.SDKernel.WorkData.GetAtom("/WORKDATA/SPECTRODENS/SETTINGS/DEVICE/MEASUREMENT/ILLUMINANT").Attach(this);
            m_plugInHost.SDKernel.WorkData.GetAtom("/WORKDATA/SPECTRODENS/SETTINGS/DEVICE/MEASUREMENT/OBSERVER").Attach(this);
            m_plugInHost.SDKernel.WorkData.GetAtom("/WORKDATA/SPECTRODENS/SETTINGS/DEVICE/MEASUREMENT/MEASUREMENTCONDITION").Attach(this);

            m_plugInHost.SDKernel.WorkData.GetAtom("/WORKDATA/SPECTRODENS/CONNECTION/TECHSYNC").Attach(this);
            m_plugInHost.SDKernel.WorkData.GetAtom("/WORKDATA/SPECTRODENS/SETTINGS/DEVICE/MEASUREMENT/G7PAPERTYPE").Attach(this);

            m_plugInHost.SDKernel.WorkData.GetAtom("/WORKDATA/SPECTRODENS/SETTINGS/DEVICE/MEASUREMENT/G7REFERENCES").Attach(this);
            m_plugInHost.SDKernel.WorkData.GetAtom("/WORKDATA/SPECTRODENS/SETTINGS/DEVICE/MEASUREMENT/G7TOLERANCES").Attach(this);
            m_plugInHost.SDKernel.WorkData.GetAtom("/WORKDATA/SPECTRODENS/SETTINGS/DEVICE/MEASUREMENT/G7STRIP").Attach(this);

            // The copy menu is created here. OnLanguageChanged translates its text when it runs
            // after Open.
            contextmnuTable = new ContextMenu();
            contextmnuTable.MenuItems.Add(new MenuItem("Copy selection to Clipboard", new EventHandler(this.CopySelectedRowsToClipboard)));
        }

        public void Close()
        {
        }       

        private bool updateInProgress_;
        /// <summary>
        /// Three ΔE2000 weights. InitForm sets all three to 1, and Load hands them to the wedge
        /// control.
        /// </summary>
        private List<float> m_2000Coefficients;
        /// <summary>
        /// Tolerance list addressed by fixed index, as laid out in displayGrayGuideData. It is null
        /// until an atom or a paper change supplies it.
        /// </summary>
        private List<float> m_G7Tolerances;

        #endregion  Common methods

        #region IView members

        private void InitForm()
        {
            m_2000Coefficients = new List<float>(new float[] { 1, 1, 1 });
        }

        #endregion IView members

        #region private members

        // DeviceManager instance from Zalterix.DeviceService
        private DeviceManager m_deviceManager = null;
        /// <summary>
        /// DPI scale read from the DPIScale property in Load.
        /// </summary>
        private double m_scale;
        /// <summary>
        /// TECHSYNC state. setDeviceProperties waits while it is true.
        /// </summary>
        private bool m_syncActive;
        private bool m_invalidDevice;
        private bool m_dongleExpired;
        private byte m_hardwareversion;

        private DeviceManager DeviceManager
        {
            get
            {
                // Created on first use through the singleton accessor. readDeviceType sees the
                // instance only after this has run.
                if (m_deviceManager == null)
                {
                    m_deviceManager = DeviceManager.getInstance();
                }
                return m_deviceManager;
            }
         }

        #endregion private members    

        #region IView members

        /// <summary>
        /// Add the given array of CIE L*a*b* values at the current position to the wedge values.
        /// If the input array is null, neither the position nor the display are updated.
        /// </summary>
        /// <param name="labValues">
        /// The array of values to add. The index of the first entry
        /// in the array is treated as physical position 1.
        /// </param>
        public void AddLabValues(Lab[] labValues)
        {
            // Get back if there are no values
            if (labValues == null)
                return;

            // Iterate through the values
            foreach (Lab lab in labValues)
            {
                // Modify the internal wedge values
                string key = m_wedgeDefinition.GetCurrentKey();

                // Explizite Ablage ergänzt auf die bisher vorhandenen Messewerte
                m_wedgeVals.LabTable[key] = lab;

                // Increment position
                m_wedgeDefinition.CursorUp();
            }

            // Set the internal wedge but don't recalculate the display values
            m_G7Wedge.Values = m_wedgeVals;
            // Both objects are handed to the control once, after the loop, for the whole array.
            m_G7Wedge.WedgeDefinition = m_wedgeDefinition;

            // Update the display if one full set is available
            if (m_wedgeDefinition.Column == 1
                && m_wedgeDefinition.Row == 1)
            {
                // The cursor standing at row 1, column 1 after storing is taken as a completed
                // pass over the wedge. The job box then gets focus and save and print are enabled;
                // any other position disables them.
                m_tbJob.SelectAll();
                m_tbJob.Focus();

                m_btnSaveMeasurement.Enabled = true;
                m_btnPrintReport.Enabled = true;
            }
            else
            {
                m_btnSaveMeasurement.Enabled = false;
                m_btnPrintReport.Enabled = false;
            }

        }

        #endregion      

        #region G7View        

        /// <summary>
        /// Pushes the wedge's patch width and patch count to whichever scanning device is selected;
        /// a disconnected device is skipped. For "SJ" the scan length is width × columns + 8, e.g.
        /// 6 × 30 + 8 = 188. For "SDR", automatic colour bar detection is switched off and the
        /// patch count is set explicitly.
        /// </summary>
        private void SetDeviceParameter()
        {
            if (DeviceManager.SelectedDevice == "SJ")
            {
                if (!DeviceManager.SpectroJet.IsConnected)
                {
                    return;
                }

                DeviceManager.SpectroJet.SetPatchWidthCommand.Execute(m_wedgeDefinition.PatchWidth);
                DeviceManager.SpectroJet.SetScanLengthCommand.Execute(m_wedgeDefinition.PatchWidth * m_wedgeDefinition.Columns + 8);
                DeviceManager.SpectroJet.SetDensityPolarizationFilterCommand.Execute("False");
            }

            if (DeviceManager.SelectedDevice == "SDR")
            {
                if (!DeviceManager.SpectroDrive.IsConnected)
                {
                    return;
                }

                DeviceManager.SpectroDrive.SetAutoColorBarDetectionCommand.Execute(false);
                DeviceManager.SpectroDrive.SetPatchWidthCommand.Execute(m_wedgeDefinition.PatchWidth);
                DeviceManager.SpectroDrive.SetNumberPatchesCommand.Execute(m_wedgeDefinition.Columns);
            }
        }

        /// <summary>
        /// Only the "SDR" device reports this setting; any other selection returns false.
        /// </summary>
        private bool GetDeviceAutoColorBarDetection()
        {
            if (DeviceManager.SelectedDevice == "SDR")
            {
                return DeviceManager.SpectroDrive.AutoColorBarDetection;
            }
            else return false;
        }

        /// <summary>
        /// Patch width of the selected device, or 0 when neither "SJ" nor "SDR" is selected.
        /// </summary>
        private double GetDevicePatchWidth()
        {
            if (DeviceManager.SelectedDevice == "SJ")
            {
                return DeviceManager.SpectroJet.PatchWidth;
            }
            else if (DeviceManager.SelectedDevice == "SDR")
            {
                return DeviceManager.SpectroDrive.PatchWidth;
            }
            else return 0;
        }

        private int GetDeviceNumberPatches()
        {
            if (DeviceManager.SelectedDevice == "SJ")
            {
                // Widths below 0.1 return 0 and so avoid dividing by zero. Otherwise patches =
                // floor((scan length − 3.5) / width); for example, (188 − 3.5) / 6 = 30.75 gives
                // 30.
                if (DeviceManager.SpectroJet.PatchWidth < 0.1)
                {
                    return 0;
                } 
                else 
                    return (int)System.Math.Floor((DeviceManager.SpectroJet.ScanLength - 3.5) / DeviceManager.SpectroJet.PatchWidth);
            }
            else if (DeviceManager.SelectedDevice == "SDR")
            {
                return DeviceManager.SpectroDrive.NumberPatches;
            }
            else return 0;
        }

        /// <summary>
        /// Reset all displays
        /// </summary>
        private void FillForm()
        {
            // Clears the stored values and enters today's date in the current culture's short
            // format.
            m_wedgeVals.LabTable.Clear();
            m_tbDate.Text = DateTime.Now.ToShortDateString();
        }

        /// <summary>
        /// Das Medienkeil einladen
        /// </summary>
        private void LoadWedgeDefinitionList()
        {
            try
            {
                // Relative path appended to the startup folder by plain concatenation, which is
                // why it begins with a backslash.
                string filename = @"\MediaWedge\G7Wedges.tmw";

                m_cbG7Wedge.Items.Clear();

                if (!System.IO.File.Exists(Application.StartupPath + filename))
                    return;

                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                // No resolver is set, so loading the XML does not fetch external entities or DTDs.
                doc.XmlResolver = null;
                doc.Load(Application.StartupPath + filename);

                System.Xml.XmlNodeList wedges = doc.SelectNodes("/mediawedges/mediawedge");

                foreach (System.Xml.XmlNode wedge in wedges)
                {
                    // Each mediawedge element's name attribute becomes one combo box item, in file
                    // order. A missing attribute throws, and the catch keeps the items added so
                    // far.
                    m_cbG7Wedge.Items.Add(wedge.Attributes["name"].Value);
                }
            }
            catch (Exception)
            {
                // do nothing read problem or error
            }
        }

        /// <summary>
        /// Das Medienkeil einladen
        /// </summary>
        private void LoadWedgeDefinition(string wedgeVersion)
        {
            try
            {
                string filename = @"\MediaWedge\G7Wedges.tmw";

                if (!System.IO.File.Exists(Application.StartupPath + filename))
                {
                    return;
                }

                // An empty version name loads nothing.
                if (wedgeVersion == "")
                    return;

                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.XmlResolver = null;
                doc.Load(Application.StartupPath + filename);

                // Selects the wedge element whose name attribute matches; the name is inserted
                // into the XPath inside double quotes.
                System.Xml.XmlNode node = doc.SelectSingleNode("/mediawedges/mediawedge[@name=\"" + wedgeVersion + "\"]");

                if(node != null)
                {
                    // The definition is replaced before the reference file is read. If that read
                    // throws, the catch leaves the new definition in place, without an updated
                    // reference and without the change event.
                    m_wedgeDefinition = new G7WedgeDefinition(node);

                    // Set medienkeil accordingly
                    m_G7Wedge.WedgeDefinition = m_wedgeDefinition;

                    G7WedgeValues vals = new G7WedgeValues();
                    // Reference values come from Targets/<wedge name>.wedgeDef under the startup
                    // folder.
                    vals.LoadFromFile(Application.StartupPath + "/Targets/" + wedgeVersion + ".wedgeDef");
                    m_G7Wedge.Reference = vals;

                    G7WedgeChangedEventArgs args = new G7WedgeChangedEventArgs(m_wedgeDefinition);
                    // Listeners learn of the new layout only after both definition and reference
                    // are set.
                    OnMediaWegeChanged(args);
                }
            }
            catch
            {
                // do nothing!
            }
        }

        private void cbG7Wedge_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 and no selection (-1) are ignored, so the first listed wedge never triggers
            // a load here.
            if (m_cbG7Wedge.SelectedIndex <= 0)
                return;

            // The index is written to the G7STRIP atom first, then the wedge is loaded and the old
            // values are cleared. The name is set last, on the emptied values.
            m_plugInHost.SDKernel.WorkData.SetAtomValue("/WORKDATA/SPECTRODENS/SETTINGS/DEVICE/MEASUREMENT/G7STRIP", m_cbG7Wedge.SelectedIndex);

            LoadWedgeDefinition(m_cbG7Wedge.SelectedItem.ToString());
            ResetValues();
            m_wedgeVals.WedgeName = m_cbG7Wedge.SelectedItem.ToString();
        }

        #endregion G7View

        #region MeidaWedgeChanged

        /// <summary>
        /// Class for wedge change event parameter.
        /// </summary>
        public class G7WedgeChangedEventArgs : EventArgs
        {
            /// <summary>
            /// The new wedge definition.
            /// </summary>
            public readonly G7WedgeDefinition newWedgeDefinition;

            public G7WedgeChangedEventArgs(G7WedgeDefinition mednewWedgeDefinition)
            {
                newWedgeDefinition = mednewWedgeDefinition;
            }
        }

        /// <summary>
        /// Method declaration for MediaWegeChanged Event handler.
        /// </summary>
        /// <param name="sender">sender of the event.</param>
        /// <param name="args">The new wedge definition.</param>
        public delegate void MediaWegeChangedEventHandler(object sender, G7WedgeChangedEventArgs args);

        /// <summary>
        /// The patch wedge changed event for other & tool widgets listening.
        /// </summary>
        public event MediaWegeChangedEventHandler MediaWegeChanged
        {
            add
            {
                // Explicit accessors store the handlers in a private delegate field, which
                // OnMediaWegeChanged invokes.
                MediaWegeChangedEventHandlerDelegate += value;
            }

            remove
            {
                MediaWegeChangedEventHandlerDelegate -= value;
            }
        }

        private MediaWegeChangedEventHandler MediaWegeChangedEventHandlerDelegate;

        /// <summary>
        /// Raises the MediaWegeChanged event.
        /// </summary>
        /// <param name="e">The new wedge definition.</param>
        protected virtual void OnMediaWegeChanged(G7WedgeChangedEventArgs e)
        {
            // With no subscribers, raising the event does nothing.
            if (MediaWegeChangedEventHandlerDelegate != null)
            {
                MediaWegeChangedEventHandlerDelegate(this, e);
            }
        }
        #endregion MidWedgeChanged Definition

        private void G7View_Load(object sender, EventArgs e)
        {
            // DPI scale from the stored properties, parsed with the current culture.
            m_scale = double.Parse(PropertyHandler.GetProperty("DPIScale", "1"));
            InitForm();
            FillForm();

            // The coefficients from InitForm reach the wedge control before any measurement
            // arrives.
            m_G7Wedge.dE2000Coefficients = m_2000Coefficients;
            // Seeds the 15 reference entries that setPatchLabRefs requires. Add throws on a key
            // that is already present, so this must run only once.
            initPatchRefsDict();
        }

        private void initPatchRefsDict()
        {
            // Fifteen keys in this order. setPatchLabRefs writes cell n into the n-th enumerated
            // key.
            m_patchLabRefs.Add(GrayGuideValues.G7_Patches.BlackReference, new Lab());
            m_patchLabRefs.Add(GrayGuideValues.G7_Patches.Cyan, new Lab());
            m_patchLabRefs.Add(GrayGuideValues.G7_Patches.Magenta, new Lab());
            m_patchLabRefs.Add(GrayGuideValues.G7_Patches.Yellow, new Lab());
            m_patchLabRefs.Add(GrayGuideValues.G7_Patches.Red, new Lab());
            m_patchLabRefs.Add(GrayGuideValues.G7_Patches.Green, new Lab());
            m_patchLabRefs.Add(GrayGuideValues.G7_Patches.Blue, new Lab());
            m_patchLabRefs.Add(GrayGuideValues.G7_Patches.White, new Lab());
            m_patchLabRefs.Add(GrayGuideValues.G7_Patches.Black, new Lab());
            m_patchLabRefs.Add(GrayGuideValues.G7_Patches.CloseToLight, new Lab());
            m_patchLabRefs.Add(GrayGuideValues.G7_Patches.CloseToMid, new Lab());
            m_patchLabRefs.Add(GrayGuideValues.G7_Patches.CloseToDark, new Lab());
            m_patchLabRefs.Add(GrayGuideValues.G7_Patches.RLight, new Lab());
            m_patchLabRefs.Add(GrayGuideValues.G7_Patches.RDark, new Lab());
            m_patchLabRefs.Add(GrayGuideValues.G7_Patches.RMid, new Lab());
        }

        private void btnReset_Click(object sender, EventArgs e)  
        {
            // Clears all measurements and redraws the empty display.
            ResetValues();
        }

        /// <summary>
        /// Setzen der Spaltenbreiten in Tabelle der Ergebnisse
        /// </summary>
        private void m_olvResults_Resize(object sender, EventArgs e)
        {
            // Integer division happens before the cast. With a width of 819, (819 − 10) / 47 = 17,
            // so each of the nine data columns gets 85 pixels and the patch column 30.
            double colWidth = (m_olvResults.Width - 10) / 47;
            // BeginUpdate and EndUpdate bracket the width changes, so the list redraws once.
            m_olvResults.BeginUpdate();
            m_olvResults.Columns[0].Width = 30;

            for(int i = 1; i < 10; i++)
            {
                m_olvResults.Columns[i].Width = (int)(5 * colWidth);
            }
            m_olvResults.EndUpdate();
        }

        private void m_olvResults_MouseClick(object sender, MouseEventArgs e)
        {
            // Only the right button opens the copy menu, placed at the click point in list
            // coordinates.
            if (e.Button == MouseButtons.Right)
            {
                // Display the context menu
                contextmnuTable.Show(m_olvResults, new Point(e.X, e.Y));
            }
        }

        private void CopySelectedRowsToClipboard(object sender, EventArgs e)
        {
            // With nothing selected, nothing is copied.
            if (m_olvResults.SelectedObjects.Count == 0)
                return;

            try
            {
                StringBuilder clip = new StringBuilder();

                // SelectedObjects is cast to ArrayList. Each selected row is copied as one line
                // of its cell texts, separated by tabs.
                ArrayList selectedList = (ArrayList)m_olvResults.SelectedObjects;
                foreach (G7ResultEntry res in selectedList)
                {
                    // Column order matches the list: ΔE, then wΔC, then wΔL.
                    clip.AppendLine(string.Join("\t", res.FieldNo, res.TargetL, res.Targeta, res.Targetb, res.ValueL, res.Valuea, res.Valueb, res.deltaE, res.deltaC, res.deltaL));
                }
                // Trim drops the line break that the last AppendLine left at the end.
                Clipboard.SetText(clip.ToString().Trim());
            }
            catch (System.Runtime.InteropServices.ExternalException)
            {
                // ExternalException is raised when the clipboard cannot be accessed, and the user
                // is asked to try again.
                MessageBox.Show("The Clipboard could not be accessed. Please try again.");
            }
        }

        private void m_olvResults_FormatCell(object sender, FormatCellEventArgs e)
        {
            // Rows without a model object are left unformatted.
            if (e.ListView.GetModelObject(e.DisplayIndex) == null)
                return;

            // The patch column uses the patch's sRGB colour as its background. The ΔE, wΔL and wΔC
            // cells turn red when their out-of-tolerance flag is set.
            if (e.ColumnIndex == colPatch.Index)
                e.SubItem.BackColor = (e.ListView.GetModelObject(e.DisplayIndex) as G7ResultEntry).PatchColor;

            if ((e.ListView.GetModelObject(e.DisplayIndex) as G7ResultEntry).DEOut)
                e.Item.SubItems[colDeltaE.Index].BackColor = System.Drawing.Color.Red;

            if ((e.ListView.GetModelObject(e.DisplayIndex) as G7ResultEntry).DLOut)
                e.Item.SubItems[colDeltaL.Index].BackColor = System.Drawing.Color.Red;

            if ((e.ListView.GetModelObject(e.DisplayIndex) as G7ResultEntry).DCOut)
                e.Item.SubItems[colDeltaC.Index].BackColor = System.Drawing.Color.Red;

        }

        private void m_btnSaveMeasurement_Click(object sender, EventArgs e)
        {
            // The translated filter replaces the one set at construction and in OnLanguageChanged.
            m_saveFileDialog.Filter = m_plugInHost.Translator.Translate("/g7/g7filefilter");  // "G7 measurement values (*.g7)|*.g7";

            // The last used folder is stored under the key "g7wedge", which loading shares.
            m_saveFileDialog.InitialDirectory = DialogHelper.GetInitialPath("g7wedge");

            if(m_tbJob.Text != "")
            {
                // The job name becomes the suggested file name.
                m_saveFileDialog.FileName = m_tbJob.Text;
            }

            if (DialogResult.OK == m_saveFileDialog.ShowDialog())
            {
                // set default path
                DialogHelper.SetInitialPath(m_saveFileDialog.FileName, "g7wedge");
                // Saves the Lab values together with conditions, patch types, G7 evaluation and
                // paper type, so loading can restore the display without a device.
                m_wedgeVals.SaveToFile(m_saveFileDialog.FileName, m_illuminant, m_observer, m_measCondition, m_measuredPatchTypeDict, m_G7Values, m_cbPaperType.Text, null, -1);
            }
        }

        private void m_btnLoadMeasurement_Click(object sender, EventArgs e)
        {
            m_openFileDialog.Filter = m_plugInHost.Translator.Translate("/g7/g7filefilter");  // "G7 measurement values (*.g7)|*.g7";
            m_openFileDialog.FilterIndex = 0;

            m_openFileDialog.InitialDirectory = DialogHelper.GetInitialPath("g7wedge");

            if (DialogResult.OK == m_openFileDialog.ShowDialog())
            {
                Cursor = Cursors.WaitCursor;

                // set default path
                DialogHelper.SetInitialPath(m_openFileDialog.FileName, "g7wedge");

                // Clears the current values before the file is read into m_wedgeVals.
                ResetValues();

                m_wedgeVals.LoadFromFile(m_openFileDialog.FileName);

                // The clone is taken before the paper-type atom and the strip selection are set.
                // Their handlers can call ResetValues, which clears m_wedgeVals.LabTable, so the
                // data displayed afterwards comes from tmp.
                G7WedgeValues tmp = m_wedgeVals.Clone();

                if(tmp.PaperType != null)
                {
                    m_plugInHost.SDKernel.WorkData.SetAtomValue("/WORKDATA/SPECTRODENS/SETTINGS/DEVICE/MEASUREMENT/G7PAPERTYPE", tmp.PaperType);
                }

                m_tbJob.Text = System.IO.Path.GetFileNameWithoutExtension(m_openFileDialog.FileName);
                m_cbG7Wedge.SelectedItem = m_wedgeVals.WedgeName;
                // m_wedgeVals, the G7 arrays and the patch type dictionary all switch to the
                // loaded clone, which keeps them consistent for display and for a later save.
                m_wedgeVals = tmp;
                m_G7Values = tmp.G7Values;
                m_measuredPatchTypeDict = m_wedgeVals.MeasuredPatchTypeDict;
                // The wedge control receives the loaded Lab table directly.
                m_G7Wedge.Values.LabTable = m_wedgeVals.LabTable;

                displayGrayGuideData();

                // A loaded file counts as a complete set, so save and print are enabled without
                // the cursor check in AddLabValues.
                m_btnPrintReport.Enabled = true;
                m_btnSaveMeasurement.Enabled = true;

                Cursor = Cursors.Default;
            }
        }

        private void m_cbPaperType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Writes the selection to the atom, then requests the tolerances through TECHSync and
            // uses the returned list, so the redisplay uses the tolerances for the new paper type.
            m_plugInHost.SDKernel.WorkData.SetAtomValue("/WORKDATA/SPECTRODENS/SETTINGS/DEVICE/MEASUREMENT/G7PAPERTYPE", (string)m_cbPaperType.SelectedItem);

            m_G7Tolerances = (List<float>)m_plugInHost.SDKernel.WorkData.TECHSync.RequestObject(m_plugInHost.SDKernel.WorkData.GetAtom("/WORKDATA/SPECTRODENS/SETTINGS/DEVICE/MEASUREMENT/G7TOLERANCES") as IDataAtomScalar);
            displayGrayGuideData();
        }

        private void m_btnPrintReport_Click(object sender, EventArgs e)
        {
            PrintReport();
        }

        #region Public methods

        /// <summary>
        /// Reset all values in the current wedge object and the display.
        /// </summary>
        void ResetValues()
        {
            // Clears the values and moves the cursor back to the first position, so the next
            // measurement is stored under the first key.
            m_wedgeVals.LabTable.Clear();
            m_wedgeDefinition.CursorReset();

            m_G7Wedge.Values = m_wedgeVals;
            m_G7Wedge.WedgeDefinition = m_wedgeDefinition;
            // Clears the G7 arrays. The redisplay then empties the list and the report table,
            // since no Lab values are left.
            m_G7Values.Clear();

            displayGrayGuideData();

            m_btnSaveMeasurement.Enabled = false;
            m_btnPrintReport.Enabled = false;
        }

        #endregion

        #region Printing

        /// <summary>
        /// Print out report
        /// </summary>
        public void PrintReport()
        {
            // Row cursor reset, so DefineFields starts at the first report row.
            LLPrintCounter = 0;
            combit.ListLabel10.ListLabel LL = new combit.ListLabel10.ListLabel();
             
            try
            {
                // Portrait output on the printer chosen in the main printer settings, with
                // ListLabel debug output switched on.
                m_printReport.PrinterSettings.DefaultPageSettings.Landscape = false;
                m_printReport.PrinterSettings.PrinterName = MainPrinterSettings.GetCurrentPrinter().PrinterName;
                LL.Core.LlSetDebug(combit.ListLabel10.LlDebug.Enabled);

                // Nothing is printed when that printer is not valid.
                if (m_printReport.PrinterSettings.IsValid)
                {
                    // Printer defaults and preview files go to two nested folders under the user's
                    // Documents folder, created when missing.
                    string PrefPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                    PrefPath = System.IO.Path.Combine(PrefPath, "Sample Metrology");

                    if (!System.IO.Directory.Exists(PrefPath))
                    { System.IO.Directory.CreateDirectory(PrefPath); }

                    PrefPath = System.IO.Path.Combine(PrefPath, "Sample Metrology SpectroConnect");

                    if (!System.IO.Directory.Exists(PrefPath))
                    { System.IO.Directory.CreateDirectory(PrefPath); }

                    // Set printer-specific default directory:
                    LL.Core.LlSetPrinterDefaultsDir(PrefPath);
                    // Set direct preview export directory:
                    LL.Core.LlPreviewSetTempPath(PrefPath);

                    // Add event handlers for report preparation:
                    LL.DefineFields += new combit.ListLabel10.DefineFieldsHandler(this.llReport_DefineFields);
                    // DefineFields and DefineVariables supply the rows and values while ListLabel
                    // runs the project.
                    LL.DefineVariables += new combit.ListLabel10.DefineVariablesHandler(this.llReport_DefineVariables);

                    LL.LicensingInfo = "YOUR_LICENSING_INFO";

                    string layoutFile = Application.StartupPath + "\\MediaWedge\\g7report.lsp";

                    // Stores the chosen printer in the .lsp printer file that belongs to the
                    // layout.
                    LL.Core.LlSetPrinterInPrinterFile(combit.ListLabel10.LlProject.List, layoutFile, (combit.ListLabel10.LlPrinterIndex)(-1), m_printReport.PrinterSettings.PrinterName);

                    // Define report file for the project:
                    try
                    {
                        // Runs the list project from the .lst file. An exception logs the
                        // ListLabel expression error to the console and ends the print job; any
                        // other failure is swallowed by the outer catch.
                        LL.Print(combit.ListLabel10.LlProject.List, getReportFileName(), false, combit.ListLabel10.LlPrintMode.Normal, combit.ListLabel10.LlBoxType.EmptyWait, "", false, "");
                    }
                    catch (Exception)
                    {
                        Console.WriteLine(LL.Core.LlExprError());
                        LL.Core.LlPrintEnd();
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Report template
        /// </summary>
        /// <returns></returns>
        private string getReportFileName()
        {
            // Project path in the startup folder's MediaWedge directory, next to the .lsp printer
            // file.
            return Application.StartupPath + "\\MediaWedge\\g7report.lst";
        }

        /// <summary>
        /// Provide Report variables/elements
        /// </summary>
        private void llReport_DefineVariables(object sender, combit.ListLabel10.DefineElementsEventArgs e)
        {
            // The sender is the ListLabel instance that raised the event.
            combit.ListLabel10.ListLabel llReport = (combit.ListLabel10.ListLabel)sender;

            // Variables copy what the readouts show: text values as displayed (one decimal place
            // or ---), and in-tolerance flags from a green label background or a "Pass" Tag.
            llReport.Variables.Add("MaxDeCMY", this.lblG7CMY.Text, combit.ListLabel10.LlFieldType.Text);
            llReport.Variables.Add("TolMaxDeCMY", this.lblG7CMYTol.Text, combit.ListLabel10.LlFieldType.Text);
            llReport.Variables.Add("InTolMaxDeCMY", lblG7CMY.BackColor == Color.Green);
            llReport.Variables.Add("InTolCyan", (string)this.m_pbCyan.Tag  == "Pass");
            llReport.Variables.Add("InTolMagenta", (string)this.m_pbMagenta.Tag == "Pass");
            llReport.Variables.Add("InTolYellow", (string)this.m_pbYellow.Tag == "Pass");
            
            llReport.Variables.Add("MaxDeRGB", this.lblG7RGB.Text, combit.ListLabel10.LlFieldType.Text);
            llReport.Variables.Add("TolMaxDeRGB", this.lblG7RGBTol.Text, combit.ListLabel10.LlFieldType.Text);
            llReport.Variables.Add("InTolMaxDeRGB", lblG7RGB.BackColor == Color.Green);
            llReport.Variables.Add("InTolRed", (string)this.m_pbRed.Tag == "Pass");
            llReport.Variables.Add("InTolGreen", (string)this.m_pbGreen.Tag == "Pass");
            llReport.Variables.Add("InTolBlue", (string)this.m_pbBlue.Tag == "Pass");

            llReport.Variables.Add("DeBlack", this.lblG7Black.Text, combit.ListLabel10.LlFieldType.Text);
            llReport.Variables.Add("TolBlack", this.lblG7BlackTol.Text, combit.ListLabel10.LlFieldType.Text);
            llReport.Variables.Add("InTolBlack", (string)this.m_pbBlack.Tag == "Pass");

            llReport.Variables.Add("DeWhite", this.lblG7White.Text, combit.ListLabel10.LlFieldType.Text);
            llReport.Variables.Add("TolWhite", this.lblG7WhiteTol.Text, combit.ListLabel10.LlFieldType.Text);
            llReport.Variables.Add("InTolWhite", (string)this.m_pbWhite.Tag == "Pass");

            llReport.Variables.Add("wdLCMYAvg", this.lblG7LCMYAvg.Text, combit.ListLabel10.LlFieldType.Text);
            llReport.Variables.Add("TolwdLCMYAvg", this.lblG7LCMYTolAvg.Text, combit.ListLabel10.LlFieldType.Text);
            llReport.Variables.Add("wdLCMYMax", this.lblG7LCMYMax.Text, combit.ListLabel10.LlFieldType.Text);
            llReport.Variables.Add("TolwdLCMYMax", this.lblG7LCMYTolMax.Text, combit.ListLabel10.LlFieldType.Text);
            llReport.Variables.Add("InTolwdLCMYAvg", this.lblG7LCMYAvg.BackColor == Color.Green);
            llReport.Variables.Add("InTolwdLCMYMax", this.lblG7LCMYMax.BackColor == Color.Green);
            // Dark, mid and light map to the Low, Mid and High icons.
            llReport.Variables.Add("InTolwdLCMYDark", (string)this.m_pbLCMYLow.Tag == "Pass");
            llReport.Variables.Add("InTolwdLCMYMid", (string)this.m_pbLCMYMid.Tag == "Pass");
            llReport.Variables.Add("InTolwdLCMYLight", (string)this.m_pbLCMYHigh.Tag == "Pass");

            llReport.Variables.Add("wdHCMYAvg", this.lblG7HCMYAvg.Text, combit.ListLabel10.LlFieldType.Text);
            llReport.Variables.Add("TolwdHCMYAvg", this.lblG7HCMYTolAvg.Text, combit.ListLabel10.LlFieldType.Text);
            llReport.Variables.Add("wdHCMYMax", this.lblG7HCMYMax.Text, combit.ListLabel10.LlFieldType.Text);
            llReport.Variables.Add("TolwdHCMYMax", this.lblG7HCMYTolMax.Text, combit.ListLabel10.LlFieldType.Text);
            llReport.Variables.Add("InTolwdHCMYAvg", this.lblG7HCMYAvg.BackColor == Color.Green);
            llReport.Variables.Add("InTolwdHCMYMax", this.lblG7HCMYMax.BackColor == Color.Green);
            llReport.Variables.Add("InTolwdHCMYDark", (string)this.m_pbCCMYLow.Tag == "Pass");
            llReport.Variables.Add("InTolwdHCMYMid", (string)this.m_pbCCMYMid.Tag == "Pass");
            llReport.Variables.Add("InTolwdHCMYLight", (string)this.m_pbCCMYHigh.Tag == "Pass");

            llReport.Variables.Add("wdLKAvg", this.lblG7LKAvg.Text, combit.ListLabel10.LlFieldType.Text);
            llReport.Variables.Add("TolwdLKAvg", this.lblG7LKTolAvg.Text, combit.ListLabel10.LlFieldType.Text);
            llReport.Variables.Add("wdLKMax", this.lblG7LKMax.Text, combit.ListLabel10.LlFieldType.Text);
            llReport.Variables.Add("TolwdLKMax", this.lblG7LKTolMax.Text, combit.ListLabel10.LlFieldType.Text);
            llReport.Variables.Add("InTolwdLKAvg", this.lblG7LKAvg.BackColor == Color.Green);
            llReport.Variables.Add("InTolwdLKMax", this.lblG7LKMax.BackColor == Color.Green);
            llReport.Variables.Add("InTolwdLKDark", (string)this.m_pbLKLow.Tag == "Pass");
            llReport.Variables.Add("InTolwdLKMid", (string)this.m_pbLKMid.Tag == "Pass");
            llReport.Variables.Add("InTolwdLKLight", (string)this.m_pbLKHigh.Tag == "Pass");
                        
            string job = this.m_tbJob.Text.Trim();
            // An empty job, date or remarks field is printed as "--".
            job = job == "" ? "--" : job;
            llReport.Variables.Add("Job", job, combit.ListLabel10.LlFieldType.Text);

            string date = this.m_tbDate.Text.Trim();
            date = date == "" ? "--" : date;

            llReport.Variables.Add("Date", date, combit.ListLabel10.LlFieldType.Text);

            string remarks = this.m_txtRemarks.Text.Trim();
            remarks = remarks == "" ? "--" : remarks;
            llReport.Variables.Add("Remarks", remarks);

            // Paper type and colour bar are the selected items, and null when nothing is selected.
            llReport.Variables.Add("PaperType", (string)this.m_cbPaperType.SelectedItem);
            llReport.Variables.Add("ColorBarType", (string)this.m_cbG7Wedge.SelectedItem);

            Bitmap logoImg = MainPrinterSettings.GetCustomLogo();
            if (logoImg != null)
            {
                // The logo variable exists only when a custom logo is configured.
                llReport.Variables.Add("CustomLogo", logoImg);
            }
        }

        /// <summary>
        /// Provide Report fields and detail data
        /// </summary>
        private void llReport_DefineFields(object sender, combit.ListLabel10.DefineElementsEventArgs e)
        {
            // Feeds one report row per call from the "Lab" table, using LLPrintCounter as the
            // cursor.
            combit.ListLabel10.ListLabel llReport = (combit.ListLabel10.ListLabel)sender;
            DataSet data = this.m_dsReportListData;
            // In design mode, row LLPrintCounter (normally 0) serves as the sample record, so the
            // table needs at least one row.
            if (e.IsDesignMode)
                // In the label designer, or layout preview, we just need one data record to represent our structure
                llReport.Fields.AddFromDataRecord("Lab", data.Tables["Lab"].Rows[LLPrintCounter]);
            else
            {
                // In printing mode, we indicate layout progress:
                if (LLPrintCounter < data.Tables["Lab"].Rows.Count)
                {
                    // Each print-mode call adds the next row and reports progress: with 5 rows,
                    // the third call gives 100 × 3 / 5 = 60 percent.
                    llReport.Fields.AddFromDataRecord("Lab", data.Tables["Lab"].Rows[LLPrintCounter]);
                    LLPrintCounter++;
                    e.ProgressPercent = (100 * LLPrintCounter) / data.Tables["Lab"].Rows.Count;
                }
                // Last record?
                if (LLPrintCounter == data.Tables["Lab"].Rows.Count)
                {
                    // Reaching the row count marks the last record and rewinds the counter. With
                    // an empty table this happens on the first call.
                    e.IsLastRecord = true;
                    LLPrintCounter = 0;
                }
            }
        }
        #endregion
    }
}
