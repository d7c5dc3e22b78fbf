/*
 * Provides the plugin hooks, firmware flashing, update-archive reading and measurement-setting
 * handlers of the device settings view. A flash runs UpdateFlash, then FlashUpdate, then
 * DoFlashUpdate: it disconnects the sync service and opens the first USB device. If no archive was
 * passed in, it asks for one, reads Version.txt and the hex files from it and gets the user's
 * confirmation. It then hands the hex text to FlashSettings, which reports back through
 * ShowFlashMessage and ShowFlashProgress. Those callbacks fill flashLog_, which SaveLogFile
 * appends to a log file when a flash exception is caught. The setting handlers share the
 * UpdateInProgress flag, so a change event raised while another write is running returns at once.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using System.Globalization;
using System.IO;

using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win;

using Zalterix.SpectroConnect.Interfaces;
using Zalterix.SpectroConnect.ExceptionHandling;

using Zalterix.SpectroDens.IO;
using Zalterix.SpectroDens.Flash;

namespace Zalterix.SpectroDens.DeviceSettingsPlugin
{
	public partial class DeviceSettingsView : System.Windows.Forms.UserControl, IView, IPlugIn, IObserver, ITranslationUser
	{
        #region IPlugIn Members

        /// <summary>
        /// Registers this instance as the "DeviceSettingsView:View" service, then registers the
        /// view type with the "ViewHandler" service. A second instance is created only to obtain
        /// that type. Init must run before any other member, because every path reaches the host
        /// through plugInHost_.
        /// </summary>
        public void Init(IPlugInHost plugInHost)
        {
            plugInHost_ = plugInHost;
            plugInHost_.ServiceHost.RegisterService("DeviceSettingsView:View", this);
            IViewHandler viewHandler = (IViewHandler)plugInHost_.ServiceHost.FindServiceByName("ViewHandler");
            DeviceSettingsView deviceSettingsView = new DeviceSettingsView();
            viewHandler.RegisterView(deviceSettingsView.GetType());
        }

        /// <summary>
        /// Releases nothing; the registrations made in Init stay in place.
        /// </summary>
        public void DeInit()
        {
            
        }

        /// <summary>
        /// The getter always returns null and the setter discards its value, so callers must not
        /// rely on it; the host is held in plugInHost_, set in Init.
        /// </summary>
        public IPlugInInfo PlugInHost
        {
            get { return null; }
            set {  }
        }

        #endregion IPlugIn Members
        #region Protection Members

        /// <summary>
        /// The protection members report a fixed state: not protected, checks that always pass,
        /// version 0 and an empty module name.
        /// </summary>
        public bool IsProtected()
        {
            return false;
        }

        public bool CheckProtection()
        {
            return true;
        }

        public bool CheckProtectionVersion()
        {
            return true;
        }

        public double GetProtectionVersion()
        {
            return 0;
        }

        public string ProtectionModuleName()
        {
            return "";
        }
        #endregion Protection Members
        private void ultraMaskedEdit1_MaskChanged(object sender, Infragistics.Win.UltraWinMaskedEdit.MaskChangedEventArgs e)
        {

        }

		private void btnGetInfo_Click(object sender, System.EventArgs e)
		{
		}

		private void UpdateFlash()
		{
			// The label text is read first, before the connection is torn down, and is later
			// compared with the archive's Version.txt.
			String oldFirmwareVersion = lblFirmwareVersion.Text;
			ITECHSync sync = (ITECHSync)plugInHost_.ServiceHost.ServiceList["TECHSync"];
			if (sync != null)
				sync.Disconnect();
			// The sync service's USB connection is used directly for flashing once sync has been
			// disconnected.
			IUSB usb = sync.USBConnection;
			usb.USBEnablePNPNotification = false;
			// The early returns below are inside the try, so the finally block still hides the
			// progress UI and calls RestartConnection on every exit path.
			try
			{
				long num_dev;
				int usb_result;
				// The log restarts empty for each attempt, so SaveLogFile writes only this
				// attempt's messages.
				flashLog_ = "";
				num_dev = usb.GetDeviceList();
				if (num_dev == 0)
				{
					MessageBox.Show(plugInHost_.Translator.Translate("/main/devicenotfound"), "ZALTERIX SpectroDens Connect",
						MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}
				usb_result = usb.OpenDevice(0);
				// OpenDevice results 0 and 1 are both accepted; any other value is reported as
				// device not found.
				if (usb_result != 0 && usb_result != 1)
				{
					MessageBox.Show(plugInHost_.Translator.Translate("/main/devicenotfound"), "ZALTERIX SpectroDens Connect",
						MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}
				
				txtStatus.Text = "";
				pbarUpdate.Visible = true;
				// FlashUpdate returns false when the user cancels a dialog or a file cannot be
				// read; no success message is shown then.
				if (FlashUpdate(usb, oldFirmwareVersion))
				{
					lblUpdateMessage.Visible = false;
					lblHexFileName.Visible = false;
					MessageBox.Show(plugInHost_.Translator.Translate("/device/updatesucceed"), "ZALTERIX SpectroDens Connect",
						MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
			catch (Zalterix.SpectroDens.Flash.HexFileFormatException ex)
			{
				SaveLogFile(ex);
				String msg = plugInHost_.Translator.Translate("/device/hexfileerror");
				// The translated text carries a "%1" placeholder, which is filled with the file
				// name taken from the exception.
				msg = msg.Replace("%1", ex.FileName);
				MessageBox.Show(msg, "ZALTERIX SpectroDens Connect", MessageBoxButtons.OK, 
					MessageBoxIcon.Exclamation);
			}
			catch (Zalterix.SpectroDens.Flash.FlashUSBException ex)
			{
				SaveLogFile(ex);
				String msg = plugInHost_.Translator.Translate("/device/updateusbexception");
				MessageBox.Show(msg, "ZALTERIX SpectroDens Connect", MessageBoxButtons.OK, 
					MessageBoxIcon.Exclamation);
			}
			catch (Zalterix.SpectroDens.Flash.FlashVerifyException ex)
			{
				SaveLogFile(ex);
				String msg = plugInHost_.Translator.Translate("/device/updateverifyexception");
                MessageBox.Show(msg, "ZALTERIX SpectroDens Connect", MessageBoxButtons.OK, 
					MessageBoxIcon.Asterisk);
			}
			catch (Zalterix.SpectroDens.Flash.FlashException ex)
			{
				SaveLogFile(ex);
				String msg = plugInHost_.Translator.Translate("/device/updatewritingexception");
				MessageBox.Show(msg, "ZALTERIX SpectroDens Connect", MessageBoxButtons.OK, 
					MessageBoxIcon.Asterisk);
			}
			finally
			{
				lblHexFileName.Text = "";
				lblHexFileName.Visible = false;
				lblUpdateMessage.Visible = false;
				pbarUpdate.Value = 0;
				pbarUpdate.Visible = false;
				RestartConnection();
			}
		}
		/// <summary>
		/// Works like the parameterless UpdateFlash, but the archive is supplied by the caller.
		/// There are two differences: a generic FlashException opens the detailed exception dialog,
		/// and the finally block clears the hex file label without hiding it.
		/// </summary>
		private void UpdateFlash(String zipFileName)
		{
			String oldFirmwareVersion = lblFirmwareVersion.Text;
			ITECHSync sync = (ITECHSync)plugInHost_.ServiceHost.ServiceList["TECHSync"];
			if (sync != null)
				sync.Disconnect();
			IUSB usb = sync.USBConnection;
			usb.USBEnablePNPNotification = false;
			try
			{
				long num_dev;
				int usb_result;
				flashLog_ = "";
				num_dev = usb.GetDeviceList();
				if (num_dev == 0)
				{
					MessageBox.Show(plugInHost_.Translator.Translate("/main/devicenotfound"), "ZALTERIX SpectroDens Connect",
						MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}
				usb_result = usb.OpenDevice(0);
				if (usb_result != 0 && usb_result != 1)
				{
					MessageBox.Show(plugInHost_.Translator.Translate("/main/devicenotfound"), "ZALTERIX SpectroDens Connect",
						MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}
				
				txtStatus.Text = "";
				pbarUpdate.Visible = true;
				if (FlashUpdate(usb, zipFileName, oldFirmwareVersion))
				{
					lblUpdateMessage.Visible = false;
					MessageBox.Show(plugInHost_.Translator.Translate("/device/updatesucceed"), "ZALTERIX SpectroDens Connect",
						MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
			catch (Zalterix.SpectroDens.Flash.HexFileFormatException ex)
			{
				SaveLogFile(ex);
				String msg = plugInHost_.Translator.Translate("/device/hexfileerror");
				msg = msg.Replace("%1", ex.FileName);
				MessageBox.Show(msg, "ZALTERIX SpectroDens Connect", MessageBoxButtons.OK, 
					MessageBoxIcon.Exclamation);
			}
			catch (Zalterix.SpectroDens.Flash.FlashUSBException ex)
			{
				SaveLogFile(ex);
				String msg = plugInHost_.Translator.Translate("/device/updateusbexception");
				MessageBox.Show(msg, "ZALTERIX SpectroDens Connect", MessageBoxButtons.OK, 
					MessageBoxIcon.Exclamation);
			}
			catch (Zalterix.SpectroDens.Flash.FlashVerifyException ex)
			{
				SaveLogFile(ex);
				String msg = plugInHost_.Translator.Translate("/device/updateverifyexception");
				MessageBox.Show(msg, "ZALTERIX SpectroDens Connect", MessageBoxButtons.OK, 
					MessageBoxIcon.Asterisk);
			}
			catch (Zalterix.SpectroDens.Flash.FlashException ex)
			{
				SaveLogFile(ex);
				ExceptionInfo exInfo = new ExceptionInfo(ex);
				frmExceptionInfo frm = new frmExceptionInfo(exInfo);
				frm.ShowDialog();
			}
			finally
			{
				lblHexFileName.Text = "";
				lblUpdateMessage.Visible = false;
				pbarUpdate.Value = 0;
				pbarUpdate.Visible = false;
				RestartConnection();
			}
		}

		private void btnDoUpdate_Click(object sender, System.EventArgs e)
		{
			UpdateFlash();
		}

		/// <summary>
		/// Appends to FlashLogError.txt in the application folder (the second argument opens it for
		/// appending). It adds the error line to flashLog_ and writes a separator, a local
		/// timestamp and the whole accumulated log.
		/// </summary>
		private void SaveLogFile(Exception ex)
		{
			StreamWriter oSW = new StreamWriter(Application.StartupPath + "\\" + "FlashLogError.txt", true);
			flashLog_ = flashLog_ + "ERROR: " + ex.GetType().ToString() + " Msg: " + ex.Message; 
			oSW.WriteLine(Environment.NewLine + Environment.NewLine + "===============================================");
			oSW.WriteLine("Error during Flash-Update (" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + ")");
			oSW.WriteLine("===============================================");
			oSW.Write(flashLog_);
			oSW.Close();
		}

		/// <summary>
		/// Called by FlashSettings for each status line. The line goes to both the status box and
		/// flashLog_. DoEvents lets the form repaint while the flash runs on the UI thread.
		/// </summary>
		public void ShowFlashMessage(String msg)
		{
			txtStatus.AppendText(msg + "\r\n");
			flashLog_ = flashLog_ + msg + "\r\n";
			Application.DoEvents();
		}

		public void ShowFlashProgress(double percentage)
		{
			// Clamps the value to 0..100 before the cast truncates it. For example, 103.7 becomes
			// 100, -2 becomes 0 and 42.9 becomes 42.
			pbarUpdate.Value = (int)Math.Max(0, Math.Min(100, percentage));
			pbarUpdate.Refresh();
			Application.DoEvents();
		}

		private bool DoFlashUpdate(IUSB usbConnection, String zipFileName, String oldFirmwareVersion)
		{
			// An empty name means the file dialog was cancelled or failed, so nothing is flashed.
			if (zipFileName != "")
			{
				FlashSettings flashSettings = new FlashSettings(usbConnection, new FlashSettings.FlashMessage(this.ShowFlashMessage),
					new FlashSettings.FlashProgress(this.ShowFlashProgress));
				lblHexFileName.Text = zipFileName;
				
				// Version.txt must exist; GetUpdateFileString has already shown an error when it
				// returns an empty string.
				String fileContent = GetUpdateFileString(zipFileName, "Version.txt");
				String oldFirmware = oldFirmwareVersion;
				if (fileContent.Length == 0)
				{
					return false;
				}
				else
				{
					String msg;
					float newVersion = 0;
					float oldVersion = 0;
					try
					{
						// Both versions are parsed with en-US rules. A trailing "G" or "A" is
						// stripped from the device version first, so "2.15G" becomes 2.15.
						newVersion = float.Parse(fileContent, new CultureInfo("en-us"));
						if (oldFirmware.EndsWith("G") || oldFirmware.EndsWith("A"))
						{
							oldFirmware = oldFirmware.Substring(0, oldFirmware.Length - 1);
						}
						oldVersion = float.Parse(oldFirmware, new CultureInfo("en-us"));
						// If the archive is not newer, the user must confirm. For example,
						// Version.txt "2.10" against a device at "2.15A" gives 2.10 <= 2.15, and
						// the prompt shows %1=2.15 and %2=2.10.
						if (newVersion <= oldVersion)
						{
							msg = plugInHost_.Translator.Translate("/device/overwritewitholdfirmware");
							// "{0:f2}" formats with the current culture, so a decimal comma is
							// swapped for a dot.
							msg = msg.Replace("%1", String.Format("{0:f2}", oldVersion).Replace(",","."));
							msg = msg.Replace("%2", String.Format("{0:f2}", newVersion).Replace(",","."));
							if (System.Windows.Forms.DialogResult.No == System.Windows.Forms.MessageBox.Show(msg, "ZALTERIX SpectroDens Connect",
								System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question))
							{
								return false;
							}
						}
					}
					catch
					{}

					msg = plugInHost_.Translator.Translate("/device/dofirmwareupdate");
					msg = msg.Replace("%1", String.Format("{0:f2}", newVersion).Replace(",","."));
					if (System.Windows.Forms.DialogResult.No == System.Windows.Forms.MessageBox.Show(msg, "ZALTERIX SpectroDens Connect",
						System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question))
					{
						return false;
					}

					// The main hex file is read with error reporting. The regional variants use
					// the silent reader and come back empty when absent.
					String hexFileContent = GetUpdateFileString(zipFileName, "SpectroDens.hex");
					String hexFileContent_US = GetUpdateFileStringTest(zipFileName, "SpectroDens-US.hex");
					String hexFileContent_ASIA = GetUpdateFileStringTest(zipFileName, "SpectroDens-ASIA.hex");
					flashSettings.FlashHexString = hexFileContent;
					if (flashSettings.FlashHexString.Length == 0)
					{
						return false;
					}
					else
					{
						// The language choice appears only when at least one regional file exists.
						// It always lists all three names, so picking one that is absent leaves an
						// empty string, and the method returns false below.
						if (hexFileContent_US.Length > 0 || hexFileContent_ASIA.Length > 0)
						{
							String[] availableLanguages = { "SpectroDens.hex", "SpectroDens-US.hex", "SpectroDens-ASIA.hex" };
							SelectFirmwareLanguage select = new SelectFirmwareLanguage(plugInHost_.Translator);
							select.LanguageList = availableLanguages;
							if(System.Windows.Forms.DialogResult.OK != select.ShowDialog())
							{
								return false;
							}
							String selectedLanguage = select.SelectedLanguage;
							switch (selectedLanguage)
							{
								case "SpectroDens.hex":
									flashSettings.FlashHexString = hexFileContent;
									break;
								case "SpectroDens-US.hex":
									flashSettings.FlashHexString = hexFileContent_US;
									break;
								case "SpectroDens-ASIA.hex":
									flashSettings.FlashHexString = hexFileContent_ASIA;
									break;
								// An unexpected selection falls back to the main hex file.
								default:
									flashSettings.FlashHexString = hexFileContent;
									break;
							}
							if (flashSettings.FlashHexString.Length == 0)
							{
								return false;
							}
						}
						// The labels are shown before the flash starts. Exceptions from
						// FlashUpdate are not caught here and reach the catches in UpdateFlash.
						lblUpdateMessage.Visible = true;
						lblHexFileName.Visible = true;
						flashSettings.FlashProgCompleteFlash = true;
						flashSettings.FlashUpdate();
						
						return true;
					}
				}
			}
			else
				return false;
		}

		/// <summary>
		/// Extracts one named member of the archive as a string in three steps: count the members
		/// matching Filespec, read the next matching member's info (which fills zi_oSize), then
		/// unzip it to memory. Each assignment to ActionDZ is followed by an ErrorCode check, and
		/// any failure shows a translated error and returns an empty string, which callers treat as
		/// a missing file.
		/// </summary>
		private String GetUpdateFileString(String zipFile, String stringFile)
		{
			CDUnZipNET cunzip = new CDUnZipNET();
			cunzip.ZIPFile = zipFile;
			cunzip.Filespec = stringFile;
			// The size starts at 1 only as a placeholder; it is replaced by the member's real
			// uncompressed size once GETNEXTNAMEDZIPINFO has filled zi_oSize.
			cunzip.UnZIPStringSize = 1;
			cunzip.UnZIPStringSizeH = 0;
			cunzip.UnZIPStringOffset = 0;
			cunzip.UnZIPStringOffsetH = 0;
			cunzip.DecryptFlag = true;
			cunzip.DecryptCode = "<UPDATE_ARCHIVE_PASSWORD>";
			cunzip.QuietFlag = true;
            cunzip.ActionDZ = CDUnZipNET.DUZACTION.UNZIP_COUNTNAMEDZIPMEMBERS;
			if (cunzip.ErrorCode != CDUnZipNET.UNZIPRESPONSE.UNZIP_OK)
			{
				String msg = plugInHost_.Translator.Translate("/device/errorloadingupdatefile");
				MessageBox.Show(msg, "ZALTERIX SpectroDens Connect",
					MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return "";
			}
            cunzip.ActionDZ = CDUnZipNET.DUZACTION.UNZIP_GETNEXTNAMEDZIPINFO;
			if (cunzip.ErrorCode != CDUnZipNET.UNZIPRESPONSE.UNZIP_OK)
			{
				String msg = plugInHost_.Translator.Translate("/device/errorloadingupdatefile");
				MessageBox.Show(msg, "ZALTERIX SpectroDens Connect",
					MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return "";
			}

			cunzip.UnZIPStringSize = cunzip.zi_oSize;
            cunzip.ActionDZ = CDUnZipNET.DUZACTION.UNZIP_FILETOMEM;
			if (cunzip.ErrorCode != CDUnZipNET.UNZIPRESPONSE.UNZIP_OK)
			{
				String msg = plugInHost_.Translator.Translate("/device/errorloadingupdatefile");
				MessageBox.Show(msg, "ZALTERIX SpectroDens Connect",
					MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return "";
			}
			return cunzip.UnZIPString; 
		}

		/// <summary>
		/// Follows the same three steps as GetUpdateFileString but only returns an empty string on
		/// failure.
		/// </summary>
		private String GetUpdateFileStringTest(String zipFile, String stringFile)
		{
			CDUnZipNET cunzip = new CDUnZipNET();
			cunzip.ZIPFile = zipFile;
			cunzip.Filespec = stringFile;
			cunzip.UnZIPStringSize = 1;
			cunzip.UnZIPStringSizeH = 0;
			cunzip.UnZIPStringOffset = 0;
			cunzip.UnZIPStringOffsetH = 0;
			cunzip.DecryptFlag = true;
			cunzip.DecryptCode = "<UPDATE_ARCHIVE_PASSWORD>";
			cunzip.QuietFlag = true;
            // Like GetUpdateFileString, this counts and looks up only members matching Filespec,
            // but it shows no message, because the regional hex files are optional.
            cunzip.ActionDZ = CDUnZipNET.DUZACTION.UNZIP_COUNTNAMEDZIPMEMBERS;
			if (cunzip.ErrorCode != CDUnZipNET.UNZIPRESPONSE.UNZIP_OK)
			{
				return "";
			}
            cunzip.ActionDZ = CDUnZipNET.DUZACTION.UNZIP_GETNEXTNAMEDZIPINFO;
			if (cunzip.ErrorCode != CDUnZipNET.UNZIPRESPONSE.UNZIP_OK)
			{
				return "";
			}

			cunzip.UnZIPStringSize = cunzip.zi_oSize;
            cunzip.ActionDZ = CDUnZipNET.DUZACTION.UNZIP_FILETOMEM;
			if (cunzip.ErrorCode != CDUnZipNET.UNZIPRESPONSE.UNZIP_OK)
			{
				return "";
			}
			return cunzip.UnZIPString; 
		}

		/// <summary>
		/// Used when the caller already knows the archive path.
		/// </summary>
		private bool FlashUpdate(IUSB usbConnection, String zipfile, String oldFirmwareVersion)
		{
			return DoFlashUpdate(usbConnection, zipfile, oldFirmwareVersion);
		}
		
		/// <summary>
		/// Asks the user for the archive first; a cancelled dialog leaves the name empty, and
		/// DoFlashUpdate then returns false.
		/// </summary>
		private bool FlashUpdate(IUSB usbConnection, String oldFirmwareVersion)
		{
			String zipFile = "";
			GetZipFileName(ref zipFile);
			return DoFlashUpdate(usbConnection, zipFile, oldFirmwareVersion);
		}

		/// <summary>
		/// Reads an upgrade code from a user-chosen archive and writes it to device item 10240. The
		/// reads use the all-members actions rather than the named ones, so the member read is
		/// whichever GETNEXTZIPINFO returns first.
		/// </summary>
		private bool DeviceUpgrade(IUSB usbConnection)
		{
			String zipFile = "";
			GetZipFileName(ref zipFile, plugInHost_.Translator.Translate("/main/upgradefilefilter"));
			if (zipFile != "")
			{
				CDUnZipNET cunzip = new CDUnZipNET();
				cunzip.ZIPFile = zipFile;
				cunzip.Filespec = "code.txt";
				cunzip.UnZIPStringSize = 100;
				cunzip.UnZIPStringSizeH = 0;
				cunzip.UnZIPStringOffset = 0;
				cunzip.UnZIPStringOffsetH = 0;
				cunzip.DecryptFlag = true;
				cunzip.DecryptCode = "<UPDATE_ARCHIVE_PASSWORD>";
                cunzip.ActionDZ = CDUnZipNET.DUZACTION.UNZIP_COUNTALLZIPMEMBERS;
				if (cunzip.ErrorCode != CDUnZipNET.UNZIPRESPONSE.UNZIP_OK)
					return false;
                cunzip.ActionDZ = CDUnZipNET.DUZACTION.UNZIP_GETNEXTZIPINFO;
				if (cunzip.ErrorCode != CDUnZipNET.UNZIPRESPONSE.UNZIP_OK)
					return false;
                cunzip.UnZIPStringSize = cunzip.zi_oSize;
                cunzip.ActionDZ = CDUnZipNET.DUZACTION.UNZIP_FILETOMEM;
				if (cunzip.ErrorCode != CDUnZipNET.UNZIPRESPONSE.UNZIP_OK)
					return false;
				
				CodeGenerator codeGenerator = new CodeGenerator();
				// The serial number is extracted from the code text with CodeGenerator and
				// compared with the device serial label.
				String serialNumber = codeGenerator.ExtractSerialNumber(cunzip.UnZIPString, "<UPGRADE_CODE_KEY>");
				int deviceType = codeGenerator.ExtractDeviceType(cunzip.UnZIPString, "<UPGRADE_CODE_KEY>");
				// The check runs only when the serial label is non-empty; with an empty label any
				// upgrade code is written.
				if (lblSerialNumber2.Text != "")
				{
					if (lblSerialNumber2.Text != serialNumber)
					{
						MessageBox.Show("Upgrade-Seriennummer '" + serialNumber + "' stimmt nicht mit der Geräte-Seriennummer '" + lblSerialNumber2.Text + "' überein!", "ZALTERIX SpectroDens Connect");
						return false;
					}
				}
				DataFormatV1 dataFormat = new DataFormatV1();
				// The whole extracted text is written unchanged.
				usbConnection.WriteItem(10240, cunzip.UnZIPString);
				return true;
			}
			else
				return false;
		}

		/// <summary>
		/// Uses the translated update-file filter as the default.
		/// </summary>
		private int GetZipFileName(ref String fileName)
		{
			String filter = plugInHost_.Translator.Translate("/main/updatefilefilter");
			return GetZipFileName(ref fileName, filter);
		}

		/// <summary>
		/// Returns 1 when a file was chosen and 0 otherwise. fileName changes only on OK, or is set
		/// to an empty string when the dialog throws.
		/// </summary>
		private int GetZipFileName(ref String fileName, String filter)
		{
			try
			{
				try
				{
					openHexFile.Filter = filter;
				}
				catch
				{
					// Setting Filter throws ArgumentException on a malformed pattern, as can
					// happen with a bad translation, so an all-files filter is used instead.
					openHexFile.Filter = "All files (*.*)|*.*";
				}
				if (openHexFile.ShowDialog() == DialogResult.OK)
				{
					fileName = openHexFile.FileName;
					return 1;
				}
				else
					return 0;
			}
			catch
			{
				fileName = "";
				return 0;
			}
		}

		private void DeviceSettingsView_Load(object sender, System.EventArgs e)
		{
			// The view is attached for translation before SetSettingsView fills the controls.
			plugInHost_.Translator.AttachTranslationUser(this);
			SetSettingsView();
		}

     #region Measurement settings

        private void cboMeasurementMode_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The flag makes changes to the control during the write return here at once instead
            // of writing again.
            if (UpdateInProgress) return;
            UpdateInProgress = true;
            // try/finally resets the flag even if reading or parsing the firmware version throws.
            try
            {
                // The combo position is mapped through GetMeasurementIndex; the stored mode is
                // that mapped value, not SelectedIndex.
                int measurementMode = GetMeasurementIndex(cboMeasurementMode.SelectedIndex);
                String SDVersion = plugInHost_.Kernel.WorkData.GetAtomValue("/WORKDATA/SETTINGS/DEVICE/FIRMWAREVERSION").ToString();
                float SDVersionNo = this.ReadFirmwareVersion(SDVersion);
                float SDMeasModeMinVersion = GetMeasurementModeVersion(measurementMode);
                // A mode is stored only when the device firmware meets its minimum version. For
                // example, firmware "1.20G" gives 1.20, and a mode needing 1.30 shows the message
                // and writes nothing.
                if (SDVersionNo < SDMeasModeMinVersion)
                {
                    String msg = plugInHost_.Translator.Translate("/device/measurementmodewithfirmwareversion");
                    msg = msg.Replace("%1", plugInHost_.Translator.Translate("/main/mm/" + measurementMode.ToString()));
                    // A decimal comma in the formatted version is turned into a dot.
                    msg = msg.Replace("%2", String.Format("{0:f2}", SDMeasModeMinVersion, new CultureInfo("en-US")).Replace(",", "."));
                    // "<CR>" markers in the translated text become line breaks.
                    msg = msg.Replace("<CR>", Environment.NewLine);
                    MessageBox.Show(msg, "ZALTERIX SpectroDens Connect", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    plugInHost_.Kernel.WorkData.SetAtomValue("/WORKDATA/SETTINGS/DEVICE/MEASUREMENT/MEASUREMENTMODE", GetMeasurementIndex(cboMeasurementMode.SelectedIndex));
                }
            }
            finally
            {
                UpdateInProgress = false;
            }
        }

        private void cboDensityFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (UpdateInProgress) return;
            UpdateInProgress = true;
            // These handlers store SelectedIndex directly, so each combo's item order must match
            // the values the settings expect.
            plugInHost_.Kernel.WorkData.SetAtomValue("/WORKDATA/SETTINGS/DEVICE/MEASUREMENT/DENSITYFILTER", cboDensityFilter.SelectedIndex);
            UpdateInProgress = false;
        }

        private void cboIlluminant_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (UpdateInProgress) return;
            UpdateInProgress = true;
            plugInHost_.Kernel.WorkData.SetAtomValue("/WORKDATA/SETTINGS/DEVICE/MEASUREMENT/ILLUMINANT", cboIlluminant.SelectedIndex);
            UpdateInProgress = false;
        }

        private void cboTrapping_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (UpdateInProgress) return;
            UpdateInProgress = true;
            plugInHost_.Kernel.WorkData.SetAtomValue("/WORKDATA/SETTINGS/DEVICE/MEASUREMENT/TRAPPINGFORMULA", cboTrapping.SelectedIndex);
            UpdateInProgress = false;
        }

        private void cboPolFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (UpdateInProgress) return;
            UpdateInProgress = true;
            plugInHost_.Kernel.WorkData.SetAtomValue("/WORKDATA/SETTINGS/DEVICE/MEASUREMENT/POLFILTER", cboPolFilter.SelectedIndex);
            UpdateInProgress = false;
        }

        private void cboWhiteReference_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (UpdateInProgress) return;
            UpdateInProgress = true;
            plugInHost_.Kernel.WorkData.SetAtomValue("/WORKDATA/SETTINGS/DEVICE/MEASUREMENT/WHITEREFERENCE", cboWhiteReference.SelectedIndex);
            UpdateInProgress = false;
        }

        private void cboIlluminant_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            if (UpdateInProgress) return;
            UpdateInProgress = true;
            // Writes the same ILLUMINANT path as cboIlluminant_SelectedIndexChanged.
            plugInHost_.Kernel.WorkData.SetAtomValue("/WORKDATA/SETTINGS/DEVICE/MEASUREMENT/ILLUMINANT", cboIlluminant.SelectedIndex);
            UpdateInProgress = false;
        }

        private void cboObserver_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (UpdateInProgress) return;
            UpdateInProgress = true;
            plugInHost_.Kernel.WorkData.SetAtomValue("/WORKDATA/SETTINGS/DEVICE/MEASUREMENT/OBSERVER", cboObserver.SelectedIndex);
            UpdateInProgress = false;
        }

        private void cboDEFormula_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (UpdateInProgress) return;
            UpdateInProgress = true;
            plugInHost_.Kernel.WorkData.SetAtomValue("/WORKDATA/SETTINGS/DEVICE/MEASUREMENT/DEFORMULA", cboDEFormula.SelectedIndex);
            UpdateInProgress = false;
        }

        #endregion


        /// <summary>
        /// Converts the firmware version to a number, ignoring a trailing "G" or "A".
        /// </summary>
        /// <param name="version">Firmware version</param>
        /// <returns>float value of the firmware version</returns>
        private float ReadFirmwareVersion(String version)
        {
            if (version.EndsWith("G") || version.EndsWith("A"))
            {
                version = version.Substring(0, version.Length - 1);
            }
            return float.Parse(version, new CultureInfo("en-US"));
        }
        #region Status screenshot
        private void picDisplayScreen_Resize(object sender, EventArgs e)
        {
            // Keeps a 3:2 ratio with integer division; for example, width 300 gives height 200,
            // and width 301 gives 200.
            picDisplayScreen.Height = picDisplayScreen.Width * 2 / 3;
        }


        private void btnScreenshot_Click(object sender, EventArgs e)
        {
            // The screenshot request is skipped while a settings write is running. The refresh
            // timer is stopped and the value is written as UInt16.
            if (!UpdateInProgress)
            {
                tmrScreenshot.Enabled = false;
                plugInHost_.Kernel.WorkData.SetAtomValue("/WORKDATA/SETTINGS/DEVICE/SERVICE/SENDDISPLAYDATA", (UInt16)19200);
            }
        }

        private void btnSaveScreenshot_Click(object sender, EventArgs e)
        {
            saveScreenshotDialog.DefaultExt = ".png";
            saveScreenshotDialog.Filter = "PNG-Bitmap (*.png)|*.png";
            // The file itself is written in saveScreenshotDialog_FileOk once the user confirms a
            // name.
            saveScreenshotDialog.ShowDialog();
        }

        private void saveScreenshotDialog_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Nothing is saved before a screenshot image exists.
            if (picDisplayScreen.Image != null)
            {
                picDisplayScreen.Image.Save(saveScreenshotDialog.FileName, System.Drawing.Imaging.ImageFormat.Png);
            }
        } 
        #endregion
  
        private void txtYuleNielsen_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // The value is parsed with the current culture and must lie in 0.01..9.99. A valid
                // value is reformatted to two decimals, so "1.5" becomes "1.50" and 0.5 becomes
                // ".50", because "#" drops the leading zero.
                Single value = Single.Parse(txtYuleNielsen.Text);
                if ((value < 0.01f) || (value > 9.99f))
                    e.Cancel = true;
                else
                {
                    txtYuleNielsen.Text = String.Format("{0:#.00}", value);
                    e.Cancel = false;
                }
            }
            catch
            {
                // A value that cannot be parsed cancels validation like an out-of-range one; the
                // cancel keeps focus in the box, and the message below is shown.
                e.Cancel = true;
            }
            if (e.Cancel)
            {
                MessageBox.Show(plugInHost_.Translator.Translate("/main/yulenielsenvalues"), "ZALTERIX SpectroDens Connect");
            }
        }

        private void txtPassFail_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // The range is 0.1..100 with one decimal, so 12 becomes "12.0". Rejected input
                // keeps focus and shows the translated message.
                Single value = Single.Parse(txtPassFail.Text);
                if ((value < 0.1f) || (value > 100.0f))
                    e.Cancel = true;
                else
                {
                    txtPassFail.Text = String.Format("{0:#.0}", value);
                    e.Cancel = false;
                }
            }
            catch
            {
                e.Cancel = true;
            }
            if (e.Cancel)
            {
                MessageBox.Show(plugInHost_.Translator.Translate("/main/passvailvalues"), "ZALTERIX SpectroDens Connect");
            }
        }
        #region Reorganized Validated-Events
        private void txtYuleNielsen_Validated(object sender, EventArgs e)
        {
            // Validated runs only after Validating did not cancel, so Parse reads the already
            // reformatted, in-range text.
            if (UpdateInProgress) return;
            UpdateInProgress = true;
            plugInHost_.Kernel.WorkData.SetAtomValue("/WORKDATA/SETTINGS/DEVICE/MEASUREMENT/YULENIELSENFACTOR", Single.Parse(txtYuleNielsen.Text));
            UpdateInProgress = false;
        }

        private void txtPassFail_Validated(object sender, EventArgs e)
        {
            if (UpdateInProgress) return;
            UpdateInProgress = true;
            plugInHost_.Kernel.WorkData.SetAtomValue("/WORKDATA/SETTINGS/DEVICE/MEASUREMENT/PASSFAILTOLERANCE", Single.Parse(txtPassFail.Text));
            UpdateInProgress = false;
        }

        private void btnCurrentMeasurement_Click(object sender, EventArgs e)
        {
            if (UpdateInProgress) return;
            UpdateInProgress = true;
            // Writes 1 as UInt16 to the current-measurement entry of the measurement buffer, under
            // the same reentry guard as the other handlers.
            plugInHost_.Kernel.WorkData.SetAtomValue("/WORKDATA/SETTINGS/DEVICE/MEASUREMENTBUFFER/CURRENTMEASUREMENT", (UInt16)1);
            UpdateInProgress = false;
        }
        #endregion
    }
}
