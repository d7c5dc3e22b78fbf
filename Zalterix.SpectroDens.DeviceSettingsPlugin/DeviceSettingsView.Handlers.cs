using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using Zalterix.SpectroConnect.Interfaces;
using Zalterix.SpectroDens.IO;

namespace Zalterix.SpectroDens.DeviceSettingsPlugin
{
	/// <summary>
	/// The view's own methods and handlers that the other pieces of the class call or the designer wires.
	/// </summary>
	public partial class DeviceSettingsView
	{
		#region Measurement modes

		// Measurement modes in the instrument's numbering (also the key "/main/mm/<n>"): the
		// lowest firmware version each needs and the device types that have it. Mode 9 is the
		// "- CIE -" heading of the instrument's menu, not a mode of its own.
		private static readonly float[] MeasurementModeVersions = {
			0f, 0f, 0f, 0f, 0f, 0f, 2.00f, 2.00f, 3.00f, 0f, 0f, 0f,
			0f, 0f, 0f, 0f, 0f, 0f, 5.00f, 5.00f, 6.00f, 4.00f, 7.00f, 8.00f };

		private static bool ModeOfDeviceType(int mode, string shortDeviceType)
		{
			if (mode == 9) return false;
			if (mode < 8) return true;
			if (shortDeviceType == "Basic") return false;
			if (mode >= 22) return shortDeviceType == "Premium";
			return true;
		}

		/// <summary>List position of the measurement mode combo box to the instrument's mode number (-1 if none).</summary>
		private int GetMeasurementIndex(int listIndex)
		{
			if (listIndex < 0 || listIndex >= m_MMIndex.Count) return -1;
			return (int)m_MMIndex[listIndex];
		}

		/// <summary>Instrument's mode number to the list position (-1 if the mode is not in the list).</summary>
		private int GetMeasurementIndexInverse(int mode)
		{
			if (mode < 0 || mode >= m_MMInvers.Count) return -1;
			return (int)m_MMInvers[mode];
		}

		/// <summary>Lowest firmware version the mode needs.</summary>
		private float GetMeasurementModeVersion(int mode)
		{
			if (mode < 0 || mode >= m_MMVersion.Count) return 0f;
			return (float)m_MMVersion[mode];
		}

		/// <summary>
		/// Rebuilds the measurement mode list for the connected device type: every mode of that
		/// type, in the current language. Modes that need a newer firmware stay in the list; choosing
		/// one tells which firmware version it needs. The mode the instrument has is selected again.
		/// </summary>
		private void UpdateMeasurementModeList()
		{
			if (plugInHost_ == null) return;
			object deviceType = plugInHost_.Kernel.WorkData.GetAtomValue("/WORKDATA/SETTINGS/DEVICE/DEVICETYPE");
			string type = ShortDeviceType(deviceType == null ? "" : deviceType.ToString());
			bool inProgress = UpdateInProgress;
			UpdateInProgress = true;
			m_MMIndex.Clear();
			m_MMInvers.Clear();
			m_MMVersion.Clear();
			cboMeasurementMode.Items.Clear();
			for (int mode = 0; mode < MeasurementModeVersions.Length; mode++)
			{
				m_MMVersion.Add(MeasurementModeVersions[mode]);
				if (ModeOfDeviceType(mode, type))
				{
					m_MMInvers.Add(m_MMIndex.Count);
					m_MMIndex.Add(mode);
					cboMeasurementMode.Items.Add(plugInHost_.Translator.Translate("/main/mm/" + mode.ToString()));
				}
				else
					m_MMInvers.Add(-1);
			}
			object mm = plugInHost_.Kernel.WorkData.GetAtomValue("/WORKDATA/SETTINGS/DEVICE/MEASUREMENT/MEASUREMENTMODE");
			if (mm != null)
			{
				int ind = GetMeasurementIndexInverse(int.Parse(mm.ToString()));
				if (ind >= 0) cboMeasurementMode.SelectedIndex = ind;
			}
			UpdateInProgress = inProgress;
		}

		/// <summary>Replaces the texts of a combo box with translated ones, keeping the selection.</summary>
		private void UpdateComboTexts(ComboBox cboBox, string[] keys)
		{
			bool inProgress = UpdateInProgress;
			UpdateInProgress = true;
			int index = cboBox.SelectedIndex;
			cboBox.Items.Clear();
			foreach (string key in keys)
				cboBox.Items.Add(plugInHost_.Translator.Translate(key));
			if (index >= 0 && index < cboBox.Items.Count) cboBox.SelectedIndex = index;
			UpdateInProgress = inProgress;
		}

		private void UpdatePolFilterList()
		{
			UpdateComboTexts(cboPolFilter, new string[] { "/device/polfilter/auto", "/device/polfilter/off", "/device/polfilter/on" });
		}

		private void UpdateWhiteRefList()
		{
			UpdateComboTexts(cboWhiteReference, new string[] { "/device/whiteref/auto", "/device/whiteref/paper", "/device/whiteref/absolute" });
		}

		#endregion

		#region Device type and connection

		/// <summary>"SpectroDens Advanced" → "Advanced"; a type without the family name stays as it is.</summary>
		private string ShortDeviceType(string deviceType)
		{
			if (deviceType.StartsWith("SpectroDens ") && deviceType.Length > 12)
				return deviceType.Substring(12).Trim();
			return deviceType;
		}

		/// <summary>A Basic instrument measures density only: the colorimetric settings are disabled.</summary>
		private void UpdateDeviceType(string deviceType)
		{
			bool colorimetric = ShortDeviceType(deviceType) != "Basic";
			cboIlluminant.Enabled = colorimetric;
			lblIllumination.Enabled = colorimetric;
			cboObserver.Enabled = colorimetric;
			lblObserver.Enabled = colorimetric;
			cboDEFormula.Enabled = colorimetric;
			lblDEFormula.Enabled = colorimetric;
			txtPassFail.Enabled = colorimetric;
			lblPassFailTolerance.Enabled = colorimetric;
		}

		/// <summary>Without a connection nothing can be set, locked, updated or shown.</summary>
		private void UpdateConnectionState(bool isConnected)
		{
			ultraTabPageControl3.Enabled = isConnected;
			ultraTabPageControl7.Enabled = isConnected;
			ultraTabPageControl5.Enabled = isConnected;
			btnDoUpdate.Enabled = isConnected;
			btnDoUpgrade.Enabled = isConnected;
			if (!isConnected)
				tmrScreenshot.Enabled = false;
		}

		private bool IsConnected()
		{
			object connected = plugInHost_.Kernel.WorkData.GetAtomValue("/WORKDATA/CONNECTION/ISCONNECTED");
			return connected is bool && (bool)connected;
		}

		/// <summary>
		/// After a flash or an upgrade: plug-and-play notification is turned on again, so the host
		/// finds the instrument and connects to it anew.
		/// </summary>
		private void RestartConnection()
		{
			ITECHSync sync = (ITECHSync)plugInHost_.ServiceHost.ServiceList["TECHSync"];
			if (sync != null && sync.USBConnection != null)
				sync.USBConnection.USBEnablePNPNotification = true;
		}

		// Keys the view shows, in the order Open attaches them.
		private static readonly string[] ViewAtomKeys = {
			"/WORKDATA/SETTINGS/DEVICE/SETTINGS/SIGNAL",
			"/WORKDATA/SETTINGS/DEVICE/SETTINGS/CMYKRESOLUTION",
			"/WORKDATA/SETTINGS/DEVICE/SETTINGS/DPAUTODENSITY",
			"/WORKDATA/SETTINGS/DEVICE/SETTINGS/AUTOWHITECALIBRATION",
			"/WORKDATA/SETTINGS/DEVICE/MEASUREMENT/MEASUREMENTMODE",
			"/WORKDATA/SETTINGS/DEVICE/MEASUREMENT/POLFILTER",
			"/WORKDATA/SETTINGS/DEVICE/MEASUREMENT/WHITEREFERENCE",
			"/WORKDATA/SETTINGS/DEVICE/MEASUREMENT/DENSITYFILTER",
			"/WORKDATA/SETTINGS/DEVICE/MEASUREMENT/YULENIELSENFACTOR",
			"/WORKDATA/SETTINGS/DEVICE/MEASUREMENT/TRAPPINGFORMULA",
			"/WORKDATA/SETTINGS/DEVICE/MEASUREMENT/ILLUMINANT",
			"/WORKDATA/SETTINGS/DEVICE/MEASUREMENT/OBSERVER",
			"/WORKDATA/SETTINGS/DEVICE/MEASUREMENT/DEFORMULA",
			"/WORKDATA/SETTINGS/DEVICE/MEASUREMENT/PASSFAILTOLERANCE",
			"/WORKDATA/SETTINGS/DEVICE/SERIALNUMBER",
			"/WORKDATA/SETTINGS/DEVICE/DEVICETYPE",
			"/WORKDATA/SETTINGS/DEVICE/HARDWAREVERSION",
			"/WORKDATA/SETTINGS/DEVICE/FIRMWAREVERSION",
			"/WORKDATA/SETTINGS/DEVICE/FIRMWAREDATE",
			"/WORKDATA/SETTINGS/DEVICE/SETTINGS/BUTTONSENABLE",
			"/WORKDATA/OBJECTS/DISPLAYDATA",
			"/WORKDATA/CONNECTION/ISCONNECTED" };

		/// <summary>
		/// Sets up the view when it is loaded: the key areas of the instrument picture, and every
		/// control from the values the work data already holds.
		/// </summary>
		private void SetSettingsView()
		{
			if (SSBM.List.Count == 0)
			{
				// Keys beside the display on the instrument picture (picDevice coordinates).
				SSBM.List.Add(new ScreenShotButtonItem(new Rectangle(456, 104, 72, 40), "ESC"));
				SSBM.List.Add(new ScreenShotButtonItem(new Rectangle(544, 104, 72, 40), "ENTER"));
				SSBM.List.Add(new ScreenShotButtonItem(new Rectangle(500, 160, 72, 40), "UP"));
				SSBM.List.Add(new ScreenShotButtonItem(new Rectangle(500, 216, 72, 40), "DOWN"));
				SSBM.List.Add(new ScreenShotButtonItem(new Rectangle(456, 296, 160, 40), "MEASURE"));
			}
			foreach (string key in ViewAtomKeys)
			{
				ISubject atom = (ISubject)plugInHost_.Kernel.WorkData.GetAtom(key);
				Update(atom, ((IDataAtomScalar)atom).Value);
			}
		}

		#endregion

		#region Settings handlers

		private void WriteCheckBox(string key, CheckBox chkBox)
		{
			if (UpdateInProgress) return;
			UpdateInProgress = true;
			plugInHost_.Kernel.WorkData.SetAtomValue(key, chkBox.Checked ? 1 : 0);
			UpdateInProgress = false;
		}

		private void cboCMYKResolution_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (UpdateInProgress) return;
			UpdateInProgress = true;
			plugInHost_.Kernel.WorkData.SetAtomValue("/WORKDATA/SETTINGS/DEVICE/SETTINGS/CMYKRESOLUTION", cboCMYKResolution.SelectedIndex);
			UpdateInProgress = false;
		}

		private void chkDPAutoDensity_CheckedChanged(object sender, EventArgs e)
		{
			WriteCheckBox("/WORKDATA/SETTINGS/DEVICE/SETTINGS/DPAUTODENSITY", chkDPAutoDensity);
		}

		private void chkAutoPaperWhiteCal_CheckedChanged(object sender, EventArgs e)
		{
			WriteCheckBox("/WORKDATA/SETTINGS/DEVICE/SETTINGS/AUTOWHITECALIBRATION", chkAutoPaperWhiteCal);
		}

		private void chkSignal_CheckedChanged(object sender, EventArgs e)
		{
			WriteCheckBox("/WORKDATA/SETTINGS/DEVICE/SETTINGS/SIGNAL", chkSignal);
		}

		/// <summary>The display contrast goes from 0 to 15; each click moves it one step.</summary>
		private void ChangeContrast(int step)
		{
			if (UpdateInProgress) return;
			object value = plugInHost_.Kernel.WorkData.GetAtomValue("/WORKDATA/SETTINGS/DEVICE/SETTINGS/DISPLAYCONTRAST");
			int contrast = value == null ? 8 : Convert.ToInt32(value);
			contrast = Math.Max(0, Math.Min(15, contrast + step));
			UpdateInProgress = true;
			plugInHost_.Kernel.WorkData.SetAtomValue("/WORKDATA/SETTINGS/DEVICE/SETTINGS/DISPLAYCONTRAST", contrast);
			UpdateInProgress = false;
		}

		private void btnContrastPlus_Click(object sender, EventArgs e)
		{
			ChangeContrast(+1);
		}

		private void btnContrastMinus_Click(object sender, EventArgs e)
		{
			ChangeContrast(-1);
		}

		/// <summary>Enter takes the value as leaving the box would: it is validated and then written.</summary>
		private static void ValidateOnEnter(object sender, KeyEventArgs e, CancelEventHandler validating, EventHandler validated)
		{
			if (e.KeyCode != Keys.Enter) return;
			e.Handled = true;
			CancelEventArgs validatingArgs = new CancelEventArgs();
			validating(sender, validatingArgs);
			if (!validatingArgs.Cancel) validated(sender, e);
		}

		private void txtYuleNielsen_KeyDown(object sender, KeyEventArgs e)
		{
			ValidateOnEnter(sender, e, txtYuleNielsen_Validating, txtYuleNielsen_Validated);
		}

		private void txtPassFail_KeyDown(object sender, KeyEventArgs e)
		{
			ValidateOnEnter(sender, e, txtPassFail_Validating, txtPassFail_Validated);
		}

		#endregion

		#region Lock device functions

		private void LockCheckBoxChanged()
		{
			if (UpdateInProgress) return;
			UpdateInProgress = true;
			SetButtonsEnable();
			UpdateInProgress = false;
		}

		private void chkReference_CheckedChanged(object sender, EventArgs e) { LockCheckBoxChanged(); }
		private void chkSettings_CheckedChanged(object sender, EventArgs e) { LockCheckBoxChanged(); }
		private void chkMeasurementMode_CheckedChanged(object sender, EventArgs e) { LockCheckBoxChanged(); }
		private void chkTool_CheckedChanged(object sender, EventArgs e) { LockCheckBoxChanged(); }
		private void chkLibrary_CheckedChanged(object sender, EventArgs e) { LockCheckBoxChanged(); }
		private void chkAverage_CheckedChanged(object sender, EventArgs e) { LockCheckBoxChanged(); }
		private void chkDeltaMode_CheckedChanged(object sender, EventArgs e) { LockCheckBoxChanged(); }

		// A click on a function of the menu picture switches its lock: the picture of a locked
		// function lies over the picture of the free one.
		private void picReference_Click(object sender, EventArgs e) { chkReference.Checked = !chkReference.Checked; }
		private void picReferenceOn_Click(object sender, EventArgs e) { chkReference.Checked = !chkReference.Checked; }
		private void picDelta_Click(object sender, EventArgs e) { chkDeltaMode.Checked = !chkDeltaMode.Checked; }
		private void picDeltaOn_Click(object sender, EventArgs e) { chkDeltaMode.Checked = !chkDeltaMode.Checked; }
		private void picAverage_Click(object sender, EventArgs e) { chkAverage.Checked = !chkAverage.Checked; }
		private void picAverageOn_Click(object sender, EventArgs e) { chkAverage.Checked = !chkAverage.Checked; }
		private void picLibrary_Click(object sender, EventArgs e) { chkLibrary.Checked = !chkLibrary.Checked; }
		private void picLibraryOn_Click(object sender, EventArgs e) { chkLibrary.Checked = !chkLibrary.Checked; }
		private void picTools_Click(object sender, EventArgs e) { chkTool.Checked = !chkTool.Checked; }
		private void picToolsOn_Click(object sender, EventArgs e) { chkTool.Checked = !chkTool.Checked; }
		private void picSettings_Click(object sender, EventArgs e) { chkSettings.Checked = !chkSettings.Checked; }
		private void picSettingsOn_Click(object sender, EventArgs e) { chkSettings.Checked = !chkSettings.Checked; }
		private void picMeasurementMode_Click(object sender, EventArgs e) { chkMeasurementMode.Checked = !chkMeasurementMode.Checked; }
		private void picMeasurementModeOn_Click(object sender, EventArgs e) { chkMeasurementMode.Checked = !chkMeasurementMode.Checked; }

		private void btnLockMenu_Click(object sender, EventArgs e)
		{
			SetButtonsEnable();
		}

		#endregion

		#region Device update and upgrade

		/// <summary>
		/// The upgrade goes like the flash update: the connection is given up, the instrument
		/// opened on the USB, the upgrade code of the chosen archive written, and the connection
		/// restarted, after which the instrument reports its device type anew.
		/// </summary>
		private void btnDoUpgrade_Click(object sender, EventArgs e)
		{
			ITECHSync sync = (ITECHSync)plugInHost_.ServiceHost.ServiceList["TECHSync"];
			if (sync != null)
				sync.Disconnect();
			IUSB usb = sync.USBConnection;
			usb.USBEnablePNPNotification = false;
			try
			{
				int usb_result;
				if (usb.GetDeviceList() == 0 || ((usb_result = usb.OpenDevice(0)) != 0 && usb_result != 1))
				{
					MessageBox.Show(plugInHost_.Translator.Translate("/main/devicenotfound"), "ZALTERIX SpectroDens Connect",
						MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}
				if (DeviceUpgrade(usb))
				{
					MessageBox.Show(plugInHost_.Translator.Translate("/device/upgradewritten"), "ZALTERIX SpectroDens Connect",
						MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
			finally
			{
				RestartConnection();
			}
		}

		private void btnDownloadFirmware_Click(object sender, EventArgs e)
		{
			string url = plugInHost_.Translator.Translate("/device/downloadfirmwareurl");
			try
			{
				System.Diagnostics.Process.Start(url);
			}
			catch
			{
				MessageBox.Show(url, "ZALTERIX SpectroDens Connect");
			}
		}

		#endregion

		#region Display screenshot and keys

		private void btnMeasurementSTart_Click(object sender, EventArgs e)
		{
			btnCurrentMeasurement_Click(sender, e);
		}

		private void RequestScreenshot()
		{
			if (IsConnected())
				btnScreenshot_Click(this, EventArgs.Empty);
		}

		private bool DisplayTabShown()
		{
			return m_ActivePlugIn && utabDeviceSettings.SelectedTab != null && utabDeviceSettings.SelectedTab.Key == "DeviceDisplay";
		}

		/// <summary>The hand cursor shows where a key of the instrument picture is.</summary>
		private void picDevice_MouseMove(object sender, MouseEventArgs e)
		{
			string buttonKey;
			picDevice.Cursor = SSBM.GetButtonKey(e, out buttonKey) ? Cursors.Hand : Cursors.Default;
		}

		/// <summary>
		/// A click on a key of the instrument picture presses that key on the instrument. Further
		/// clicks wait until tmrKeyPress has fetched the display the key led to.
		/// </summary>
		private void picDevice_MouseUp(object sender, MouseEventArgs e)
		{
			string buttonKey;
			if (!m_ButtonPressEnabled || !SSBM.GetButtonKey(e, out buttonKey) || !IsConnected())
				return;
			m_ButtonPressEnabled = false;
			tmrKeyPress.Stop();
			tmrKeyPress.Start();
			plugInHost_.Kernel.WorkData.SetAtomValue("/WORKDATA/SETTINGS/DEVICE/SERVICE/KEYPRESS", buttonKey);
		}

		private void tmrKeyPress_Tick(object sender, EventArgs e)
		{
			tmrKeyPress.Enabled = false;
			if (!m_ButtonPressEnabled)
			{
				m_ButtonPressEnabled = true;
				RequestScreenshot();
			}
		}

		/// <summary>Automatic screenshots: the timer asks for the display again after each one.</summary>
		private void chkAutoScreenShot_CheckedChanged(object sender, EventArgs e)
		{
			tmrScreenshot.Enabled = chkAutoScreenShot.Checked;
		}

		private void tmrScreenshot_Tick(object sender, EventArgs e)
		{
			RequestScreenshot();
		}

		/// <summary>The display is fetched when its tab is chosen.</summary>
		private void utabDeviceSettings_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
		{
			if (e.Tab != null && e.Tab.Key == "DeviceDisplay")
				RequestScreenshot();
			else
				tmrScreenshot.Enabled = false;
		}

		/// <summary>Starts the check time again after a screenshot has come.</summary>
		private void ResetCheckScreenshot()
		{
			tmrCheckScreenshot.Stop();
			tmrCheckScreenshot.Start();
		}

		/// <summary>While the display tab is shown, the display is fetched again when no screenshot came for a while.</summary>
		private void tmrCheckScreenshot_Tick(object sender, EventArgs e)
		{
			if (DisplayTabShown() && !UpdateInProgress)
				RequestScreenshot();
		}

		#endregion

		#region Cosmetic handlers

		private void ultraTabPageControl3_Paint(object sender, PaintEventArgs e)
		{
		}

		private void picSDLogo_Click(object sender, EventArgs e)
		{
		}

		private void lblUpdateMessage_Click(object sender, EventArgs e)
		{
		}

		private void pnlTemp_Click(object sender, EventArgs e)
		{
		}

		private void pnlTemp_Paint(object sender, PaintEventArgs e)
		{
		}

		#endregion
	}
}
