using System;
namespace Zalterix.SpectroDens.DeviceSettingsPlugin
{
	public partial class DeviceSettingsView : System.Windows.Forms.UserControl, Zalterix.SpectroConnect.Interfaces.IView, Zalterix.SpectroConnect.Interfaces.IPlugIn, Zalterix.SpectroConnect.Interfaces.IObserver, Zalterix.SpectroConnect.Interfaces.ITranslationUser
	{

            public void OnLanguageChanged(System.Globalization.CultureInfo language)
            {

                utabDeviceSettings.Tabs[0].Text = plugInHost_.Translator.Translate("/device/informations");
                utabDeviceSettings.Tabs[1].Text = plugInHost_.Translator.Translate("/main/measurementconditions");
                utabDeviceSettings.Tabs[2].Text = plugInHost_.Translator.Translate("/device/devicesettings");
                utabDeviceSettings.Tabs[3].Text = plugInHost_.Translator.Translate("/device/lockdevicefunctions");
                utabDeviceSettings.Tabs[4].Text = plugInHost_.Translator.Translate("/device/deviceupdate");
                utabDeviceSettings.Tabs[5].Text = plugInHost_.Translator.Translate("/device/deviceupgrade");
                utabDeviceSettings.Tabs[6].Text = plugInHost_.Translator.Translate("/device/displayscreenshot");

                // Device info
                lblDeviceTypeHeader.Text = plugInHost_.Translator.Translate("/device/devicetype");
                lblSerialNumberHeader.Text = plugInHost_.Translator.Translate("/device/serialnumber");
                lblHardwareVersionHeader.Text = plugInHost_.Translator.Translate("/device/hardwareversion");
                lblFirmwareVersionHeader.Text = plugInHost_.Translator.Translate("/device/firmwareversion");
                lblFirmwareDateHeader.Text = plugInHost_.Translator.Translate("/device/firmwaredate");

                // Device update
                lblDeviceTypeHeader2.Text = plugInHost_.Translator.Translate("/device/devicetype");
                lblSerialNumberHeader2.Text = plugInHost_.Translator.Translate("/device/serialnumber");
                lblHardwareVersionHeader2.Text = plugInHost_.Translator.Translate("/device/hardwareversion");
                lblFirmwareVersionHeader2.Text = plugInHost_.Translator.Translate("/device/firmwareversion");
                lblFirmwareDateHeader2.Text = plugInHost_.Translator.Translate("/device/firmwaredate");

                // Device settings
                lblMeasurementMode.Text = plugInHost_.Translator.Translate("/device/measurementmode");
                lblPolFilter.Text = plugInHost_.Translator.Translate("/device/polfilter");
                lblWhiteRef.Text = plugInHost_.Translator.Translate("/device/whiteref");
                lblDensityFilter.Text = plugInHost_.Translator.Translate("/device/densityfilter");
                lblYuleNielsenFactor.Text = plugInHost_.Translator.Translate("/device/yulenielsenfactor");
                lblTrapping.Text = plugInHost_.Translator.Translate("/device/trapping");
                lblIllumination.Text = plugInHost_.Translator.Translate("/device/illumination");
                lblObserver.Text = plugInHost_.Translator.Translate("/device/observer");
                lblDEFormula.Text = plugInHost_.Translator.Translate("/device/deformula");
                lblPassFailTolerance.Text = plugInHost_.Translator.Translate("/device/passfailtolerance");
                chkSignal.Text = plugInHost_.Translator.Translate("/device/signal");
                chkAutoPaperWhiteCal.Text = plugInHost_.Translator.Translate("/device/autopaperwhitecal");
                lblDisplayContrast.Text = plugInHost_.Translator.Translate("/device/displaycontrast");
                lblLanguage.Text = plugInHost_.Translator.Translate("/device/language");
                btnDoUpdate.Text = plugInHost_.Translator.Translate("/device/executedeviceupdate");
                lblUpdateMessage.Text = plugInHost_.Translator.Translate("/device/updatemessage");
                lblUpdateInfo.Text = plugInHost_.Translator.Translate("/device/updateinfo");
                btnDownloadFirmware.Text = plugInHost_.Translator.Translate("/device/downloadfirmware");
                btnDoUpgrade.Text = plugInHost_.Translator.Translate("/device/executedeviceupgrade");

                // Device lock
                grpLock.Text = plugInHost_.Translator.Translate("/device/devicefunctions");
                lblLockExplanation.Text = plugInHost_.Translator.Translate("/device/lockexplanation");
                chkReference.Text = plugInHost_.Translator.Translate("/device/reference");
                chkMeasurementMode.Text = plugInHost_.Translator.Translate("/device/measurementmode");
                chkSettings.Text = plugInHost_.Translator.Translate("/device/settings");
                chkDeltaMode.Text = plugInHost_.Translator.Translate("/device/deltamode");
                chkAverage.Text = plugInHost_.Translator.Translate("/device/average");
                chkLibrary.Text = plugInHost_.Translator.Translate("/device/library");
                chkTool.Text = plugInHost_.Translator.Translate("/device/tool");

                // Device info
                lblDeviceInfoHeader.Text = plugInHost_.Translator.Translate("/device/deviceinfo");
                lblDeviceInfoComment.Text = plugInHost_.Translator.Translate("/device/deviceinfocomment");

                // Device update
                lblDeviceUpdateHeader.Text = plugInHost_.Translator.Translate("/device/deviceupdate");
                lblDeviceUpdateComment.Text = plugInHost_.Translator.Translate("/device/updatedevicecomment");
                lblDeviceUpdateComment1.Text = plugInHost_.Translator.Translate("/device/updatedevicecomment1");
                lblDeviceUpdateComment2.Text = plugInHost_.Translator.Translate("/device/updatedevicecomment2");

                // Device upgrade
                lblDeviceUpgradeHeader.Text = plugInHost_.Translator.Translate("/device/deviceupgrade");
                lblDeviceUpgradeComment.Text = plugInHost_.Translator.Translate("/device/upgradedevicecomment");
                lblDeviceUpgradeComment1.Text = plugInHost_.Translator.Translate("/device/upgradedevicecomment1");
                lblDeviceUpgradeComment2.Text = plugInHost_.Translator.Translate("/device/upgradedevicecomment2");

                // Device Display screenshot
                btnScreenshot.Text = plugInHost_.Translator.Translate("/device/screenshot");
                btnSaveScreenshot.Text = plugInHost_.Translator.Translate("/device/savescreenshot");
                chkAutoScreenShot.Text = plugInHost_.Translator.Translate("/device/autoscreenshot");

                chkDPAutoDensity.Text = plugInHost_.Translator.Translate("/device/percautodensity");

                lblCMYKResolution.Text = plugInHost_.Translator.Translate("/device/displayformatcmyk");

                UpdateMeasurementModeList();
                UpdatePolFilterList();
                UpdateWhiteRefList();
            }
        #region Constructor, destructor

            public DeviceSettingsView()
            {
                InitializeComponent();
            }

            private void SetFont(System.Windows.Forms.Control c)
            {
                string newFontName; 
                if (plugInHost_.Translator.Language.Name.StartsWith("zh"))
                {
                    newFontName = "Arial Unicode MS";
                }
                else
                {
                    newFontName = "Tahoma";
                }

                foreach (System.Windows.Forms.Control cc in c.Controls)
                {
                    SetFont(cc);
                }
                System.Drawing.Font newFont;
                try
                {
                    newFont = new System.Drawing.Font(newFontName, c.Font.Size, c.Font.Style);
                    c.Font = newFont;
                }
                catch
                {
                    // Exception is occur when OS does not support specified font. In this case, default font is unchanged.
                }
            }
        #endregion
			    
        #region Variables

        // Description of the view - used for loading language strings
        string viewDescription_ = "/device/sdsettings";

        private bool m_ActivePlugIn = false;

        bool updateInProgress_ = false;

        private Zalterix.SpectroConnect.Interfaces.ISubject m_LastUpdateSender = null;
        private object m_LastObjectValue = null;

        System.Collections.ArrayList m_MMIndex = new System.Collections.ArrayList();
        System.Collections.ArrayList m_MMInvers = new System.Collections.ArrayList();
        System.Collections.ArrayList m_MMVersion = new System.Collections.ArrayList();

        bool m_ButtonPressEnabled = true;

        ScreenShotButtonManager SSBM = new ScreenShotButtonManager();

        #endregion
			    
        #region Dispose

            /// <summary> 
            /// Clean up any resources being used.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (disposing)
                {
                    if (components != null)
                    {
                        components.Dispose();
                    }
                }
                base.Dispose(disposing);
            }

		#endregion
    }
}
