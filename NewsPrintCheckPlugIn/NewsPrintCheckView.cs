/*
 * Hosts a newsprint measurement view as a plug-in: the host calls Init to register it, Open to
 * attach it as translation user and as observer of four work-data atoms, and then sets Activate to
 * show or hide it. Activate holds the view back while the host has not enabled it, showing a
 * disabled-module form and starting one background trial check, and otherwise ensures device
 * settings and loads the colour bar. Measurements arrive either through IObserver.Update, which
 * moves to the UI thread and dispatches on the atom key in InvokeUpdate, or through the device
 * manager's spot-measurement list events, and both paths feed addMeasurement. The plug-in host and
 * plug-in info are static fields, so every instance of the view shares them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinTabControl;
using Zalterix.ColorLibrary;
using Zalterix.DeviceService;
using Zalterix.SpectroConnect;
using Zalterix.SpectroConnect.Interfaces;
using Zalterix.SpectroDens.ColorLibrary;
using static Zalterix.TKDongle3;
using SDPlugInHelpers;

namespace NewsPrintCheckPlugIn
{
    /// <summary>
    /// NewsPrint Check Plug-In View 
    /// </summary>
    public partial class NewsPrintCheckView : UserControl, IView, IPlugIn, IObserver, ITranslationUser
    {
        /// <summary>
        /// Static, so every instance shares the host from the most recent Init call; translation,
        /// work-data reads and the trial check all go through it.
        /// </summary>
        private static IPlugInHost m_plugInHost;
        private bool m_connected;
        private bool m_syncActive;
        private bool m_updateInProgress;
        private bool m_isAdvancedDevice;
        private bool m_isBasicDevice;
        /// <summary>
        /// Set by CheckProtection from the matching dongle's expiration check and handed to
        /// DisabledModuleForm.Display by the Activate setter.
        /// </summary>
        private bool m_dongleExpired;
        private PrintNewsPrintCheckReport m_printReport;
        /// <summary>
        /// Set to true only by checkTrial when trial days remain; while true, the Activate setter
        /// skips the disabled-module gate even though the host is not enabled.
        /// </summary>
        private bool m_trialActive;
        /// <summary>
        /// Makes the Activate setter start at most one trial check per selected device;
        /// deviceManager_PropertyChanged clears it together with m_trialActive when the device
        /// changes.
        /// </summary>
        private bool m_trialChecked;
        private DeviceManager               m_deviceManager;

        /// <summary>
        /// The atom that raised the current Update; InvokeUpdate casts it to IDataAtomBase and
        /// switches on its key.
        /// </summary>
        private ISubject m_LastUpdateSender = null;
        /// <summary>
        /// Static like m_plugInHost, so PlugInHost reads and writes the same object for every
        /// instance.
        /// </summary>
        private static IPlugInInfo m_plugInInfo;

        /// <summary>
        /// Keeps a second background checkTrial from starting while one is still running;
        /// checkTrial clears it when it finishes.
        /// </summary>
        private bool m_checkTrialPendig;

        // controls
        private PictureBox m_picIcon;
        private ColorbarCtrl m_colorbarCtrl;
        private Button m_btnPrint;
        private Button m_btnSaveMeasurement;
        private Button m_btnLoadMeasurement;
        private Button m_btnNewMeasurement;
        private UltraTabControl m_tabMain;
        private UltraTabSharedControlsPage m_pageShared;
        private UltraTabPageControl m_tabDetails;
        private UltraTabPageControl m_tabReport;
        private UltraTabPageControl m_tabGraphics;
        private Label m_lblPatches;
        private ListView m_lvGrayBalance;
        private ColumnHeader colGrayPatch;
        private ColumnHeader colGrayL;
        private ColumnHeader colGraya;
        private ColumnHeader colGrayb;
        private ColumnHeader colGrayDE;
        private ListView m_lvPatches;
        private ColumnHeader colInk;
        private ColumnHeader colValLSolid;
        private ColumnHeader colValaSolid;
        private ColumnHeader colValbSolid;
        private ColumnHeader colC;
        private ColumnHeader colM;
        private ColumnHeader colY;
        private ColumnHeader colK;
        private Label m_lblGreyBalance;
        private ListView m_lvColorConformity;
        private ColumnHeader colConformityInk;
        private ColumnHeader colConformityL;
        private ColumnHeader colConformitya;
        private ColumnHeader colConformityb;
        private ColumnHeader colConformityDE;
        private ColumnHeader colConformityDC;
        private ColumnHeader colConformityDH;
        private Label m_lblSpread;
        private Label m_lblColorConformity;
        private ListView m_lvDotGainSpread;
        private ColumnHeader colSpreadInk;
        private ColumnHeader colSpreadMidtone;
        private ColumnHeader colSpreadDotGain40;
        private ColumnHeader colSpreadDotGain70;
        private UltraChart m_chrtDotGain;
        private UltraChart m_chrtGreyBalance;
        private UltraChart m_chrtColorConformity;
        private LabCircle m_labCircle;
        private ComboBox m_cbCategory;
        private Label m_lblCategory;
        private TableLayoutPanel m_tlpScoring;
        private Label m_lblMaxScore;
        private Label m_lblScoringCategory;
        private Label m_lblScoreTVI40Val;
        private Label m_lblTVI40Score;
        private Label m_lblPaperScore;
        private Label m_lblScore;
        private Label m_lblScorePaperVal;
        private Label m_lblTVI40MaxScore;
        private Label m_lblPaperMaxScore;
        private Label m_lblScoreTVI70Val;
        private Label m_lblTVI70MaxScore;
        private Label m_lblTVI70Score;
        private Label m_lblGreyBalanceMaxScore;
        private Label m_lblGreyBalanceScore;
        private Label m_lblOverallMaxScore;
        private Label m_lblScoreOverallVal;
        private Label m_lblOverall;
        private Label m_lblScoreGreyBalanceVal;
        private PrintDocument m_PrintReportDocument;
        private PictureBox m_picLogo;
        private Label m_lblSpreadMaxScore;
        private Label m_lblScoreSpread;
        private Label m_lblSpreadScore;
        private SaveFileDialog m_saveFileDialog;
        private OpenFileDialog m_openFileDialog;
        private IContainer components = null;

        // patch data of current test form
        private List<Measurement> m_measurements = new List<Measurement>();

        //Referece Data
        private Dictionary<int, List<Lab>>              m_solidsReferences = new Dictionary<int, List<Lab>>();
        /// <summary>
        /// Keyed by the same indexes 0 to 2 as m_solidsReferences; setReferenceData gives this
        /// table and m_tviRefs70 equal values for each key.
        /// </summary>
        private Dictionary<int, double>                 m_tviRefs40 = new Dictionary<int, double>();
        private Dictionary<int, double>                 m_tviRefs70 = new Dictionary<int, double>();

        //columns
        private Dictionary<string, double> m_tv40 = new Dictionary<string, double>();
        /// <summary>
        /// Keyed by string, unlike the integer-keyed reference tables above.
        /// </summary>
        private Dictionary<string, double> m_tv70 = new Dictionary<string, double>();

        private Dictionary<string, double> m_scoringResults = new Dictionary<string, double>();
        
        /// <summary>
        /// Stays 1.0 until the Load handler reads the DPIScale property; only a value above 1.0
        /// changes the chart fonts.
        /// </summary>
        private double m_scale = 1.0;

        #region IView Members

        public NewsPrintCheckView()
        {
            // Runs first so every control field exists before the colour bar and event wiring
            // below use them.
            InitializeComponent();
            m_colorbarCtrl.SetPatchTable(null);
            // Must run once per instance, because Dictionary.Add throws an ArgumentException when
            // a key such as 0 is already present.
            setReferenceData();
            
            // The device manager is obtained through a static accessor, so the list and property
            // events below are subscribed on an object that outlives this view.
            m_deviceManager = DeviceManager.getInstance();

            m_deviceManager.SpectroJet.ScanMeasurements.ListChanged += ScanMeasurements_ListChanged;            
            m_deviceManager.SpectroJet.SpotMeasurements.ListChanged += SpotMeasurements_ListChanged;
        
            m_deviceManager.PropertyChanged += deviceManager_PropertyChanged;            
        }
        /// <summary>
        /// A change of the selected device clears both trial flags, so the next activation of a
        /// disabled plug-in runs the trial check again for the new device.
        /// </summary>
        void deviceManager_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "SelectedDevice")
            {
                m_trialActive = false;
                m_trialChecked = false;
            }
        }

        private string m_viewDescription = "NewsPrint Check";
        /// <summary>
        /// IView.ViewName implementation
        /// </summary>
        public string ViewName
        {
            get
            {
                // Returns the runtime type's full name, namespace included, so a derived view
                // would report its own type name.
                return this.GetType().ToString();
            }
        }

        /// <summary>
        /// IView.ViewDescription implementation
        /// </summary>
        public string ViewDescription
        {
            get
            {
                return m_viewDescription;
            }
            set
            {
                m_viewDescription = value;
            }
        }

        private bool m_ActivePlugIn = false;
        /// <summary>
        /// IView.Activate implementation
        /// </summary>
        public bool Activate
        {
            get
            {
                return m_ActivePlugIn;
            }
            // Input is accepted only after this setter stores value in m_ActivePlugIn, which the
            // gate below can skip.
            set
            {
                // Visibility changes before the gate so the control is shown or hidden even when
                // the setter returns early; m_ActivePlugIn then keeps its previous value.
                Visible = value;
                // Must run before the gate, because m_isBasicDevice decides both whether a trial
                // check starts and which trialEval is passed on.
                readDeviceType();

                if (!PlugInHost.Enabled && Visible)
                {
                    if (m_trialActive == false)
                    {
                        if (!m_trialChecked        // do not start trial check, when re-entering. This only takes place, when user has tested it is denied.
                            && !m_isBasicDevice)        // just check trial when no Basic device, no idea, why
                        {
                            m_trialChecked = true;
                            if (m_checkTrialPendig == false)
                            {
                                m_checkTrialPendig = true;
                                // Runs on a pool thread so the UI is not blocked while the trial
                                // is queried; checkTrial moves back to the UI thread before
                                // touching controls.
                                Task.Run(() =>
                                {
                                    checkTrial();
                                });
                            }
                        }

                        // Passed on as 1 for a basic device and -1 for any other device.
                        int trialEval = -1;
                        if (m_isBasicDevice)
                        {
                            trialEval = 1;
                        }
                        
                        Zalterix.SpectroConnect.DisabledModuleForm.Display(this, m_plugInHost, m_dongleExpired, PlugInHost.Enabled, trialEval);
                        // Returning here skips the device check and leaves m_ActivePlugIn
                        // unchanged, so InvokeUpdate and the spot-measurement handler keep
                        // ignoring input until the plug-in is enabled or a trial is active.
                        return;
                    }
                }

                if(Visible)
                {
                    // setDeviceProperties is called only when checkDeviceSettings reports false,
                    // and only while the view is visible.
                    if (checkDeviceSettings() == false)
                    {
                        setDeviceProperties();
                    }
                }

                m_ActivePlugIn = value;

                if (m_ActivePlugIn)
                {
                    // Called on every activation; deactivation only clears the flag and leaves
                    // loaded data in place.
                    loadColorBar();
                }
            }
        }

        /// <summary>
        /// IView.Icon implementation
        /// </summary>
        public Image Icon
        {
            get
            {
                return m_picIcon.Image;
            }
        }

        /// <summary>
        /// IView.PlugInHost implementation
        /// </summary>
        public IPlugInInfo PlugInHost
        {
            get
            {
                return m_plugInInfo;
            }
            set
            {
                m_plugInInfo = value;
            }
        }

        #endregion

        /// <summary>
        /// IPlugIn.Init implementation
        /// </summary>
        /// <param name="plugInHost">IPlugInHost instance</param>
        void IPlugIn.Init(IPlugInHost plugInHost)
        {
            m_plugInHost = plugInHost;
            // Registers this instance, not the type, under the service name; the view handler gets
            // only the type.
            m_plugInHost.ServiceHost.RegisterService("ISOReportViewer:ISOReportView", this);
           
            IViewHandler viewHandler = (IViewHandler)m_plugInHost.ServiceHost.FindServiceByName("ViewHandler");
            viewHandler.RegisterView(typeof(NewsPrintCheckView));
        }

        /// <summary>
        /// IPlugIn.DeInit implementation
        /// </summary>
        void IPlugIn.DeInit()
        {
        }

        public List<String> SupportedDevices
        {
            get
            {
                // Builds a new two-item list on each call, so callers can change it without
                // affecting later calls.
                return new List<string> { "SD", "SJ" };
            }
        }

        /// <summary>
        /// IPlugIn.IsProtected implementation
        /// </summary>
        /// <returns>true if dongle protection is available</returns>
        public bool IsProtected()
        {
            // Always true; whether protection passes is decided by CheckProtection.
            return true;
        }

        /// <summary>
        /// IPlugIn.CheckProtection implementation
        /// </summary>
        /// <returns>true if plugin is not protected or dongle protection is successfull</returns>
        public bool CheckProtection()
        {
            // Scans the connected secure dongles and returns true at the first matching, unexpired
            // dongle that has the module enabled; no dongles gives false at once.
            uint iNumberOfDevices = SecureDonglesConnected();
            if (iNumberOfDevices == 0U)
            {   // no protected module available
                return false;
            }
            else
            {
                // Dongle indexes start at 1; with two dongles the loop asks for indexes 1 and 2.
                for (ushort i = 1; i <= iNumberOfDevices; i++)
                {
                    uint uiDongleID = DongleID(i);
                    if (IsSpectroConnectDongle(uiDongleID))    // determine if found device is a SpectroConnect dongle
                    {
                        object o = CheckExpirationDate(uiDongleID, "SpectroConnect");
                        // A string result counts as expired and ends the whole search with false,
                        // even when a later dongle might qualify.
                        if (o is string)
                        {
                            m_dongleExpired = true;
                            return false;
                        }
                        m_dongleExpired = false;
                        // An unexpired matching dongle without the module does not end the search;
                        // the loop goes on to the next dongle and returns false after the last
                        // one.
                        if (EnabledModules(uiDongleID)[14])        // module should be activated
                        {
                            return true;     // plugin requires module 14
                        }
                    }
                }
                return false;
            }
        }


        /// <summary>
        /// Queries the trial state and either unlocks the view or tells the user the trial has
        /// expired; the returned span counts days remaining when positive and days since expiry
        /// when negative.
        /// </summary>
        private async void checkTrial()
        {
            TimeSpan trialTimeSpan = await Trial.TrialIsActive("NewsPrint Check", ViewDescription, m_plugInHost.Translator, true);
            // Example: a span of 12.4 days unlocks the view; zero or any negative span falls
            // through to the expiry branch below.
            if (trialTimeSpan.TotalDays > 0.0)
            {
                // Must be set before Activate is assigned below, so the re-entered setter passes
                // its gate instead of showing the disabled-module form again.
                m_trialActive = true;
                // This method runs on a pool thread when started from Activate, so the form and
                // control changes are marshalled to the UI thread here.
                if (InvokeRequired)
                {
                    Invoke(new MethodInvoker(
                        () =>
                        {
                            DisabledModuleForm.CloseForm();
                            this.Activate = true;
                            PlugInHost.Enabled = true;
                        }
                        ));
                }
                else
                {
                    DisabledModuleForm.CloseForm();
                    this.Activate = true;
                    PlugInHost.Enabled = true;
                }

                // With F0 formatting 12.4 days shows as 12 and 12.6 days as 13.
                string msgTxt = m_plugInHost.Translator.Translate("/main/trialremaining") + ": " + trialTimeSpan.TotalDays.ToString("F0") + " " + m_plugInHost.Translator.Translate("/main/days");
                string capt = m_plugInHost.Translator.Translate(ViewDescription);
                // A null owner with DefaultDesktopOnly lets the box open from the pool thread,
                // outside the UI thread.
                MessageBox.Show(null, msgTxt, capt, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);

            }
            else if ((-trialTimeSpan.TotalDays < 6.0) && (trialTimeSpan.TotalSeconds != 0.0))
            {
                // Reached when the trial ended less than six days ago: a span of -3 days gives 3 <
                // 6 and shows this message, -10 days shows nothing, and an exact zero span shows
                // nothing either.
                string msgTxt = m_plugInHost.Translator.Translate("/main/trialexpired");
                string capt = m_plugInHost.Translator.Translate(ViewDescription);
                MessageBox.Show(null, msgTxt, capt, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }
            // Cleared on both paths so the next activation may start a new check.
            m_checkTrialPendig = false;
        }

        /// <summary>
        /// IPlugIn.Close implementation
        /// </summary>
        public void Close()
        {

        }

        /// <summary>
        /// IPlugIn.Open implementation
        /// </summary>
        public void Open()
        {
            // Observers are attached here and not in the constructor, so Update calls begin only
            // after the host calls Open.
            m_plugInHost.Translator.AttachTranslationUser(this);

            ((ISubject)(m_plugInHost.SDKernel.WorkData.GetAtom("/WORKDATA/SPECTRODENS/CONNECTION/TECHSYNC"))).Attach(this);
            ((ISubject)(m_plugInHost.SDKernel.WorkData.GetAtom("/WORKDATA/SPECTRODENS/CURRENT/LASTMEASUREMENT"))).Attach(this);
            ((ISubject)(m_plugInHost.SDKernel.WorkData.GetAtom("/WORKDATA/SPECTRODENS/CURRENT/LASTSCANMEASUREMENT"))).Attach(this);
            ((ISubject)(m_plugInHost.SDKernel.WorkData.GetAtom("/WORKDATA/SPECTRODENS/CONNECTION/ISCONNECTED"))).Attach(this);
        }

        /// <summary>
        /// IObserver.Update implementation
        /// </summary>
        void IObserver.Update(ISubject sender, object valueObject)
        {
            // The sender is kept in a field so that InvokeUpdate can read it; the field is set on
            // the UI thread just before the call, so an Update from another thread cannot
            // overwrite it before that call reads it.
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate { m_LastUpdateSender = sender; InvokeUpdate(); }));
            }
            else
            {
                m_LastUpdateSender = sender;
                InvokeUpdate();
            }
        }

        public void OnLanguageChanged(System.Globalization.CultureInfo language)
        {

            // Rereads each label, tab and chart title from the translator; the percentage suffixes
            // on the dot-gain texts are fixed strings and are not translated.
            this.m_lblCategory.Text = m_plugInHost.Translator.Translate("/newsprintcheck/category");

            this.m_lblPatches.Text = m_plugInHost.Translator.Translate("/newsprintcheck/patchdata");
            this.m_lblColorConformity.Text = m_plugInHost.Translator.Translate("/newsprintcheck/colorconformity");
            this.m_lblSpread.Text = m_plugInHost.Translator.Translate("/newsprintcheck/dotgainspread");
            this.m_lblGreyBalance.Text = m_plugInHost.Translator.Translate("/standards/graybalance");

            this.m_btnNewMeasurement.Text = m_plugInHost.Translator.Translate("/isoreport/newmeasurement");
            this.m_btnPrint.Text = m_plugInHost.Translator.Translate("/isoreport/print");
            this.m_btnLoadMeasurement.Text = m_plugInHost.Translator.Translate("/isoreport/loadmeasurement");
            this.m_btnSaveMeasurement.Text = m_plugInHost.Translator.Translate("/isoreport/savemeasurement");

            m_tabGraphics.Tab.Text = m_plugInHost.Translator.Translate("/standards/reportdgop");
            m_tabDetails.Tab.Text = m_plugInHost.Translator.Translate("/standards/reportdetails");
            m_tabReport.Tab.Text = m_plugInHost.Translator.Translate("/newsprintcheck/evaluationscoring");
            
            //chart texts

            m_chrtDotGain.TitleTop.Text = m_plugInHost.Translator.Translate("/isoreport/dotgain") + " (40%)";
            m_chrtColorConformity.TitleTop.Text = m_plugInHost.Translator.Translate("/newsprintcheck/colorconformity");
            m_chrtGreyBalance.TitleTop.Text = m_plugInHost.Translator.Translate("/standards/graybalance");

            m_lblScoringCategory.Text = m_plugInHost.Translator.Translate("/newsprintcheck/scoringtype");
            m_lblMaxScore.Text = m_plugInHost.Translator.Translate("/newsprintcheck/maxscore");
            m_lblScore.Text = m_plugInHost.Translator.Translate("/newsprintcheck/score");
            m_lblPaperScore.Text = m_plugInHost.Translator.Translate("/isoreport/paper");
            m_lblSpreadScore.Text = m_plugInHost.Translator.Translate("/newsprintcheck/tvispreadcmyk");
            m_lblTVI40Score.Text = m_plugInHost.Translator.Translate("/isoreport/dotgain") + " (40%)";
            m_lblTVI70Score.Text = m_plugInHost.Translator.Translate("/isoreport/dotgain") + " (70%)";
            m_lblGreyBalanceScore.Text = m_plugInHost.Translator.Translate("/standards/graybalance");
            
            m_lblOverall.Text = m_plugInHost.Translator.Translate("/spectrocheck/overallresult");
        }

        public void InvokeUpdate()
        {
            // The cast assumes every observed subject is a data atom, which holds for the four
            // atoms attached in Open.
            IDataAtomBase LastUpdateSender = (IDataAtomBase)m_LastUpdateSender;
            // Upper-casing with a fixed en-US culture makes the key comparison independent of the
            // current UI culture.
            switch (LastUpdateSender.AtomKey.ToUpper(new CultureInfo("en-US", false)))
            {
                // Handled before the activation check so m_connected stays current even while the
                // view is hidden or disabled; a null value leaves the previous state.
                case "/WORKDATA/SPECTRODENS/CONNECTION/ISCONNECTED":
                    if (LastUpdateSender is IDataAtomScalar)
                    {
                        if (((IDataAtomScalar)LastUpdateSender).Value != null)
                        {
                            m_connected = (bool)((IDataAtomScalar)LastUpdateSender).Value;
                        }
                    }
                    break;
                default:
                    break;
            }

            // Every other atom is ignored unless the view is active and the host has enabled the
            // plug-in.
            if (!m_ActivePlugIn || !(PlugInHost.Enabled))
                return;

            // The early return below leaves m_updateInProgress set to true.
            m_updateInProgress = true;
            switch (LastUpdateSender.AtomKey.ToUpper(new CultureInfo("en-US", false)))
            {
                case "/WORKDATA/SPECTRODENS/CONNECTION/TECHSYNC":
                    // The work-data value is read directly instead of from the sender, and the
                    // cast to bool needs a non-null value.
                    bool syncActive = (bool)m_plugInHost.SDKernel.WorkData.GetAtomValue("/WORKDATA/SPECTRODENS/CONNECTION/TECHSYNC");
                    // Acts only on the change from syncing to not syncing: the device settings are
                    // rechecked once at sync end, while any other combination just stores the new
                    // state.
                    if (m_syncActive == true && syncActive == false)
                    {
                        // end sync
                        m_syncActive = false;

                        if (checkDeviceSettings() == false)
                        {
                            setDeviceProperties();
                            return;
                        }
                    }
                    else
                    {
                        m_syncActive = syncActive;
                    }
                    break;
                case "/WORKDATA/SPECTRODENS/CURRENT/LASTMEASUREMENT":
                    if (LastUpdateSender is IDataAtomScalar)
                    {
                        IDataAtomScalar dataAtomMeasurement = (IDataAtomScalar)LastUpdateSender;
                        {
                            // A value of any other type is ignored, so only single Measurement
                            // objects reach addMeasurement on this key.
                            if (dataAtomMeasurement.Value is Measurement)
                            {
                                addMeasurement(dataAtomMeasurement.Value as Measurement);
                            }
                        }
                    }
                    break;
                case "/WORKDATA/SPECTRODENS/CURRENT/LASTSCANMEASUREMENT":
                    if (LastUpdateSender is IDataAtomScalar)
                    {
                        IDataAtomScalar dataAtomMeasurement = (IDataAtomScalar)LastUpdateSender;
                        if (dataAtomMeasurement.Value is List<Measurement>)
                        {
                            // The previous measurements are cleared before the count check, so a
                            // scan with the wrong patch count leaves the view empty.
                            clearMeasurements();
                            List<Measurement> measurements = (List<Measurement>)dataAtomMeasurement.Value;
                            // Paper-white patches are trimmed first so the count compared below
                            // covers colour-bar patches only; example: with 14 colour-bar patches,
                            // 14 trimmed measurements are all added, while 13 show the count
                            // error.
                            MeasurementHelper.TrimPaperWhite(ref measurements);

                            if (measurements.Count == m_colorbarCtrl.PatchCount)
                            {
                                foreach (Measurement measurement in measurements)
                                {
                                    addMeasurement(measurement);
                                }
                            }
                            else
                            {
                                MessageBox.Show(m_plugInHost.Translator.Translate("/standards/colorbarpatchcounterror"));
                            }
                        }
                    }
                    break;
                default:
                    break;
            }
            m_updateInProgress = false;
        }

        private void NewsPrintCheckView_Load(object sender, EventArgs e)
        {
            // Parsed with the current culture; the default of 1 keeps chart fonts unchanged.
            m_scale = double.Parse(PropertyHandler.GetProperty("DPIScale", "1"));

            for (int i = 0; i < m_lvPatches.Columns.Count; i++)
            {
                // Splits the list width evenly, one pixel narrower per column: a 400-pixel list
                // with 4 columns gives 99-pixel columns.
                m_lvPatches.Columns[i].Width = m_lvPatches.Width / m_lvPatches.Columns.Count - 1;
            }
            for (int i = 0; i < m_lvColorConformity.Columns.Count; i++)
            {
                m_lvColorConformity.Columns[i].Width = m_lvColorConformity.Width / m_lvColorConformity.Columns.Count - 1;
            }
            for (int i = 0; i < m_lvDotGainSpread.Columns.Count; i++)
            {
                m_lvDotGainSpread.Columns[i].Width = m_lvDotGainSpread.Width / m_lvDotGainSpread.Columns.Count - 1;
            }
            for (int i = 0; i < m_lvGrayBalance.Columns.Count; i++)
            {
                m_lvGrayBalance.Columns[i].Width = m_lvGrayBalance.Width / m_lvGrayBalance.Columns.Count - 1;
            }


            // Fonts shrink as the scale grows: the size is divided by 1 + 0.2 × scale, so at scale
            // 1.5 a 10-point font becomes about 7.7 points.
            if (m_scale > 1.0)
            {
                // font scaling for charts
                Font grFont;

                grFont = m_chrtDotGain.CompositeChart.ChartAreas[0].Axes[0].Labels.Font;
                m_chrtDotGain.CompositeChart.ChartAreas[0].Axes[0].Labels.Font = new System.Drawing.Font(grFont.FontFamily, grFont.Size / (float)(1.0 + 0.2 * m_scale));
                grFont = m_chrtDotGain.CompositeChart.ChartAreas[0].Axes[1].Labels.Font;
                m_chrtDotGain.CompositeChart.ChartAreas[0].Axes[1].Labels.Font = new System.Drawing.Font(grFont.FontFamily, grFont.Size / (float)(1.0 + 0.2 * m_scale));
                grFont = m_chrtDotGain.TitleTop.Font;
                m_chrtDotGain.TitleTop.Font = new System.Drawing.Font(grFont.FontFamily, grFont.Size / (float)(1.0 + 0.2 * m_scale));

                grFont = m_chrtColorConformity.CompositeChart.ChartAreas[0].Axes[0].Labels.Font;
                m_chrtColorConformity.CompositeChart.ChartAreas[0].Axes[0].Labels.Font = new System.Drawing.Font(grFont.FontFamily, grFont.Size / (float)(1.0 + 0.2 * m_scale));
                grFont = m_chrtColorConformity.CompositeChart.ChartAreas[0].Axes[1].Labels.Font;
                m_chrtColorConformity.CompositeChart.ChartAreas[0].Axes[1].Labels.Font = new System.Drawing.Font(grFont.FontFamily, grFont.Size / (float)(1.0 + 0.2 * m_scale));
                grFont = m_chrtColorConformity.TitleTop.Font;
                m_chrtColorConformity.TitleTop.Font = new System.Drawing.Font(grFont.FontFamily, grFont.Size / (float)(1.0 + 0.2 * m_scale));

                grFont = m_chrtGreyBalance.CompositeChart.ChartAreas[0].Axes[0].Labels.Font;
                m_chrtGreyBalance.CompositeChart.ChartAreas[0].Axes[0].Labels.Font = new System.Drawing.Font(grFont.FontFamily, grFont.Size / (float)(1.0 + 0.2 * m_scale));
                grFont = m_chrtGreyBalance.CompositeChart.ChartAreas[0].Axes[1].Labels.Font;
                m_chrtGreyBalance.CompositeChart.ChartAreas[0].Axes[1].Labels.Font = new System.Drawing.Font(grFont.FontFamily, grFont.Size / (float)(1.0 + 0.2 * m_scale));
                grFont = m_chrtGreyBalance.TitleTop.Font;
                m_chrtGreyBalance.TitleTop.Font = new System.Drawing.Font(grFont.FontFamily, grFont.Size / (float)(1.0 + 0.2 * m_scale));
            }
        }

        /// <summary>
        /// An auto-property whose value is separate from the m_updateInProgress field that
        /// InvokeUpdate sets.
        /// </summary>
        public bool UpdateInProgress
        {
            get;
            set;
        }

        #region private methods

        /// <summary>
        /// Read Device Type from WorkData.
        /// In connected state can be read at once.
        /// In disconnected state only if the last 
        /// known device type was a Basic device.
        /// A flag is raised to hide the auto mode setting 
        /// </summary>
        private void readDeviceType()
        {
            // When the device manager reports the scanning device connected, both flags are
            // cleared and the work-data atoms are not read.
            if (m_deviceManager != null
                && m_deviceManager.IsSpectroJetConnected)     // Only SpectroJet is connected
            {
                m_isBasicDevice = false;
                m_isAdvancedDevice = false; // not used here
            }
            else
            {
                bool isConnected = (bool)m_plugInHost.SDKernel.WorkData.GetAtomValue("/WORKDATA/SPECTRODENS/CONNECTION/ISCONNECTED");
                string deviceType = (string)m_plugInHost.SDKernel.WorkData.GetAtomValue("/WORKDATA/SPECTRODENS/SETTINGS/DEVICE/DEVICETYPE");
                // Any false connection value marks the device as basic, whatever device type is
                // stored; a connected device counts as basic or advanced only on an exact type
                // string match, and any other string clears both flags.
                if (isConnected == false
                    || deviceType == "SpectroDens Basic")       // evaluate datatom only, when device is really disconnected - accept only real DeviceTypes
                {
                    m_isBasicDevice = true;
                    m_isAdvancedDevice = false;
                }
                else if (deviceType == "SpectroDens Advanced")
                {
                    m_isBasicDevice = false;
                    m_isAdvancedDevice = true;
                }
                else
                {
                    m_isBasicDevice = false;
                    m_isAdvancedDevice = false;
                }
            }
        }

        /// <summary>
        /// Fills three reference sets keyed 0, 1 and 2, each with seven Lab values in a fixed
        /// order, and one 40% and one 70% tone-value entry per key; code reading them by index
        /// depends on that order.
        /// </summary>
        private void setReferenceData()
        {
            m_solidsReferences.Add(0, new List<Lab>());
            m_solidsReferences[0].Add(new Lab(57.0, -23.0, -27));
            m_solidsReferences[0].Add(new Lab(54.0, 44.0, -2));
            m_solidsReferences[0].Add(new Lab(78.0, -3.0, 58.0));
            m_solidsReferences[0].Add(new Lab(34.0, 1.0, 2.0));
            m_solidsReferences[0].Add(new Lab(52.0, 41.0, 25.0));
            m_solidsReferences[0].Add(new Lab(53.0, -34.0, 17.0));
            m_solidsReferences[0].Add(new Lab(41.0, 7.0, -22.0));

            m_solidsReferences.Add(1, new List<Lab>());
            m_solidsReferences[1].Add(new Lab(55.0, -25.0, -31));
            m_solidsReferences[1].Add(new Lab(51.0, 49.0, -1));
            m_solidsReferences[1].Add(new Lab(78.0, -3.0, 66.0));
            m_solidsReferences[1].Add(new Lab(30.0, 1.0, 2.0));
            m_solidsReferences[1].Add(new Lab(49.0, 46.0, 25.0));
            m_solidsReferences[1].Add(new Lab(50.0, -37.0, 18.0));
            m_solidsReferences[1].Add(new Lab(35.0, 10.0, -26.0));

            m_solidsReferences.Add(2, new List<Lab>());
            m_solidsReferences[2].Add(new Lab(56.0, -31.0, -38));
            m_solidsReferences[2].Add(new Lab(50.0, 59.0, -6));
            m_solidsReferences[2].Add(new Lab(83.0, -5.0, 79.0));
            m_solidsReferences[2].Add(new Lab(26.0, 0.0, 1.0));
            m_solidsReferences[2].Add(new Lab(48.0, 54.0, 32.0));
            m_solidsReferences[2].Add(new Lab(50.0, -49.0, 24.0));
            m_solidsReferences[2].Add(new Lab(33.0, 10.0, -38.0));

            m_tviRefs40.Add(0, 26.2);
            m_tviRefs40.Add(1, 22.0);
            m_tviRefs40.Add(2, 22.0);

            m_tviRefs70.Add(0, 26.2);
            m_tviRefs70.Add(1, 22.0);
            m_tviRefs70.Add(2, 22.0);
        }
        #endregion

        /// <summary>
        /// Only SpectroJet is considered
        /// </summary>
        private void SpotMeasurements_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Spot events are handled only while the view is active and the scanning device is
            // connected; a changed event on the list is otherwise dropped.
            if (!m_ActivePlugIn || !(m_deviceManager.IsSpectroJetConnected))
                return;

            if (e.ListChangedType == ListChangedType.ItemAdded)
            {
                // When the device settings are off, the properties are reset and the new spot is
                // not added.
                if (checkDeviceSettings() == false)
                {
                    setDeviceProperties();
                }
                else
                {
                    IList spotMeasurements = m_deviceManager.SpectroJet.SpotMeasurements;
                    // Takes the last item of the device's list, on the assumption that a new spot
                    // is appended at the end; displayData then refreshes the view after the single
                    // addition.
                    addMeasurement((Measurement)spotMeasurements[spotMeasurements.Count - 1]); // new measurement is at the end of list
                    displayData();
                }
            }
        }
    }
}
