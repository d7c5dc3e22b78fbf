/*
 * Shows a measuring device's settings, identity, screen image and connection state in a tabbed
 * user control that observes atoms in the host kernel's work data. Open attaches the view to each
 * atom it shows. Update, the observer entry point, parks the sender and value in fields and runs
 * InvokeUpdate on the tab control's UI thread. InvokeUpdate picks a case by the atom's upper-cased
 * key and hands the value to small helpers that fill combo boxes, check boxes, text boxes, labels
 * and a picture box. A button-enable bit mask is read into seven check boxes by
 * UpdateButtonsEnable and written back to the same atom by SetButtonsEnable. A flag makes updates
 * that arrive while one is being applied return without effect.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using System.Drawing;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win;
using System.Globalization;
using System.Diagnostics;
using HidDevice;
using HidFirmwareUpd;
using Zalterix.SpectroConnect.Interfaces;
using Zalterix.SpectroConnect.DeviceInterface;

namespace Zalterix.SpectroDens.DeviceSettingsPlugin
{
	public partial class DeviceSettingsView : System.Windows.Forms.UserControl, IView, IPlugIn, IObserver, ITranslationUser
	{
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		private System.Windows.Forms.TextBox txtStatus;
		private System.Windows.Forms.Panel pnlDeviceUpdate;
		private System.Windows.Forms.OpenFileDialog openHexFile;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl utabDeviceSettings;
		private System.Windows.Forms.Label	lblHexFileName;
		private Infragistics.Win.UltraWinProgressBar.UltraProgressBar pbarUpdate;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Static, so every instance of the view shares one host; Open and SetButtonsEnable reach
		/// the kernel's work data through it, and it must be set before either runs.
		/// </summary>
		private static IPlugInHost plugInHost_;
		private string flashLog_;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
		private System.Windows.Forms.Label lblDeviceTypeHeader;
		private System.Windows.Forms.Label lblDeviceType;
		private System.Windows.Forms.Label lblFirmwareDate;
		private System.Windows.Forms.Label lblFirmwareVersion;
		private System.Windows.Forms.Label lblSerialNumber;
		private System.Windows.Forms.PictureBox picIcon;
		private System.Windows.Forms.Label lblFirmwareDateHeader;
		private System.Windows.Forms.Label lblFirmwareVersionHeader;
		private System.Windows.Forms.Label lblSerialNumberHeader;
		private System.Windows.Forms.Label lblUpdateMessage;
		private System.Windows.Forms.Label lblHardwareVersionHeader;
		private System.Windows.Forms.Label lblHardwareVersion;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
		private System.Windows.Forms.PictureBox picDisplayScreen;
		private System.Windows.Forms.Button btnScreenshot;
		private System.Windows.Forms.SaveFileDialog saveScreenshotDialog;
		private System.Windows.Forms.Panel pnlTemp;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
		private System.Windows.Forms.Label lblFirmwareDate2;
		private System.Windows.Forms.Label lblFirmwareDateHeader2;
		private System.Windows.Forms.Label lblFirmwareVersion2;
		private System.Windows.Forms.Label lblFirmwareVersionHeader2;
		private System.Windows.Forms.Label lblHardwareVersion2;
		private System.Windows.Forms.Label lblHardwareVersionHeader2;
		private System.Windows.Forms.Label lblSerialNumber2;
		private System.Windows.Forms.Label lblSerialNumberHeader2;
		private System.Windows.Forms.Label lblDeviceType2;
		private System.Windows.Forms.Label lblDeviceTypeHeader2;
		private System.Windows.Forms.Button btnDownloadFirmware;
		private System.Windows.Forms.Label lblUpdateInfo;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl7;
		/// <summary>
		/// The seven check boxes from chkReference to chkMeasurementMode each mirror one bit of the
		/// button-enable mask, read in UpdateButtonsEnable and written in SetButtonsEnable.
		/// </summary>
		private System.Windows.Forms.CheckBox chkReference;
		private System.Windows.Forms.CheckBox chkDeltaMode;
		private System.Windows.Forms.CheckBox chkAverage;
		private System.Windows.Forms.CheckBox chkLibrary;
		private System.Windows.Forms.CheckBox chkTool;
		private System.Windows.Forms.CheckBox chkSettings;
		private System.Windows.Forms.CheckBox chkMeasurementMode;
		private System.Windows.Forms.Button btnLockMenu;
		private System.Windows.Forms.PictureBox picMenuLock;
		/// <summary>
		/// picReference through picMeasurementMode are made visible by UpdateButtonsEnablePic only
		/// while their matching check box is clear.
		/// </summary>
		private System.Windows.Forms.PictureBox picReference;
		private System.Windows.Forms.PictureBox picDelta;
		private System.Windows.Forms.PictureBox picAverage;
		private System.Windows.Forms.PictureBox picLibrary;
		private System.Windows.Forms.PictureBox picTools;
		private System.Windows.Forms.PictureBox picSettings;
		private System.Windows.Forms.PictureBox picMeasurementMode;
		private System.Windows.Forms.PictureBox picMeasurementModeOn;
		private System.Windows.Forms.PictureBox picSettingsOn;
		private System.Windows.Forms.PictureBox picToolsOn;
		private System.Windows.Forms.PictureBox picLibraryOn;
		private System.Windows.Forms.PictureBox picAverageOn;
		private System.Windows.Forms.PictureBox picDeltaOn;
		private System.Windows.Forms.PictureBox picReferenceOn;
		/// <summary>
		/// Enabled again on each new display image, and only when chkAutoScreenShot is checked, so
		/// clearing that box stops the timer at the next image.
		/// </summary>
		private System.Windows.Forms.Timer tmrScreenshot;
		private System.Windows.Forms.Label lblLockExplanation;
		private System.Windows.Forms.GroupBox grpLock;
		private System.Windows.Forms.Label lblDeviceInfoHeader;
		private System.Windows.Forms.Label lblDeviceInfoComment;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.Label lblDeviceType3;
		private System.Windows.Forms.Label lblFirmwareVersion3;
		private System.Windows.Forms.Label lblFirmwareDate3;
		private System.Windows.Forms.Label lblHardwareVersion3;
		private System.Windows.Forms.Label lblSerialNumber3;
		private System.Windows.Forms.GroupBox gbSeparator1;
		private System.Windows.Forms.GroupBox gbSeparatorMiddle;
		private System.Windows.Forms.GroupBox gbSeparatorRight;
		private System.Windows.Forms.GroupBox gbSeparator2;
		private System.Windows.Forms.Panel pnlUpdate;
		private System.Windows.Forms.Panel pnlUpgrade;
		private System.Windows.Forms.Label lblDeviceUpdateHeader;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.Label lblUpdatePictureExtension;
		private System.Windows.Forms.Label lblUpdatePictureNew;
		private System.Windows.Forms.Label lblUpdatePictureDevice;
		private System.Windows.Forms.Label lblUpdatePictureSoftware;
		private System.Windows.Forms.Label lblDeviceUpdateComment;
		private System.Windows.Forms.Label lblDeviceUpdateComment1;
		private System.Windows.Forms.Label lblDeviceUpdateHeader1;
		private System.Windows.Forms.Label lblDeviceUpdateComment2;
		private System.Windows.Forms.Label lblDeviceUpdateStep2;
		private System.Windows.Forms.Label lblUpgradePicturePremium;
		private System.Windows.Forms.Label lblUpgradePictureAdvanced;
		private System.Windows.Forms.Label lblUpgradePictureBasic;
		private System.Windows.Forms.Label lblUpgradePictureExtension;
		private System.Windows.Forms.PictureBox pictureBox4;
		private System.Windows.Forms.Label lblDeviceUpgradeStep2;
		private System.Windows.Forms.Label lblDeviceUpgradeStep1;
		private System.Windows.Forms.Label lblDeviceUpgradeHeader;
		private System.Windows.Forms.Label lblDeviceUpgradeComment2;
		private System.Windows.Forms.Label lblDeviceUpgradeComment1;
		private System.Windows.Forms.Label lblDeviceUpgradeComment;
		private Infragistics.Win.Misc.UltraButton btnDoUpgrade;
		private Infragistics.Win.Misc.UltraButton btnDoUpdate;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
		/// <summary>
		/// These combo boxes are driven by zero-based item index, so their item order must match
		/// the numbers stored in the matching atoms.
		/// </summary>
		private System.Windows.Forms.ComboBox cboWhiteReference;
		private System.Windows.Forms.ComboBox cboPolFilter;
		private System.Windows.Forms.TextBox txtYuleNielsen;
		private System.Windows.Forms.ComboBox cboTrapping;
		private System.Windows.Forms.TextBox txtPassFail;
		private System.Windows.Forms.ComboBox cboMeasurementMode;
		private System.Windows.Forms.ComboBox cboDensityFilter;
		private System.Windows.Forms.ComboBox cboObserver;
		private System.Windows.Forms.ComboBox cboIlluminant;
		private System.Windows.Forms.ComboBox cboDEFormula;
		private System.Windows.Forms.Label lblWhiteRef;
		private System.Windows.Forms.Label lblPolFilter;
		private System.Windows.Forms.Label lblTrapping;
		private System.Windows.Forms.Label lblYuleNielsenFactor;
		private System.Windows.Forms.Label lblPassFailTolerance;
		private System.Windows.Forms.Label lblDensityFilter;
		private System.Windows.Forms.Label lblMeasurementMode;
		private System.Windows.Forms.Label lblObserver;
		private System.Windows.Forms.Label lblIllumination;
		private System.Windows.Forms.Label lblDEFormula;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private System.Windows.Forms.Label lblDisplayContrast;
		private System.Windows.Forms.CheckBox chkSignal;
		private System.Windows.Forms.Label lblLanguage;
		private System.Windows.Forms.ComboBox cboLanguage;
		private System.Windows.Forms.Button btnContrastMinus;
		private System.Windows.Forms.Button btnContrastPlus;
		private System.Windows.Forms.CheckBox chkAutoPaperWhiteCal;
		private System.Windows.Forms.PictureBox picDevice;
		private System.Windows.Forms.CheckBox chkAutoScreenShot;
		private Infragistics.Win.Misc.UltraButton btnSaveScreenshot;
		private System.Windows.Forms.Timer tmrKeyPress;
		private System.Windows.Forms.PictureBox picSDLogo;
		private System.Windows.Forms.GroupBox gbSettings;
		private System.Windows.Forms.Button btnMeasurementSTart;
		private System.Windows.Forms.CheckBox chkDPAutoDensity;
		private System.Windows.Forms.ComboBox cboCMYKResolution;
		private System.Windows.Forms.Label lblCMYKResolution;
		private System.Windows.Forms.Timer tmrCheckScreenshot;

		/// <summary>
		/// Attaches the view to 22 work-data atoms, and each of these keys has a matching case in
		/// InvokeUpdate; an atom attached without a case is ignored by the switch, and a case
		/// without an Attach here never fires. plugInHost_ is dereferenced on the first line, so it
		/// must be set before this is called.
		/// </summary>
		public void Open()
		{
			
			plugInHost_.Kernel.WorkData.GetAtom("/WORKDATA/SETTINGS/DEVICE/SETTINGS/SIGNAL").Attach(this);
			plugInHost_.Kernel.WorkData.GetAtom("/WORKDATA/SETTINGS/DEVICE/SETTINGS/CMYKRESOLUTION").Attach(this);
			plugInHost_.Kernel.WorkData.GetAtom("/WORKDATA/SETTINGS/DEVICE/SETTINGS/DPAUTODENSITY").Attach(this);
			plugInHost_.Kernel.WorkData.GetAtom("/WORKDATA/SETTINGS/DEVICE/SETTINGS/AUTOWHITECALIBRATION").Attach(this);
			plugInHost_.Kernel.WorkData.GetAtom("/WORKDATA/SETTINGS/DEVICE/MEASUREMENT/MEASUREMENTMODE").Attach(this);
			plugInHost_.Kernel.WorkData.GetAtom("/WORKDATA/SETTINGS/DEVICE/MEASUREMENT/POLFILTER").Attach(this);
			plugInHost_.Kernel.WorkData.GetAtom("/WORKDATA/SETTINGS/DEVICE/MEASUREMENT/WHITEREFERENCE").Attach(this);
			plugInHost_.Kernel.WorkData.GetAtom("/WORKDATA/SETTINGS/DEVICE/MEASUREMENT/DENSITYFILTER").Attach(this);
			plugInHost_.Kernel.WorkData.GetAtom("/WORKDATA/SETTINGS/DEVICE/MEASUREMENT/YULENIELSENFACTOR").Attach(this);
			plugInHost_.Kernel.WorkData.GetAtom("/WORKDATA/SETTINGS/DEVICE/MEASUREMENT/TRAPPINGFORMULA").Attach(this);
			plugInHost_.Kernel.WorkData.GetAtom("/WORKDATA/SETTINGS/DEVICE/MEASUREMENT/ILLUMINANT").Attach(this);
			plugInHost_.Kernel.WorkData.GetAtom("/WORKDATA/SETTINGS/DEVICE/MEASUREMENT/OBSERVER").Attach(this);
			plugInHost_.Kernel.WorkData.GetAtom("/WORKDATA/SETTINGS/DEVICE/MEASUREMENT/DEFORMULA").Attach(this);
			plugInHost_.Kernel.WorkData.GetAtom("/WORKDATA/SETTINGS/DEVICE/MEASUREMENT/PASSFAILTOLERANCE").Attach(this);
			plugInHost_.Kernel.WorkData.GetAtom("/WORKDATA/SETTINGS/DEVICE/SERIALNUMBER").Attach(this);
			plugInHost_.Kernel.WorkData.GetAtom("/WORKDATA/SETTINGS/DEVICE/DEVICETYPE").Attach(this);
			plugInHost_.Kernel.WorkData.GetAtom("/WORKDATA/SETTINGS/DEVICE/HARDWAREVERSION").Attach(this);
			plugInHost_.Kernel.WorkData.GetAtom("/WORKDATA/SETTINGS/DEVICE/FIRMWAREVERSION").Attach(this);
			plugInHost_.Kernel.WorkData.GetAtom("/WORKDATA/SETTINGS/DEVICE/FIRMWAREDATE").Attach(this);
			plugInHost_.Kernel.WorkData.GetAtom("/WORKDATA/SETTINGS/DEVICE/SETTINGS/BUTTONSENABLE").Attach(this);

			plugInHost_.Kernel.WorkData.GetAtom("/WORKDATA/OBJECTS/DISPLAYDATA").Attach(this);
			
			plugInHost_.Kernel.WorkData.GetAtom("/WORKDATA/CONNECTION/ISCONNECTED").Attach(this);

		}

		public void Close()
		{
		}

		/// <summary>
		/// Returns the namespace-qualified type name, here
		/// "Zalterix.SpectroDens.DeviceSettingsPlugin.DeviceSettingsView", so a subclass would
		/// report its own name.
		/// </summary>
		public string ViewName
		{
			get
			{
				return this.GetType().ToString();
			}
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
		/// Only stores and returns the flag; setting it does not show, hide or attach anything in
		/// the code shown here.
		/// </summary>
		public bool Activate
		{
			get
			{
				return m_ActivePlugIn;
			}
			set
			{
				m_ActivePlugIn = value;
			}
		}

		/// <summary>
		/// Hands out the Image reference held by picIcon, so it is null when that picture box has
		/// no image and the caller shares the same object.
		/// </summary>
		public Image Icon
		{
			get
			{
				return picIcon.Image;
			}
		}

		/// <summary>
		/// Treats the atom's value as a zero-based item index parsed from its text: a value of 2
		/// selects the third item, while -1 or anything at or above the item count leaves the
		/// selection unchanged. A null value or a non-scalar atom changes nothing, and text that is
		/// not an integer makes int.Parse throw, which ends this update.
		/// </summary>
		private void UpdateComboBox(IDataAtomBase senderAtom, ComboBox cboBox)
		{
			if(senderAtom is IDataAtomScalar)
				if(((IDataAtomScalar)senderAtom).Value != null)
				{
					int index = int.Parse(((IDataAtomScalar)senderAtom).Value.ToString());
					if(index >= 0 && index < cboBox.Items.Count)
						cboBox.SelectedItem = cboBox.Items[index];
				}
		}

		/// <summary>
		/// Works like UpdateComboBox, except the stored number first goes through
		/// GetMeasurementIndexInverse and the range check applies to the result, so the item chosen
		/// is the one at the mapped position, not at the stored number.
		/// </summary>
		private void UpdateMeasurementComboBox(IDataAtomBase senderAtom, ComboBox cboBox)
		{
			if(senderAtom is IDataAtomScalar)
				if(((IDataAtomScalar)senderAtom).Value != null)
				{
					int index = int.Parse(((IDataAtomScalar)senderAtom).Value.ToString());
					int ind = GetMeasurementIndexInverse( index );
					if(ind >= 0 && ind < cboBox.Items.Count)
						cboBox.SelectedItem = cboBox.Items[ind];
				}
		}

		/// <summary>
		/// Any integer other than zero checks the box, so 1 and 2 both check it and 0 clears it;
		/// unlike UpdateTextBox, a null value leaves the box as it is.
		/// </summary>
		private void UpdateCheckBox(IDataAtomBase senderAtom, CheckBox chkBox)
		{
			if(senderAtom is IDataAtomScalar)
				if(((IDataAtomScalar)senderAtom).Value != null)
				{
					chkBox.Checked = !(int.Parse(((IDataAtomScalar)senderAtom).Value.ToString()) == 0);
				}
		}

		/// <summary>
		/// Formats the value with the given composite format; with "{0:#.00}" the value 1.234 shows
		/// as "1.23" and 0.5 as ".50", since # drops a leading zero. A non-scalar atom is handled
		/// like a null value and clears the box.
		/// </summary>
		private void UpdateTextBox(IDataAtomBase senderAtom, TextBox txtBox, string format)
		{
			if(senderAtom is IDataAtomScalar)
			{
				if(((IDataAtomScalar)senderAtom).Value != null)
				{
					txtBox.Text = string.Format(format,((IDataAtomScalar)senderAtom).Value);
					return;
				}
			}
			txtBox.Text = "";		// if null then clear
		}

		/// <summary>
		/// Unboxes the value straight to ushort, so the atom must hold a boxed ushort; an int or
		/// any other type throws InvalidCastException. Each of seven bits drives one box: for
		/// example 0x0009 checks Reference (0x0001) and Delta (0x0008) and clears the other five,
		/// and no other bit is read.
		/// </summary>
		private void UpdateButtonsEnable(IDataAtomBase senderAtom)
		{
			if(senderAtom is IDataAtomScalar)
				if(((IDataAtomScalar)senderAtom).Value != null)
				{
					ushort buttonInfo = (ushort)(((IDataAtomScalar)senderAtom).Value);
					chkReference.Checked		= ((buttonInfo & 0x0001)	!= 0);
					chkDeltaMode.Checked		= ((buttonInfo & 0x0008)	!= 0);
					chkAverage.Checked			= ((buttonInfo & 0x0010)	!= 0);
					chkLibrary.Checked			= ((buttonInfo & 0x0020)	!= 0);
					chkTool.Checked				= ((buttonInfo & 0x0040)	!= 0);
					chkSettings.Checked			= ((buttonInfo & 0x0080)	!= 0);
					chkMeasurementMode.Checked	= ((buttonInfo & 0x0100)	!= 0);
					UpdateButtonsEnablePic();
				}
		}

		/// <summary>
		/// Each of the seven pictures is visible exactly when its check box is clear; both the read
		/// path and the write path call this after the boxes change, so pictures and boxes stay in
		/// step.
		/// </summary>
		private void UpdateButtonsEnablePic()
		{
			picReference.Visible		= !chkReference.Checked;
			picDelta.Visible			= !chkDeltaMode.Checked;
			picAverage.Visible			= !chkAverage.Checked;
			picLibrary.Visible			= !chkLibrary.Checked;
			picTools.Visible			= !chkTool.Checked;
			picSettings.Visible			= !chkSettings.Checked;
			picMeasurementMode.Visible	= !chkMeasurementMode.Checked;
		}

		/// <summary>
		/// Builds the mask from the same seven bits UpdateButtonsEnable reads, on top of a fixed
		/// base; with only Average and Tool checked the result is 0x5006 | 0x0010 | 0x0040 =
		/// 0x5056. The pictures are refreshed after the write so they match the boxes at once.
		/// </summary>
		private void SetButtonsEnable()
		{
			ushort buttonInfo = 0;
			// These bits are set whatever the boxes say, and none of them is among the seven bits
			// UpdateButtonsEnable reads back.
			buttonInfo	|= 0x5006;
			if(chkReference.Checked)			buttonInfo |= 0x0001;
			if(chkDeltaMode.Checked)			buttonInfo |= 0x0008;
			if(chkAverage.Checked)				buttonInfo |= 0x0010;
			if(chkLibrary.Checked)				buttonInfo |= 0x0020;
			if(chkTool.Checked)					buttonInfo |= 0x0040;
			if(chkSettings.Checked)				buttonInfo |= 0x0080;
			if(chkMeasurementMode.Checked)		buttonInfo |= 0x0100;
			plugInHost_.Kernel.WorkData.SetAtomValue("/WORKDATA/SETTINGS/DEVICE/SETTINGS/BUTTONSENABLE", buttonInfo);
			UpdateButtonsEnablePic();
		}

		/// <summary>
		/// MethodInvoker takes no arguments, so sender and value are parked in fields first;
		/// Control.Invoke then runs InvokeUpdate on the thread that owns utabDeviceSettings and
		/// waits for it. Invoke rethrows exceptions from InvokeUpdate on the calling thread, and
		/// the empty catch swallows them, so a bad value skips only that one update.
		/// </summary>
		public void Update(ISubject sender, object val)
		{
			try
			{
				m_LastObjectValue = val;
				m_LastUpdateSender = sender;
				if (this.utabDeviceSettings.InvokeRequired)
				{
					utabDeviceSettings.Invoke(new MethodInvoker(InvokeUpdate));
				}
				else
				{
					this.InvokeUpdate();
				}
			}
			catch 
			{
			}
		}

		/// <summary>
		/// Reads the sender parked by Update rather than taking parameters, so it only acts on a
		/// sender that Update has already stored.
		/// </summary>
		public void InvokeUpdate()
		{
			ISubject sender = m_LastUpdateSender;
			object val = m_LastObjectValue;
			
			// Setting Checked, SelectedItem or Text below raises the controls' change events; any
			// update reaching this method while a case is running returns here and is lost, not
			// queued.
			if (UpdateInProgress) return;
			UpdateInProgress = true;
			try
			{
				IDataAtomBase senderAtom = (IDataAtomBase)sender;
				// Upper-casing with the en-US culture makes the match independent of the key's
				// casing and of the user's culture, so "/workdata/connection/isconnected" still
				// hits its case.
				switch (senderAtom.AtomKey.ToUpper(new CultureInfo("en-US", false)))
				{
					case @"/WORKDATA/SETTINGS/DEVICE/SETTINGS/SIGNAL":
						UpdateCheckBox(senderAtom, chkSignal);
						break;
					case @"/WORKDATA/SETTINGS/DEVICE/SETTINGS/CMYKRESOLUTION":
						UpdateComboBox(senderAtom, cboCMYKResolution);
						break;
					case @"/WORKDATA/SETTINGS/DEVICE/SETTINGS/DPAUTODENSITY":
						UpdateCheckBox(senderAtom, chkDPAutoDensity);
						break;
					case @"/WORKDATA/SETTINGS/DEVICE/SETTINGS/AUTOWHITECALIBRATION":
						UpdateCheckBox(senderAtom, chkAutoPaperWhiteCal);
						break;
					case @"/WORKDATA/SETTINGS/DEVICE/MEASUREMENT/MEASUREMENTMODE":
						// A null value is written as empty text here; UpdateMeasurementComboBox
						// then leaves the selection as it is.
						System.Diagnostics.Debug.WriteLine("Measurement Mode: " + ((IDataAtomScalar)senderAtom).Value);
						UpdateMeasurementComboBox(senderAtom, cboMeasurementMode);
						break;
					case @"/WORKDATA/SETTINGS/DEVICE/MEASUREMENT/POLFILTER":
						UpdateComboBox(senderAtom, cboPolFilter);
						break;
					case @"/WORKDATA/SETTINGS/DEVICE/MEASUREMENT/WHITEREFERENCE":
						UpdateComboBox(senderAtom, cboWhiteReference);
						break;
					case @"/WORKDATA/SETTINGS/DEVICE/MEASUREMENT/DENSITYFILTER":
						UpdateComboBox(senderAtom, cboDensityFilter);
						break;
					case @"/WORKDATA/SETTINGS/DEVICE/MEASUREMENT/YULENIELSENFACTOR":
						// Two decimals here, so 1.7 shows as "1.70"; the pass/fail tolerance below
						// uses one, so 2 shows as "2.0".
						UpdateTextBox(senderAtom, txtYuleNielsen, "{0:#.00}");
						break;
					case @"/WORKDATA/SETTINGS/DEVICE/MEASUREMENT/TRAPPINGFORMULA":
						UpdateComboBox(senderAtom, cboTrapping);
						break;
					case @"/WORKDATA/SETTINGS/DEVICE/MEASUREMENT/ILLUMINANT":
						UpdateComboBox(senderAtom, cboIlluminant);
						break;
					case @"/WORKDATA/SETTINGS/DEVICE/MEASUREMENT/OBSERVER":
						UpdateComboBox(senderAtom, cboObserver);
						break;
					case @"/WORKDATA/SETTINGS/DEVICE/MEASUREMENT/DEFORMULA":
						UpdateComboBox(senderAtom, cboDEFormula);
						break;
					case @"/WORKDATA/SETTINGS/DEVICE/MEASUREMENT/PASSFAILTOLERANCE":
						UpdateTextBox(senderAtom, txtPassFail, "{0:#.0}");
						break;
					case @"/WORKDATA/SETTINGS/DEVICE/SETTINGS/BUTTONSENABLE":
						UpdateButtonsEnable(senderAtom);
						break;
					// Each tab page has its own device-type label and all three get the same
					// ShortDeviceType text; the measurement mode list is rebuilt here as well as
					// on a firmware version change.
					case @"/WORKDATA/SETTINGS/DEVICE/DEVICETYPE":
						if(senderAtom is IDataAtomScalar)
						{
							if(((IDataAtomScalar)senderAtom).Value != null)
							{
								lblDeviceType.Text = ShortDeviceType(((IDataAtomScalar)senderAtom).Value.ToString());
								lblDeviceType2.Text = ShortDeviceType(((IDataAtomScalar)senderAtom).Value.ToString());
								lblDeviceType3.Text = ShortDeviceType(((IDataAtomScalar)senderAtom).Value.ToString());
								UpdateMeasurementModeList();
								UpdateDeviceType(((IDataAtomScalar)senderAtom).Value.ToString());
							}
						}
						break;
					case @"/WORKDATA/SETTINGS/DEVICE/SERIALNUMBER":
						if(senderAtom is IDataAtomScalar)
							if(((IDataAtomScalar)senderAtom).Value != null)
							{
								lblSerialNumber.Text = ((IDataAtomScalar)senderAtom).Value.ToString();
								lblSerialNumber2.Text = ((IDataAtomScalar)senderAtom).Value.ToString();
								lblSerialNumber3.Text = ((IDataAtomScalar)senderAtom).Value.ToString();
							}
						break;
					case @"/WORKDATA/SETTINGS/DEVICE/HARDWAREVERSION":
						if(senderAtom is IDataAtomScalar)
							if(((IDataAtomScalar)senderAtom).Value != null)
							{
								lblHardwareVersion.Text = ((IDataAtomScalar)senderAtom).Value.ToString();
								lblHardwareVersion2.Text = ((IDataAtomScalar)senderAtom).Value.ToString();
								lblHardwareVersion3.Text = ((IDataAtomScalar)senderAtom).Value.ToString();
							}
						break;
					case @"/WORKDATA/SETTINGS/DEVICE/FIRMWAREVERSION":
						if(senderAtom is IDataAtomScalar)
							if(((IDataAtomScalar)senderAtom).Value != null)
							{
								// A single trailing "G" or "A" is cut before parsing and en-US
								// makes "." the decimal point, so "8.02G" parses as 8.02; text
								// that still is no number, such as "8.0B", throws before any label
								// changes, and the labels keep their old text.
								string firmwareVersion = ((IDataAtomScalar)senderAtom).Value.ToString();
								string versionNumber = firmwareVersion;
								if(versionNumber.EndsWith("G") || versionNumber.EndsWith("A"))
									versionNumber = versionNumber.Substring(0,versionNumber.Length-1);
								float version = float.Parse(versionNumber, new System.Globalization.CultureInfo("en-US"));
								// The labels show the full text with its suffix, not the trimmed
								// number.
								lblFirmwareVersion.Text = firmwareVersion;
								lblFirmwareVersion2.Text = firmwareVersion;
								lblFirmwareVersion3.Text = firmwareVersion;
								// The CMYK resolution and auto-density controls are enabled only
								// from 7.999 up, so "8.00" enables them and "7.99" does not.
								chkDPAutoDensity.Enabled = version >= 7.999;
								cboCMYKResolution.Enabled = version >= 7.999;
								lblCMYKResolution.Enabled = version >= 7.999;
								UpdateMeasurementModeList();
							}
						break;
					case @"/WORKDATA/SETTINGS/DEVICE/FIRMWAREDATE":
						if(senderAtom is IDataAtomScalar)
							if(((IDataAtomScalar)senderAtom).Value != null)
							{
								// The value must be a boxed DateTime; ToShortDateString follows
								// the current culture, and the first and third labels get a "/ "
								// prefix while the second shows the bare date.
								lblFirmwareDate.Text = "/ " + ((DateTime)((IDataAtomScalar)senderAtom).Value).ToShortDateString();
								lblFirmwareDate2.Text = ((DateTime)((IDataAtomScalar)senderAtom).Value).ToShortDateString();
								lblFirmwareDate3.Text = "/ " + ((DateTime)((IDataAtomScalar)senderAtom).Value).ToShortDateString();
							}
						break;
					case @"/WORKDATA/OBJECTS/DISPLAYDATA":
						// Reads the parked sender, the same object as senderAtom. The value must
						// be a Bitmap and replaces the shown image; the screenshot timer follows
						// the auto screenshot box and ResetCheckScreenshot runs for each new
						// image.
						if(m_LastUpdateSender is IDataAtomScalar)
							if(((IDataAtomScalar)m_LastUpdateSender).Value != null)
							{
								picDisplayScreen.Image = (Bitmap)((IDataAtomScalar)m_LastUpdateSender).Value;
								tmrScreenshot.Enabled = chkAutoScreenShot.Checked;
								ResetCheckScreenshot();
							}
						break;
					case @"/WORKDATA/CONNECTION/ISCONNECTED":
						if(senderAtom is IDataAtomScalar)
							if(((IDataAtomScalar)senderAtom).Value != null)
							{
								// The value must be a boxed bool; a null value leaves the
								// connection state as it was.
								bool isConnected = (bool)((IDataAtomScalar)senderAtom).Value;
								UpdateConnectionState(isConnected);
							}
						break;
				}
			}
			finally
			{
				// The flag is cleared on every path, also when a case throws, so later updates
				// are not dropped at the guard.
				UpdateInProgress = false;
			}
		}

		/// <summary>
		/// Public, so code outside the class can set it and make InvokeUpdate ignore every update
		/// until it is cleared again.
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
	}
}
