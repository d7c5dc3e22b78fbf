namespace Zalterix.SpectroDens.DeviceSettingsPlugin
{
    partial class DeviceSettingsView
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceSettingsView));
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.cboCMYKResolution = new System.Windows.Forms.ComboBox();
            this.lblCMYKResolution = new System.Windows.Forms.Label();
            this.chkDPAutoDensity = new System.Windows.Forms.CheckBox();
            this.gbSettings = new System.Windows.Forms.GroupBox();
            this.btnContrastMinus = new System.Windows.Forms.Button();
            this.btnContrastPlus = new System.Windows.Forms.Button();
            this.cboLanguage = new System.Windows.Forms.ComboBox();
            this.lblLanguage = new System.Windows.Forms.Label();
            this.chkAutoPaperWhiteCal = new System.Windows.Forms.CheckBox();
            this.lblDisplayContrast = new System.Windows.Forms.Label();
            this.chkSignal = new System.Windows.Forms.CheckBox();
            this.lblWhiteRef = new System.Windows.Forms.Label();
            this.lblPolFilter = new System.Windows.Forms.Label();
            this.lblTrapping = new System.Windows.Forms.Label();
            this.lblYuleNielsenFactor = new System.Windows.Forms.Label();
            this.lblPassFailTolerance = new System.Windows.Forms.Label();
            this.lblDensityFilter = new System.Windows.Forms.Label();
            this.lblMeasurementMode = new System.Windows.Forms.Label();
            this.lblObserver = new System.Windows.Forms.Label();
            this.lblIllumination = new System.Windows.Forms.Label();
            this.lblDEFormula = new System.Windows.Forms.Label();
            this.lblDeviceType = new System.Windows.Forms.Label();
            this.lblFirmwareDate = new System.Windows.Forms.Label();
            this.lblFirmwareDateHeader = new System.Windows.Forms.Label();
            this.lblFirmwareVersion = new System.Windows.Forms.Label();
            this.lblFirmwareVersionHeader = new System.Windows.Forms.Label();
            this.lblHardwareVersion = new System.Windows.Forms.Label();
            this.lblHardwareVersionHeader = new System.Windows.Forms.Label();
            this.lblSerialNumber = new System.Windows.Forms.Label();
            this.lblSerialNumberHeader = new System.Windows.Forms.Label();
            this.lblDeviceTypeHeader = new System.Windows.Forms.Label();
            this.picSDLogo = new System.Windows.Forms.PictureBox();
            this.txtYuleNielsen = new System.Windows.Forms.TextBox();
            this.cboTrapping = new System.Windows.Forms.ComboBox();
            this.cboDensityFilter = new System.Windows.Forms.ComboBox();
            this.cboPolFilter = new System.Windows.Forms.ComboBox();
            this.txtPassFail = new System.Windows.Forms.TextBox();
            this.cboWhiteReference = new System.Windows.Forms.ComboBox();
            this.cboObserver = new System.Windows.Forms.ComboBox();
            this.cboMeasurementMode = new System.Windows.Forms.ComboBox();
            this.cboDEFormula = new System.Windows.Forms.ComboBox();
            this.cboIlluminant = new System.Windows.Forms.ComboBox();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl7 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.grpLock = new System.Windows.Forms.GroupBox();
            this.chkReference = new System.Windows.Forms.CheckBox();
            this.chkSettings = new System.Windows.Forms.CheckBox();
            this.chkMeasurementMode = new System.Windows.Forms.CheckBox();
            this.chkTool = new System.Windows.Forms.CheckBox();
            this.chkLibrary = new System.Windows.Forms.CheckBox();
            this.chkAverage = new System.Windows.Forms.CheckBox();
            this.chkDeltaMode = new System.Windows.Forms.CheckBox();
            this.lblLockExplanation = new System.Windows.Forms.Label();
            this.picMeasurementMode = new System.Windows.Forms.PictureBox();
            this.picSettings = new System.Windows.Forms.PictureBox();
            this.picTools = new System.Windows.Forms.PictureBox();
            this.picLibrary = new System.Windows.Forms.PictureBox();
            this.picAverage = new System.Windows.Forms.PictureBox();
            this.picDelta = new System.Windows.Forms.PictureBox();
            this.picReference = new System.Windows.Forms.PictureBox();
            this.btnLockMenu = new System.Windows.Forms.Button();
            this.picMeasurementModeOn = new System.Windows.Forms.PictureBox();
            this.picSettingsOn = new System.Windows.Forms.PictureBox();
            this.picToolsOn = new System.Windows.Forms.PictureBox();
            this.picLibraryOn = new System.Windows.Forms.PictureBox();
            this.picAverageOn = new System.Windows.Forms.PictureBox();
            this.picDeltaOn = new System.Windows.Forms.PictureBox();
            this.picReferenceOn = new System.Windows.Forms.PictureBox();
            this.picMenuLock = new System.Windows.Forms.PictureBox();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlDeviceUpdate = new System.Windows.Forms.Panel();
            this.pnlUpgrade = new System.Windows.Forms.Panel();
            this.btnDoUpgrade = new Infragistics.Win.Misc.UltraButton();
            this.lblUpgradePicturePremium = new System.Windows.Forms.Label();
            this.lblUpgradePictureAdvanced = new System.Windows.Forms.Label();
            this.lblUpgradePictureBasic = new System.Windows.Forms.Label();
            this.lblUpgradePictureExtension = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.lblDeviceUpgradeHeader = new System.Windows.Forms.Label();
            this.lblDeviceUpgradeComment2 = new System.Windows.Forms.Label();
            this.lblDeviceUpgradeStep2 = new System.Windows.Forms.Label();
            this.lblDeviceUpgradeStep1 = new System.Windows.Forms.Label();
            this.lblDeviceUpgradeComment1 = new System.Windows.Forms.Label();
            this.lblDeviceUpgradeComment = new System.Windows.Forms.Label();
            this.pnlUpdate = new System.Windows.Forms.Panel();
            this.pbarUpdate = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.lblHexFileName = new System.Windows.Forms.Label();
            this.lblUpdateMessage = new System.Windows.Forms.Label();
            this.lblDeviceUpdateStep2 = new System.Windows.Forms.Label();
            this.lblDeviceUpdateComment2 = new System.Windows.Forms.Label();
            this.btnDoUpdate = new Infragistics.Win.Misc.UltraButton();
            this.lblUpdatePictureSoftware = new System.Windows.Forms.Label();
            this.lblUpdatePictureDevice = new System.Windows.Forms.Label();
            this.lblUpdatePictureNew = new System.Windows.Forms.Label();
            this.lblUpdatePictureExtension = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.lblDeviceUpdateHeader = new System.Windows.Forms.Label();
            this.lblDeviceUpdateHeader1 = new System.Windows.Forms.Label();
            this.lblDeviceUpdateComment1 = new System.Windows.Forms.Label();
            this.lblDeviceUpdateComment = new System.Windows.Forms.Label();
            this.gbSeparator2 = new System.Windows.Forms.GroupBox();
            this.gbSeparatorRight = new System.Windows.Forms.GroupBox();
            this.gbSeparatorMiddle = new System.Windows.Forms.GroupBox();
            this.gbSeparator1 = new System.Windows.Forms.GroupBox();
            this.lblSerialNumber3 = new System.Windows.Forms.Label();
            this.lblHardwareVersion3 = new System.Windows.Forms.Label();
            this.lblFirmwareDate3 = new System.Windows.Forms.Label();
            this.lblFirmwareVersion3 = new System.Windows.Forms.Label();
            this.lblDeviceType3 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblDeviceInfoComment = new System.Windows.Forms.Label();
            this.lblDeviceInfoHeader = new System.Windows.Forms.Label();
            this.btnDownloadFirmware = new System.Windows.Forms.Button();
            this.pnlTemp = new System.Windows.Forms.Panel();
            this.lblUpdateInfo = new System.Windows.Forms.Label();
            this.txtStatus = new System.Windows.Forms.TextBox();
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.lblFirmwareDate2 = new System.Windows.Forms.Label();
            this.lblFirmwareDateHeader2 = new System.Windows.Forms.Label();
            this.lblFirmwareVersion2 = new System.Windows.Forms.Label();
            this.lblFirmwareVersionHeader2 = new System.Windows.Forms.Label();
            this.lblHardwareVersion2 = new System.Windows.Forms.Label();
            this.lblHardwareVersionHeader2 = new System.Windows.Forms.Label();
            this.lblSerialNumber2 = new System.Windows.Forms.Label();
            this.lblSerialNumberHeader2 = new System.Windows.Forms.Label();
            this.lblDeviceType2 = new System.Windows.Forms.Label();
            this.lblDeviceTypeHeader2 = new System.Windows.Forms.Label();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.btnMeasurementSTart = new System.Windows.Forms.Button();
            this.btnSaveScreenshot = new Infragistics.Win.Misc.UltraButton();
            this.picDisplayScreen = new System.Windows.Forms.PictureBox();
            this.picDevice = new System.Windows.Forms.PictureBox();
            this.chkAutoScreenShot = new System.Windows.Forms.CheckBox();
            this.btnScreenshot = new System.Windows.Forms.Button();
            this.utabDeviceSettings = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.openHexFile = new System.Windows.Forms.OpenFileDialog();
            this.picIcon = new System.Windows.Forms.PictureBox();
            this.saveScreenshotDialog = new System.Windows.Forms.SaveFileDialog();
            this.tmrScreenshot = new System.Windows.Forms.Timer(this.components);
            this.tmrKeyPress = new System.Windows.Forms.Timer(this.components);
            this.tmrCheckScreenshot = new System.Windows.Forms.Timer(this.components);
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSDLogo)).BeginInit();
            this.ultraTabPageControl7.SuspendLayout();
            this.grpLock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMeasurementMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTools)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLibrary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAverage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDelta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picReference)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMeasurementModeOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSettingsOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picToolsOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLibraryOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAverageOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDeltaOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picReferenceOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMenuLock)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            this.pnlDeviceUpdate.SuspendLayout();
            this.pnlUpgrade.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.pnlUpdate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.ultraTabPageControl6.SuspendLayout();
            this.ultraTabPageControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDisplayScreen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utabDeviceSettings)).BeginInit();
            this.utabDeviceSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.cboCMYKResolution);
            this.ultraTabPageControl3.Controls.Add(this.lblCMYKResolution);
            this.ultraTabPageControl3.Controls.Add(this.chkDPAutoDensity);
            this.ultraTabPageControl3.Controls.Add(this.gbSettings);
            this.ultraTabPageControl3.Controls.Add(this.btnContrastMinus);
            this.ultraTabPageControl3.Controls.Add(this.btnContrastPlus);
            this.ultraTabPageControl3.Controls.Add(this.cboLanguage);
            this.ultraTabPageControl3.Controls.Add(this.lblLanguage);
            this.ultraTabPageControl3.Controls.Add(this.chkAutoPaperWhiteCal);
            this.ultraTabPageControl3.Controls.Add(this.lblDisplayContrast);
            this.ultraTabPageControl3.Controls.Add(this.chkSignal);
            this.ultraTabPageControl3.Controls.Add(this.lblWhiteRef);
            this.ultraTabPageControl3.Controls.Add(this.lblPolFilter);
            this.ultraTabPageControl3.Controls.Add(this.lblTrapping);
            this.ultraTabPageControl3.Controls.Add(this.lblYuleNielsenFactor);
            this.ultraTabPageControl3.Controls.Add(this.lblPassFailTolerance);
            this.ultraTabPageControl3.Controls.Add(this.lblDensityFilter);
            this.ultraTabPageControl3.Controls.Add(this.lblMeasurementMode);
            this.ultraTabPageControl3.Controls.Add(this.lblObserver);
            this.ultraTabPageControl3.Controls.Add(this.lblIllumination);
            this.ultraTabPageControl3.Controls.Add(this.lblDEFormula);
            this.ultraTabPageControl3.Controls.Add(this.lblDeviceType);
            this.ultraTabPageControl3.Controls.Add(this.lblFirmwareDate);
            this.ultraTabPageControl3.Controls.Add(this.lblFirmwareDateHeader);
            this.ultraTabPageControl3.Controls.Add(this.lblFirmwareVersion);
            this.ultraTabPageControl3.Controls.Add(this.lblFirmwareVersionHeader);
            this.ultraTabPageControl3.Controls.Add(this.lblHardwareVersion);
            this.ultraTabPageControl3.Controls.Add(this.lblHardwareVersionHeader);
            this.ultraTabPageControl3.Controls.Add(this.lblSerialNumber);
            this.ultraTabPageControl3.Controls.Add(this.lblSerialNumberHeader);
            this.ultraTabPageControl3.Controls.Add(this.lblDeviceTypeHeader);
            this.ultraTabPageControl3.Controls.Add(this.picSDLogo);
            this.ultraTabPageControl3.Controls.Add(this.txtYuleNielsen);
            this.ultraTabPageControl3.Controls.Add(this.cboTrapping);
            this.ultraTabPageControl3.Controls.Add(this.cboDensityFilter);
            this.ultraTabPageControl3.Controls.Add(this.cboPolFilter);
            this.ultraTabPageControl3.Controls.Add(this.txtPassFail);
            this.ultraTabPageControl3.Controls.Add(this.cboWhiteReference);
            this.ultraTabPageControl3.Controls.Add(this.cboObserver);
            this.ultraTabPageControl3.Controls.Add(this.cboMeasurementMode);
            this.ultraTabPageControl3.Controls.Add(this.cboDEFormula);
            this.ultraTabPageControl3.Controls.Add(this.cboIlluminant);
            this.ultraTabPageControl3.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraTabPageControl3.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(532, 475);
            this.ultraTabPageControl3.Paint += new System.Windows.Forms.PaintEventHandler(this.ultraTabPageControl3_Paint);
            // 
            // cboCMYKResolution
            // 
            this.cboCMYKResolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCMYKResolution.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCMYKResolution.Items.AddRange(new object[] {
            "0.00",
            "0.000"});
            this.cboCMYKResolution.Location = new System.Drawing.Point(168, 304);
            this.cboCMYKResolution.Name = "cboCMYKResolution";
            this.cboCMYKResolution.Size = new System.Drawing.Size(56, 21);
            this.cboCMYKResolution.TabIndex = 49;
            this.cboCMYKResolution.SelectedIndexChanged += new System.EventHandler(this.cboCMYKResolution_SelectedIndexChanged);
            // 
            // lblCMYKResolution
            // 
            this.lblCMYKResolution.AutoSize = true;
            this.lblCMYKResolution.BackColor = System.Drawing.Color.Transparent;
            this.lblCMYKResolution.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCMYKResolution.Location = new System.Drawing.Point(8, 304);
            this.lblCMYKResolution.Name = "lblCMYKResolution";
            this.lblCMYKResolution.Size = new System.Drawing.Size(128, 13);
            this.lblCMYKResolution.TabIndex = 48;
            this.lblCMYKResolution.Text = "Anzeigeformat CMYK:";
            // 
            // chkDPAutoDensity
            // 
            this.chkDPAutoDensity.BackColor = System.Drawing.Color.Transparent;
            this.chkDPAutoDensity.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkDPAutoDensity.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDPAutoDensity.Location = new System.Drawing.Point(8, 240);
            this.chkDPAutoDensity.Name = "chkDPAutoDensity";
            this.chkDPAutoDensity.Size = new System.Drawing.Size(216, 16);
            this.chkDPAutoDensity.TabIndex = 46;
            this.chkDPAutoDensity.Text = "% Funktion Auto. Dichtemessung";
            this.chkDPAutoDensity.UseVisualStyleBackColor = false;
            this.chkDPAutoDensity.CheckedChanged += new System.EventHandler(this.chkDPAutoDensity_CheckedChanged);
            // 
            // gbSettings
            // 
            this.gbSettings.BackColor = System.Drawing.Color.Transparent;
            this.gbSettings.Location = new System.Drawing.Point(240, 176);
            this.gbSettings.Name = "gbSettings";
            this.gbSettings.Size = new System.Drawing.Size(2, 160);
            this.gbSettings.TabIndex = 45;
            this.gbSettings.TabStop = false;
            // 
            // btnContrastMinus
            // 
            this.btnContrastMinus.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnContrastMinus.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnContrastMinus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnContrastMinus.Location = new System.Drawing.Point(200, 272);
            this.btnContrastMinus.Name = "btnContrastMinus";
            this.btnContrastMinus.Size = new System.Drawing.Size(24, 23);
            this.btnContrastMinus.TabIndex = 44;
            this.btnContrastMinus.Text = "-";
            this.btnContrastMinus.UseVisualStyleBackColor = false;
            this.btnContrastMinus.Click += new System.EventHandler(this.btnContrastMinus_Click);
            // 
            // btnContrastPlus
            // 
            this.btnContrastPlus.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnContrastPlus.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnContrastPlus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnContrastPlus.Location = new System.Drawing.Point(168, 272);
            this.btnContrastPlus.Name = "btnContrastPlus";
            this.btnContrastPlus.Size = new System.Drawing.Size(24, 23);
            this.btnContrastPlus.TabIndex = 43;
            this.btnContrastPlus.Text = "+";
            this.btnContrastPlus.UseVisualStyleBackColor = false;
            this.btnContrastPlus.Click += new System.EventHandler(this.btnContrastPlus_Click);
            // 
            // cboLanguage
            // 
            this.cboLanguage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboLanguage.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboLanguage.ItemHeight = 13;
            this.cboLanguage.Items.AddRange(new object[] {
            "Deutsch",
            "English"});
            this.cboLanguage.Location = new System.Drawing.Point(0, 384);
            this.cboLanguage.Name = "cboLanguage";
            this.cboLanguage.Size = new System.Drawing.Size(88, 21);
            this.cboLanguage.TabIndex = 42;
            this.cboLanguage.Text = "Deutsch";
            this.cboLanguage.Visible = false;
            // 
            // lblLanguage
            // 
            this.lblLanguage.BackColor = System.Drawing.Color.Transparent;
            this.lblLanguage.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLanguage.Location = new System.Drawing.Point(96, 384);
            this.lblLanguage.Name = "lblLanguage";
            this.lblLanguage.Size = new System.Drawing.Size(100, 16);
            this.lblLanguage.TabIndex = 41;
            this.lblLanguage.Text = "Sprache:";
            this.lblLanguage.Visible = false;
            // 
            // chkAutoPaperWhiteCal
            // 
            this.chkAutoPaperWhiteCal.BackColor = System.Drawing.Color.Transparent;
            this.chkAutoPaperWhiteCal.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAutoPaperWhiteCal.Checked = true;
            this.chkAutoPaperWhiteCal.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAutoPaperWhiteCal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAutoPaperWhiteCal.Location = new System.Drawing.Point(8, 216);
            this.chkAutoPaperWhiteCal.Name = "chkAutoPaperWhiteCal";
            this.chkAutoPaperWhiteCal.Size = new System.Drawing.Size(216, 16);
            this.chkAutoPaperWhiteCal.TabIndex = 40;
            this.chkAutoPaperWhiteCal.Text = "Auto. Papierweisskalibration";
            this.chkAutoPaperWhiteCal.UseVisualStyleBackColor = false;
            this.chkAutoPaperWhiteCal.CheckedChanged += new System.EventHandler(this.chkAutoPaperWhiteCal_CheckedChanged);
            // 
            // lblDisplayContrast
            // 
            this.lblDisplayContrast.BackColor = System.Drawing.Color.Transparent;
            this.lblDisplayContrast.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDisplayContrast.Location = new System.Drawing.Point(8, 272);
            this.lblDisplayContrast.Name = "lblDisplayContrast";
            this.lblDisplayContrast.Size = new System.Drawing.Size(120, 16);
            this.lblDisplayContrast.TabIndex = 39;
            this.lblDisplayContrast.Text = "Display-Kontrast:";
            // 
            // chkSignal
            // 
            this.chkSignal.BackColor = System.Drawing.Color.Transparent;
            this.chkSignal.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSignal.Checked = true;
            this.chkSignal.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSignal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSignal.Location = new System.Drawing.Point(8, 192);
            this.chkSignal.Name = "chkSignal";
            this.chkSignal.Size = new System.Drawing.Size(216, 16);
            this.chkSignal.TabIndex = 38;
            this.chkSignal.Text = "Signalton";
            this.chkSignal.UseVisualStyleBackColor = false;
            this.chkSignal.CheckedChanged += new System.EventHandler(this.chkSignal_CheckedChanged);
            // 
            // lblWhiteRef
            // 
            this.lblWhiteRef.AutoSize = true;
            this.lblWhiteRef.BackColor = System.Drawing.Color.Transparent;
            this.lblWhiteRef.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWhiteRef.Location = new System.Drawing.Point(264, 88);
            this.lblWhiteRef.Name = "lblWhiteRef";
            this.lblWhiteRef.Size = new System.Drawing.Size(77, 13);
            this.lblWhiteRef.TabIndex = 33;
            this.lblWhiteRef.Text = "Weissbezug:";
            // 
            // lblPolFilter
            // 
            this.lblPolFilter.AutoSize = true;
            this.lblPolFilter.BackColor = System.Drawing.Color.Transparent;
            this.lblPolFilter.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPolFilter.Location = new System.Drawing.Point(264, 56);
            this.lblPolFilter.Name = "lblPolFilter";
            this.lblPolFilter.Size = new System.Drawing.Size(54, 13);
            this.lblPolFilter.TabIndex = 32;
            this.lblPolFilter.Text = "Polfilter:";
            // 
            // lblTrapping
            // 
            this.lblTrapping.AutoSize = true;
            this.lblTrapping.BackColor = System.Drawing.Color.Transparent;
            this.lblTrapping.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTrapping.Location = new System.Drawing.Point(264, 184);
            this.lblTrapping.Name = "lblTrapping";
            this.lblTrapping.Size = new System.Drawing.Size(130, 13);
            this.lblTrapping.TabIndex = 31;
            this.lblTrapping.Text = "Farbannahme Formel:";
            // 
            // lblYuleNielsenFactor
            // 
            this.lblYuleNielsenFactor.AutoSize = true;
            this.lblYuleNielsenFactor.BackColor = System.Drawing.Color.Transparent;
            this.lblYuleNielsenFactor.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYuleNielsenFactor.Location = new System.Drawing.Point(264, 152);
            this.lblYuleNielsenFactor.Name = "lblYuleNielsenFactor";
            this.lblYuleNielsenFactor.Size = new System.Drawing.Size(117, 13);
            this.lblYuleNielsenFactor.TabIndex = 30;
            this.lblYuleNielsenFactor.Text = "Yule Nielsen Faktor:";
            // 
            // lblPassFailTolerance
            // 
            this.lblPassFailTolerance.AutoSize = true;
            this.lblPassFailTolerance.BackColor = System.Drawing.Color.Transparent;
            this.lblPassFailTolerance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPassFailTolerance.Location = new System.Drawing.Point(264, 312);
            this.lblPassFailTolerance.Name = "lblPassFailTolerance";
            this.lblPassFailTolerance.Size = new System.Drawing.Size(122, 13);
            this.lblPassFailTolerance.TabIndex = 37;
            this.lblPassFailTolerance.Text = "PASS/FAIL Toleranz:";
            // 
            // lblDensityFilter
            // 
            this.lblDensityFilter.AutoSize = true;
            this.lblDensityFilter.BackColor = System.Drawing.Color.Transparent;
            this.lblDensityFilter.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDensityFilter.Location = new System.Drawing.Point(264, 120);
            this.lblDensityFilter.Name = "lblDensityFilter";
            this.lblDensityFilter.Size = new System.Drawing.Size(73, 13);
            this.lblDensityFilter.TabIndex = 29;
            this.lblDensityFilter.Text = "Dichtefilter:";
            // 
            // lblMeasurementMode
            // 
            this.lblMeasurementMode.AutoSize = true;
            this.lblMeasurementMode.BackColor = System.Drawing.Color.Transparent;
            this.lblMeasurementMode.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMeasurementMode.Location = new System.Drawing.Point(264, 24);
            this.lblMeasurementMode.Name = "lblMeasurementMode";
            this.lblMeasurementMode.Size = new System.Drawing.Size(77, 13);
            this.lblMeasurementMode.TabIndex = 28;
            this.lblMeasurementMode.Text = "Messmodus:";
            // 
            // lblObserver
            // 
            this.lblObserver.AutoSize = true;
            this.lblObserver.BackColor = System.Drawing.Color.Transparent;
            this.lblObserver.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblObserver.Location = new System.Drawing.Point(264, 248);
            this.lblObserver.Name = "lblObserver";
            this.lblObserver.Size = new System.Drawing.Size(48, 13);
            this.lblObserver.TabIndex = 36;
            this.lblObserver.Text = "Winkel:";
            // 
            // lblIllumination
            // 
            this.lblIllumination.AutoSize = true;
            this.lblIllumination.BackColor = System.Drawing.Color.Transparent;
            this.lblIllumination.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIllumination.Location = new System.Drawing.Point(264, 216);
            this.lblIllumination.Name = "lblIllumination";
            this.lblIllumination.Size = new System.Drawing.Size(54, 13);
            this.lblIllumination.TabIndex = 35;
            this.lblIllumination.Text = "Lichtart:";
            // 
            // lblDEFormula
            // 
            this.lblDEFormula.AutoSize = true;
            this.lblDEFormula.BackColor = System.Drawing.Color.Transparent;
            this.lblDEFormula.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDEFormula.Location = new System.Drawing.Point(264, 280);
            this.lblDEFormula.Name = "lblDEFormula";
            this.lblDEFormula.Size = new System.Drawing.Size(65, 13);
            this.lblDEFormula.TabIndex = 34;
            this.lblDEFormula.Text = "dE Formel:";
            // 
            // lblDeviceType
            // 
            this.lblDeviceType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(255)))), ((int)(((byte)(204)))));
            this.lblDeviceType.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold);
            this.lblDeviceType.Location = new System.Drawing.Point(16, 80);
            this.lblDeviceType.Name = "lblDeviceType";
            this.lblDeviceType.Size = new System.Drawing.Size(216, 32);
            this.lblDeviceType.TabIndex = 1;
            this.lblDeviceType.Text = "Basic";
            this.lblDeviceType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFirmwareDate
            // 
            this.lblFirmwareDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(255)))), ((int)(((byte)(204)))));
            this.lblFirmwareDate.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lblFirmwareDate.Location = new System.Drawing.Point(128, 112);
            this.lblFirmwareDate.Name = "lblFirmwareDate";
            this.lblFirmwareDate.Size = new System.Drawing.Size(104, 16);
            this.lblFirmwareDate.TabIndex = 9;
            this.lblFirmwareDate.Text = "/ -";
            // 
            // lblFirmwareDateHeader
            // 
            this.lblFirmwareDateHeader.AutoSize = true;
            this.lblFirmwareDateHeader.BackColor = System.Drawing.Color.Transparent;
            this.lblFirmwareDateHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFirmwareDateHeader.Location = new System.Drawing.Point(600, 160);
            this.lblFirmwareDateHeader.Name = "lblFirmwareDateHeader";
            this.lblFirmwareDateHeader.Size = new System.Drawing.Size(106, 13);
            this.lblFirmwareDateHeader.TabIndex = 8;
            this.lblFirmwareDateHeader.Text = "Firmware-Datum:";
            this.lblFirmwareDateHeader.Visible = false;
            // 
            // lblFirmwareVersion
            // 
            this.lblFirmwareVersion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(255)))), ((int)(((byte)(204)))));
            this.lblFirmwareVersion.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lblFirmwareVersion.Location = new System.Drawing.Point(88, 112);
            this.lblFirmwareVersion.Name = "lblFirmwareVersion";
            this.lblFirmwareVersion.Size = new System.Drawing.Size(40, 16);
            this.lblFirmwareVersion.TabIndex = 7;
            this.lblFirmwareVersion.Text = "-";
            // 
            // lblFirmwareVersionHeader
            // 
            this.lblFirmwareVersionHeader.AutoSize = true;
            this.lblFirmwareVersionHeader.BackColor = System.Drawing.Color.Transparent;
            this.lblFirmwareVersionHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFirmwareVersionHeader.Location = new System.Drawing.Point(600, 128);
            this.lblFirmwareVersionHeader.Name = "lblFirmwareVersionHeader";
            this.lblFirmwareVersionHeader.Size = new System.Drawing.Size(110, 13);
            this.lblFirmwareVersionHeader.TabIndex = 6;
            this.lblFirmwareVersionHeader.Text = "Firmware-Version:";
            this.lblFirmwareVersionHeader.Visible = false;
            // 
            // lblHardwareVersion
            // 
            this.lblHardwareVersion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(255)))), ((int)(((byte)(204)))));
            this.lblHardwareVersion.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lblHardwareVersion.Location = new System.Drawing.Point(144, 128);
            this.lblHardwareVersion.Name = "lblHardwareVersion";
            this.lblHardwareVersion.Size = new System.Drawing.Size(88, 16);
            this.lblHardwareVersion.TabIndex = 5;
            this.lblHardwareVersion.Text = "-";
            // 
            // lblHardwareVersionHeader
            // 
            this.lblHardwareVersionHeader.AutoSize = true;
            this.lblHardwareVersionHeader.BackColor = System.Drawing.Color.Transparent;
            this.lblHardwareVersionHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHardwareVersionHeader.Location = new System.Drawing.Point(600, 96);
            this.lblHardwareVersionHeader.Name = "lblHardwareVersionHeader";
            this.lblHardwareVersionHeader.Size = new System.Drawing.Size(112, 13);
            this.lblHardwareVersionHeader.TabIndex = 4;
            this.lblHardwareVersionHeader.Text = "Hardware-Version:";
            this.lblHardwareVersionHeader.Visible = false;
            // 
            // lblSerialNumber
            // 
            this.lblSerialNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(255)))), ((int)(((byte)(204)))));
            this.lblSerialNumber.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lblSerialNumber.Location = new System.Drawing.Point(128, 144);
            this.lblSerialNumber.Name = "lblSerialNumber";
            this.lblSerialNumber.Size = new System.Drawing.Size(104, 16);
            this.lblSerialNumber.TabIndex = 3;
            this.lblSerialNumber.Text = "-";
            // 
            // lblSerialNumberHeader
            // 
            this.lblSerialNumberHeader.AutoSize = true;
            this.lblSerialNumberHeader.BackColor = System.Drawing.Color.Transparent;
            this.lblSerialNumberHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerialNumberHeader.Location = new System.Drawing.Point(600, 64);
            this.lblSerialNumberHeader.Name = "lblSerialNumberHeader";
            this.lblSerialNumberHeader.Size = new System.Drawing.Size(94, 13);
            this.lblSerialNumberHeader.TabIndex = 2;
            this.lblSerialNumberHeader.Text = "Seriennummer:";
            this.lblSerialNumberHeader.Visible = false;
            // 
            // lblDeviceTypeHeader
            // 
            this.lblDeviceTypeHeader.AutoSize = true;
            this.lblDeviceTypeHeader.BackColor = System.Drawing.Color.Transparent;
            this.lblDeviceTypeHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDeviceTypeHeader.Location = new System.Drawing.Point(600, 32);
            this.lblDeviceTypeHeader.Name = "lblDeviceTypeHeader";
            this.lblDeviceTypeHeader.Size = new System.Drawing.Size(68, 13);
            this.lblDeviceTypeHeader.TabIndex = 0;
            this.lblDeviceTypeHeader.Text = "Gerätetyp:";
            this.lblDeviceTypeHeader.Visible = false;
            // 
            // picSDLogo
            // 
            this.picSDLogo.Image = ((System.Drawing.Image)(resources.GetObject("picSDLogo.Image")));
            this.picSDLogo.Location = new System.Drawing.Point(8, 16);
            this.picSDLogo.Name = "picSDLogo";
            this.picSDLogo.Size = new System.Drawing.Size(231, 151);
            this.picSDLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picSDLogo.TabIndex = 17;
            this.picSDLogo.TabStop = false;
            this.picSDLogo.Click += new System.EventHandler(this.picSDLogo_Click);
            // 
            // txtYuleNielsen
            // 
            this.txtYuleNielsen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtYuleNielsen.Location = new System.Drawing.Point(400, 144);
            this.txtYuleNielsen.Name = "txtYuleNielsen";
            this.txtYuleNielsen.Size = new System.Drawing.Size(112, 20);
            this.txtYuleNielsen.TabIndex = 26;
            this.txtYuleNielsen.Validated += new System.EventHandler(this.txtYuleNielsen_Validated);
            this.txtYuleNielsen.Validating += new System.ComponentModel.CancelEventHandler(this.txtYuleNielsen_Validating);
            this.txtYuleNielsen.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtYuleNielsen_KeyDown);
            // 
            // cboTrapping
            // 
            this.cboTrapping.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTrapping.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTrapping.Items.AddRange(new object[] {
            "Preucil",
            "Brunner",
            "Ritz"});
            this.cboTrapping.Location = new System.Drawing.Point(400, 176);
            this.cboTrapping.Name = "cboTrapping";
            this.cboTrapping.Size = new System.Drawing.Size(112, 21);
            this.cboTrapping.TabIndex = 15;
            this.cboTrapping.SelectedIndexChanged += new System.EventHandler(this.cboTrapping_SelectedIndexChanged);
            // 
            // cboDensityFilter
            // 
            this.cboDensityFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDensityFilter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDensityFilter.Items.AddRange(new object[] {
            "DIN 16536",
            "DIN 16536 NB",
            "ISO/ANSI I",
            "ISO/ANSI T",
            "ISO E"});
            this.cboDensityFilter.Location = new System.Drawing.Point(400, 112);
            this.cboDensityFilter.Name = "cboDensityFilter";
            this.cboDensityFilter.Size = new System.Drawing.Size(112, 21);
            this.cboDensityFilter.TabIndex = 11;
            this.cboDensityFilter.SelectedIndexChanged += new System.EventHandler(this.cboDensityFilter_SelectedIndexChanged);
            // 
            // cboPolFilter
            // 
            this.cboPolFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPolFilter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPolFilter.Items.AddRange(new object[] {
            "Auto",
            "Aus",
            "Ein"});
            this.cboPolFilter.Location = new System.Drawing.Point(400, 48);
            this.cboPolFilter.Name = "cboPolFilter";
            this.cboPolFilter.Size = new System.Drawing.Size(112, 21);
            this.cboPolFilter.TabIndex = 17;
            this.cboPolFilter.SelectedIndexChanged += new System.EventHandler(this.cboPolFilter_SelectedIndexChanged);
            // 
            // txtPassFail
            // 
            this.txtPassFail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPassFail.Location = new System.Drawing.Point(400, 312);
            this.txtPassFail.Name = "txtPassFail";
            this.txtPassFail.Size = new System.Drawing.Size(112, 20);
            this.txtPassFail.TabIndex = 28;
            this.txtPassFail.Validated += new System.EventHandler(this.txtPassFail_Validated);
            this.txtPassFail.Validating += new System.ComponentModel.CancelEventHandler(this.txtPassFail_Validating);
            this.txtPassFail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPassFail_KeyDown);
            // 
            // cboWhiteReference
            // 
            this.cboWhiteReference.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboWhiteReference.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboWhiteReference.Items.AddRange(new object[] {
            "Auto",
            "Papier",
            "Absolut"});
            this.cboWhiteReference.Location = new System.Drawing.Point(400, 80);
            this.cboWhiteReference.Name = "cboWhiteReference";
            this.cboWhiteReference.Size = new System.Drawing.Size(112, 21);
            this.cboWhiteReference.TabIndex = 19;
            this.cboWhiteReference.SelectedIndexChanged += new System.EventHandler(this.cboWhiteReference_SelectedIndexChanged);
            // 
            // cboObserver
            // 
            this.cboObserver.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboObserver.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboObserver.Items.AddRange(new object[] {
            "2°",
            "10°"});
            this.cboObserver.Location = new System.Drawing.Point(400, 240);
            this.cboObserver.Name = "cboObserver";
            this.cboObserver.Size = new System.Drawing.Size(112, 21);
            this.cboObserver.TabIndex = 25;
            this.cboObserver.SelectedIndexChanged += new System.EventHandler(this.cboObserver_SelectedIndexChanged);
            // 
            // cboMeasurementMode
            // 
            this.cboMeasurementMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMeasurementMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboMeasurementMode.Items.AddRange(new object[] {
            "Auto. Dichtemessung",
            "Dichten CMYK",
            "Flächendeckung",
            "Tonwertzunahme/Kontrast",
            "Farbannahme",
            "Druckkennlinie",
            "Druckplattenmessung",
            "Schieben und Dublieren",
            "Spektrale Dichte",
            "- CIE -",
            "CIE L*a*b*",
            "CIE Farbkreis",
            "Remissionskurve",
            "CIE L*C*h* ab",
            "CIE L*u*v*",
            "CIE L*C*h* uv",
            "CIE XYZ",
            "CIE xyY",
            "DIN Lab99",
            "Metamerie-Index",
            "Weißgrad/Gelbgrad",
            "Pass / Fail",
            "Medienkeil",
            "ColorGuide"});
            this.cboMeasurementMode.Location = new System.Drawing.Point(400, 16);
            this.cboMeasurementMode.Name = "cboMeasurementMode";
            this.cboMeasurementMode.Size = new System.Drawing.Size(112, 21);
            this.cboMeasurementMode.TabIndex = 9;
            this.cboMeasurementMode.SelectedIndexChanged += new System.EventHandler(this.cboMeasurementMode_SelectedIndexChanged);
            // 
            // cboDEFormula
            // 
            this.cboDEFormula.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDEFormula.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDEFormula.Items.AddRange(new object[] {
            "dE CIELAB",
            "dE CMC (2:1)",
            "dE CIE94",
            "dE CIE2000"});
            this.cboDEFormula.Location = new System.Drawing.Point(400, 272);
            this.cboDEFormula.Name = "cboDEFormula";
            this.cboDEFormula.Size = new System.Drawing.Size(112, 21);
            this.cboDEFormula.TabIndex = 21;
            this.cboDEFormula.SelectedIndexChanged += new System.EventHandler(this.cboDEFormula_SelectedIndexChanged);
            // 
            // cboIlluminant
            // 
            this.cboIlluminant.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIlluminant.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboIlluminant.Items.AddRange(new object[] {
            "A",
            "C",
            "D50",
            "D65",
            "F2",
            "F7",
            "F11"});
            this.cboIlluminant.Location = new System.Drawing.Point(400, 208);
            this.cboIlluminant.Name = "cboIlluminant";
            this.cboIlluminant.Size = new System.Drawing.Size(112, 21);
            this.cboIlluminant.TabIndex = 23;
            this.cboIlluminant.SelectedIndexChanged += new System.EventHandler(this.cboIlluminant_SelectedIndexChanged_1);
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(532, 475);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(532, 475);
            // 
            // ultraTabPageControl7
            // 
            this.ultraTabPageControl7.Controls.Add(this.grpLock);
            this.ultraTabPageControl7.Controls.Add(this.lblLockExplanation);
            this.ultraTabPageControl7.Controls.Add(this.picMeasurementMode);
            this.ultraTabPageControl7.Controls.Add(this.picSettings);
            this.ultraTabPageControl7.Controls.Add(this.picTools);
            this.ultraTabPageControl7.Controls.Add(this.picLibrary);
            this.ultraTabPageControl7.Controls.Add(this.picAverage);
            this.ultraTabPageControl7.Controls.Add(this.picDelta);
            this.ultraTabPageControl7.Controls.Add(this.picReference);
            this.ultraTabPageControl7.Controls.Add(this.btnLockMenu);
            this.ultraTabPageControl7.Controls.Add(this.picMeasurementModeOn);
            this.ultraTabPageControl7.Controls.Add(this.picSettingsOn);
            this.ultraTabPageControl7.Controls.Add(this.picToolsOn);
            this.ultraTabPageControl7.Controls.Add(this.picLibraryOn);
            this.ultraTabPageControl7.Controls.Add(this.picAverageOn);
            this.ultraTabPageControl7.Controls.Add(this.picDeltaOn);
            this.ultraTabPageControl7.Controls.Add(this.picReferenceOn);
            this.ultraTabPageControl7.Controls.Add(this.picMenuLock);
            this.ultraTabPageControl7.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl7.Name = "ultraTabPageControl7";
            this.ultraTabPageControl7.Size = new System.Drawing.Size(532, 475);
            // 
            // grpLock
            // 
            this.grpLock.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grpLock.BackColor = System.Drawing.Color.Transparent;
            this.grpLock.Controls.Add(this.chkReference);
            this.grpLock.Controls.Add(this.chkSettings);
            this.grpLock.Controls.Add(this.chkMeasurementMode);
            this.grpLock.Controls.Add(this.chkTool);
            this.grpLock.Controls.Add(this.chkLibrary);
            this.grpLock.Controls.Add(this.chkAverage);
            this.grpLock.Controls.Add(this.chkDeltaMode);
            this.grpLock.Location = new System.Drawing.Point(16, 216);
            this.grpLock.Name = "grpLock";
            this.grpLock.Size = new System.Drawing.Size(504, 136);
            this.grpLock.TabIndex = 24;
            this.grpLock.TabStop = false;
            this.grpLock.Text = "Geräte-Funktionen";
            // 
            // chkReference
            // 
            this.chkReference.BackColor = System.Drawing.Color.Transparent;
            this.chkReference.Checked = true;
            this.chkReference.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkReference.Location = new System.Drawing.Point(24, 32);
            this.chkReference.Name = "chkReference";
            this.chkReference.Size = new System.Drawing.Size(184, 24);
            this.chkReference.TabIndex = 0;
            this.chkReference.Text = "Reference";
            this.chkReference.UseVisualStyleBackColor = false;
            this.chkReference.CheckedChanged += new System.EventHandler(this.chkReference_CheckedChanged);
            // 
            // chkSettings
            // 
            this.chkSettings.BackColor = System.Drawing.Color.Transparent;
            this.chkSettings.Checked = true;
            this.chkSettings.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSettings.Location = new System.Drawing.Point(24, 80);
            this.chkSettings.Name = "chkSettings";
            this.chkSettings.Size = new System.Drawing.Size(184, 24);
            this.chkSettings.TabIndex = 5;
            this.chkSettings.Text = "Settings";
            this.chkSettings.UseVisualStyleBackColor = false;
            this.chkSettings.CheckedChanged += new System.EventHandler(this.chkSettings_CheckedChanged);
            // 
            // chkMeasurementMode
            // 
            this.chkMeasurementMode.BackColor = System.Drawing.Color.Transparent;
            this.chkMeasurementMode.Checked = true;
            this.chkMeasurementMode.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMeasurementMode.Location = new System.Drawing.Point(24, 56);
            this.chkMeasurementMode.Name = "chkMeasurementMode";
            this.chkMeasurementMode.Size = new System.Drawing.Size(184, 24);
            this.chkMeasurementMode.TabIndex = 6;
            this.chkMeasurementMode.Text = "Measurement mode";
            this.chkMeasurementMode.UseVisualStyleBackColor = false;
            this.chkMeasurementMode.CheckedChanged += new System.EventHandler(this.chkMeasurementMode_CheckedChanged);
            // 
            // chkTool
            // 
            this.chkTool.BackColor = System.Drawing.Color.Transparent;
            this.chkTool.Checked = true;
            this.chkTool.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTool.Location = new System.Drawing.Point(248, 104);
            this.chkTool.Name = "chkTool";
            this.chkTool.Size = new System.Drawing.Size(184, 24);
            this.chkTool.TabIndex = 4;
            this.chkTool.Text = "Tool";
            this.chkTool.UseVisualStyleBackColor = false;
            this.chkTool.CheckedChanged += new System.EventHandler(this.chkTool_CheckedChanged);
            // 
            // chkLibrary
            // 
            this.chkLibrary.BackColor = System.Drawing.Color.Transparent;
            this.chkLibrary.Checked = true;
            this.chkLibrary.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLibrary.Location = new System.Drawing.Point(248, 80);
            this.chkLibrary.Name = "chkLibrary";
            this.chkLibrary.Size = new System.Drawing.Size(184, 24);
            this.chkLibrary.TabIndex = 3;
            this.chkLibrary.Text = "Library";
            this.chkLibrary.UseVisualStyleBackColor = false;
            this.chkLibrary.CheckedChanged += new System.EventHandler(this.chkLibrary_CheckedChanged);
            // 
            // chkAverage
            // 
            this.chkAverage.BackColor = System.Drawing.Color.Transparent;
            this.chkAverage.Checked = true;
            this.chkAverage.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAverage.Location = new System.Drawing.Point(248, 56);
            this.chkAverage.Name = "chkAverage";
            this.chkAverage.Size = new System.Drawing.Size(184, 24);
            this.chkAverage.TabIndex = 2;
            this.chkAverage.Text = "Average";
            this.chkAverage.UseVisualStyleBackColor = false;
            this.chkAverage.CheckedChanged += new System.EventHandler(this.chkAverage_CheckedChanged);
            // 
            // chkDeltaMode
            // 
            this.chkDeltaMode.BackColor = System.Drawing.Color.Transparent;
            this.chkDeltaMode.Checked = true;
            this.chkDeltaMode.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDeltaMode.Location = new System.Drawing.Point(248, 32);
            this.chkDeltaMode.Name = "chkDeltaMode";
            this.chkDeltaMode.Size = new System.Drawing.Size(184, 24);
            this.chkDeltaMode.TabIndex = 1;
            this.chkDeltaMode.Text = "Delta mode";
            this.chkDeltaMode.UseVisualStyleBackColor = false;
            this.chkDeltaMode.CheckedChanged += new System.EventHandler(this.chkDeltaMode_CheckedChanged);
            // 
            // lblLockExplanation
            // 
            this.lblLockExplanation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLockExplanation.BackColor = System.Drawing.Color.Transparent;
            this.lblLockExplanation.Location = new System.Drawing.Point(272, 32);
            this.lblLockExplanation.Name = "lblLockExplanation";
            this.lblLockExplanation.Size = new System.Drawing.Size(248, 176);
            this.lblLockExplanation.TabIndex = 23;
            this.lblLockExplanation.Text = resources.GetString("lblLockExplanation.Text");
            // 
            // picMeasurementMode
            // 
            this.picMeasurementMode.Image = ((System.Drawing.Image)(resources.GetObject("picMeasurementMode.Image")));
            this.picMeasurementMode.Location = new System.Drawing.Point(16, 170);
            this.picMeasurementMode.Name = "picMeasurementMode";
            this.picMeasurementMode.Size = new System.Drawing.Size(120, 21);
            this.picMeasurementMode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picMeasurementMode.TabIndex = 15;
            this.picMeasurementMode.TabStop = false;
            this.picMeasurementMode.Click += new System.EventHandler(this.picMeasurementMode_Click);
            // 
            // picSettings
            // 
            this.picSettings.Image = ((System.Drawing.Image)(resources.GetObject("picSettings.Image")));
            this.picSettings.Location = new System.Drawing.Point(136, 170);
            this.picSettings.Name = "picSettings";
            this.picSettings.Size = new System.Drawing.Size(119, 21);
            this.picSettings.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picSettings.TabIndex = 14;
            this.picSettings.TabStop = false;
            this.picSettings.Click += new System.EventHandler(this.picSettings_Click);
            // 
            // picTools
            // 
            this.picTools.Image = ((System.Drawing.Image)(resources.GetObject("picTools.Image")));
            this.picTools.Location = new System.Drawing.Point(220, 141);
            this.picTools.Name = "picTools";
            this.picTools.Size = new System.Drawing.Size(35, 29);
            this.picTools.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picTools.TabIndex = 13;
            this.picTools.TabStop = false;
            this.picTools.Click += new System.EventHandler(this.picTools_Click);
            // 
            // picLibrary
            // 
            this.picLibrary.Image = ((System.Drawing.Image)(resources.GetObject("picLibrary.Image")));
            this.picLibrary.Location = new System.Drawing.Point(220, 112);
            this.picLibrary.Name = "picLibrary";
            this.picLibrary.Size = new System.Drawing.Size(35, 29);
            this.picLibrary.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picLibrary.TabIndex = 12;
            this.picLibrary.TabStop = false;
            this.picLibrary.Click += new System.EventHandler(this.picLibrary_Click);
            // 
            // picAverage
            // 
            this.picAverage.Image = ((System.Drawing.Image)(resources.GetObject("picAverage.Image")));
            this.picAverage.Location = new System.Drawing.Point(220, 83);
            this.picAverage.Name = "picAverage";
            this.picAverage.Size = new System.Drawing.Size(35, 29);
            this.picAverage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picAverage.TabIndex = 11;
            this.picAverage.TabStop = false;
            this.picAverage.Click += new System.EventHandler(this.picAverage_Click);
            // 
            // picDelta
            // 
            this.picDelta.Image = ((System.Drawing.Image)(resources.GetObject("picDelta.Image")));
            this.picDelta.Location = new System.Drawing.Point(220, 54);
            this.picDelta.Name = "picDelta";
            this.picDelta.Size = new System.Drawing.Size(35, 29);
            this.picDelta.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picDelta.TabIndex = 10;
            this.picDelta.TabStop = false;
            this.picDelta.Click += new System.EventHandler(this.picDelta_Click);
            // 
            // picReference
            // 
            this.picReference.Image = ((System.Drawing.Image)(resources.GetObject("picReference.Image")));
            this.picReference.Location = new System.Drawing.Point(16, 32);
            this.picReference.Name = "picReference";
            this.picReference.Size = new System.Drawing.Size(80, 22);
            this.picReference.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picReference.TabIndex = 9;
            this.picReference.TabStop = false;
            this.picReference.Click += new System.EventHandler(this.picReference_Click);
            // 
            // btnLockMenu
            // 
            this.btnLockMenu.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnLockMenu.Location = new System.Drawing.Point(16, 360);
            this.btnLockMenu.Name = "btnLockMenu";
            this.btnLockMenu.Size = new System.Drawing.Size(75, 23);
            this.btnLockMenu.TabIndex = 7;
            this.btnLockMenu.Text = "Lock Menu";
            this.btnLockMenu.Visible = false;
            this.btnLockMenu.Click += new System.EventHandler(this.btnLockMenu_Click);
            // 
            // picMeasurementModeOn
            // 
            this.picMeasurementModeOn.Image = ((System.Drawing.Image)(resources.GetObject("picMeasurementModeOn.Image")));
            this.picMeasurementModeOn.Location = new System.Drawing.Point(16, 170);
            this.picMeasurementModeOn.Name = "picMeasurementModeOn";
            this.picMeasurementModeOn.Size = new System.Drawing.Size(120, 21);
            this.picMeasurementModeOn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picMeasurementModeOn.TabIndex = 22;
            this.picMeasurementModeOn.TabStop = false;
            this.picMeasurementModeOn.Click += new System.EventHandler(this.picMeasurementModeOn_Click);
            // 
            // picSettingsOn
            // 
            this.picSettingsOn.Image = ((System.Drawing.Image)(resources.GetObject("picSettingsOn.Image")));
            this.picSettingsOn.Location = new System.Drawing.Point(136, 170);
            this.picSettingsOn.Name = "picSettingsOn";
            this.picSettingsOn.Size = new System.Drawing.Size(120, 21);
            this.picSettingsOn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picSettingsOn.TabIndex = 21;
            this.picSettingsOn.TabStop = false;
            this.picSettingsOn.Click += new System.EventHandler(this.picSettingsOn_Click);
            // 
            // picToolsOn
            // 
            this.picToolsOn.Image = ((System.Drawing.Image)(resources.GetObject("picToolsOn.Image")));
            this.picToolsOn.Location = new System.Drawing.Point(220, 141);
            this.picToolsOn.Name = "picToolsOn";
            this.picToolsOn.Size = new System.Drawing.Size(35, 29);
            this.picToolsOn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picToolsOn.TabIndex = 20;
            this.picToolsOn.TabStop = false;
            this.picToolsOn.Click += new System.EventHandler(this.picToolsOn_Click);
            // 
            // picLibraryOn
            // 
            this.picLibraryOn.Image = ((System.Drawing.Image)(resources.GetObject("picLibraryOn.Image")));
            this.picLibraryOn.Location = new System.Drawing.Point(220, 112);
            this.picLibraryOn.Name = "picLibraryOn";
            this.picLibraryOn.Size = new System.Drawing.Size(35, 29);
            this.picLibraryOn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picLibraryOn.TabIndex = 19;
            this.picLibraryOn.TabStop = false;
            this.picLibraryOn.Click += new System.EventHandler(this.picLibraryOn_Click);
            // 
            // picAverageOn
            // 
            this.picAverageOn.Image = ((System.Drawing.Image)(resources.GetObject("picAverageOn.Image")));
            this.picAverageOn.Location = new System.Drawing.Point(220, 83);
            this.picAverageOn.Name = "picAverageOn";
            this.picAverageOn.Size = new System.Drawing.Size(35, 29);
            this.picAverageOn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picAverageOn.TabIndex = 18;
            this.picAverageOn.TabStop = false;
            this.picAverageOn.Click += new System.EventHandler(this.picAverageOn_Click);
            // 
            // picDeltaOn
            // 
            this.picDeltaOn.Image = ((System.Drawing.Image)(resources.GetObject("picDeltaOn.Image")));
            this.picDeltaOn.Location = new System.Drawing.Point(220, 54);
            this.picDeltaOn.Name = "picDeltaOn";
            this.picDeltaOn.Size = new System.Drawing.Size(35, 29);
            this.picDeltaOn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picDeltaOn.TabIndex = 17;
            this.picDeltaOn.TabStop = false;
            this.picDeltaOn.Click += new System.EventHandler(this.picDeltaOn_Click);
            // 
            // picReferenceOn
            // 
            this.picReferenceOn.Image = ((System.Drawing.Image)(resources.GetObject("picReferenceOn.Image")));
            this.picReferenceOn.Location = new System.Drawing.Point(16, 32);
            this.picReferenceOn.Name = "picReferenceOn";
            this.picReferenceOn.Size = new System.Drawing.Size(80, 22);
            this.picReferenceOn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picReferenceOn.TabIndex = 16;
            this.picReferenceOn.TabStop = false;
            this.picReferenceOn.Click += new System.EventHandler(this.picReferenceOn_Click);
            // 
            // picMenuLock
            // 
            this.picMenuLock.Image = ((System.Drawing.Image)(resources.GetObject("picMenuLock.Image")));
            this.picMenuLock.Location = new System.Drawing.Point(16, 32);
            this.picMenuLock.Name = "picMenuLock";
            this.picMenuLock.Size = new System.Drawing.Size(240, 160);
            this.picMenuLock.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picMenuLock.TabIndex = 8;
            this.picMenuLock.TabStop = false;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.pnlDeviceUpdate);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(532, 475);
            // 
            // pnlDeviceUpdate
            // 
            this.pnlDeviceUpdate.BackColor = System.Drawing.Color.Transparent;
            this.pnlDeviceUpdate.Controls.Add(this.pnlUpgrade);
            this.pnlDeviceUpdate.Controls.Add(this.pnlUpdate);
            this.pnlDeviceUpdate.Controls.Add(this.gbSeparator2);
            this.pnlDeviceUpdate.Controls.Add(this.gbSeparatorRight);
            this.pnlDeviceUpdate.Controls.Add(this.gbSeparatorMiddle);
            this.pnlDeviceUpdate.Controls.Add(this.gbSeparator1);
            this.pnlDeviceUpdate.Controls.Add(this.lblSerialNumber3);
            this.pnlDeviceUpdate.Controls.Add(this.lblHardwareVersion3);
            this.pnlDeviceUpdate.Controls.Add(this.lblFirmwareDate3);
            this.pnlDeviceUpdate.Controls.Add(this.lblFirmwareVersion3);
            this.pnlDeviceUpdate.Controls.Add(this.lblDeviceType3);
            this.pnlDeviceUpdate.Controls.Add(this.pictureBox2);
            this.pnlDeviceUpdate.Controls.Add(this.pictureBox1);
            this.pnlDeviceUpdate.Controls.Add(this.lblDeviceInfoComment);
            this.pnlDeviceUpdate.Controls.Add(this.lblDeviceInfoHeader);
            this.pnlDeviceUpdate.Controls.Add(this.btnDownloadFirmware);
            this.pnlDeviceUpdate.Controls.Add(this.pnlTemp);
            this.pnlDeviceUpdate.Controls.Add(this.lblUpdateInfo);
            this.pnlDeviceUpdate.Controls.Add(this.txtStatus);
            this.pnlDeviceUpdate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDeviceUpdate.Location = new System.Drawing.Point(0, 0);
            this.pnlDeviceUpdate.Name = "pnlDeviceUpdate";
            this.pnlDeviceUpdate.Size = new System.Drawing.Size(532, 475);
            this.pnlDeviceUpdate.TabIndex = 0;
            // 
            // pnlUpgrade
            // 
            this.pnlUpgrade.Controls.Add(this.btnDoUpgrade);
            this.pnlUpgrade.Controls.Add(this.lblUpgradePicturePremium);
            this.pnlUpgrade.Controls.Add(this.lblUpgradePictureAdvanced);
            this.pnlUpgrade.Controls.Add(this.lblUpgradePictureBasic);
            this.pnlUpgrade.Controls.Add(this.lblUpgradePictureExtension);
            this.pnlUpgrade.Controls.Add(this.pictureBox4);
            this.pnlUpgrade.Controls.Add(this.lblDeviceUpgradeHeader);
            this.pnlUpgrade.Controls.Add(this.lblDeviceUpgradeComment2);
            this.pnlUpgrade.Controls.Add(this.lblDeviceUpgradeStep2);
            this.pnlUpgrade.Controls.Add(this.lblDeviceUpgradeStep1);
            this.pnlUpgrade.Controls.Add(this.lblDeviceUpgradeComment1);
            this.pnlUpgrade.Controls.Add(this.lblDeviceUpgradeComment);
            this.pnlUpgrade.Location = new System.Drawing.Point(272, 184);
            this.pnlUpgrade.Name = "pnlUpgrade";
            this.pnlUpgrade.Size = new System.Drawing.Size(240, 288);
            this.pnlUpgrade.TabIndex = 27;
            // 
            // btnDoUpgrade
            // 
            this.btnDoUpgrade.Location = new System.Drawing.Point(16, 256);
            this.btnDoUpgrade.Name = "btnDoUpgrade";
            this.btnDoUpgrade.Size = new System.Drawing.Size(208, 24);
            this.btnDoUpgrade.TabIndex = 26;
            this.btnDoUpgrade.Text = "Geräte-Upgrade starten...";
            this.btnDoUpgrade.Click += new System.EventHandler(this.btnDoUpgrade_Click);
            // 
            // lblUpgradePicturePremium
            // 
            this.lblUpgradePicturePremium.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(227)))), 0);
            this.lblUpgradePicturePremium.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.lblUpgradePicturePremium.Location = new System.Drawing.Point(175, 69);
            this.lblUpgradePicturePremium.Name = "lblUpgradePicturePremium";
            this.lblUpgradePicturePremium.Size = new System.Drawing.Size(43, 11);
            this.lblUpgradePicturePremium.TabIndex = 20;
            this.lblUpgradePicturePremium.Text = "Premium";
            this.lblUpgradePicturePremium.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblUpgradePictureAdvanced
            // 
            this.lblUpgradePictureAdvanced.AutoSize = true;
            this.lblUpgradePictureAdvanced.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(227)))), 0);
            this.lblUpgradePictureAdvanced.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.lblUpgradePictureAdvanced.Location = new System.Drawing.Point(175, 54);
            this.lblUpgradePictureAdvanced.Name = "lblUpgradePictureAdvanced";
            this.lblUpgradePictureAdvanced.Size = new System.Drawing.Size(47, 11);
            this.lblUpgradePictureAdvanced.TabIndex = 19;
            this.lblUpgradePictureAdvanced.Text = "Advanced";
            this.lblUpgradePictureAdvanced.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblUpgradePictureBasic
            // 
            this.lblUpgradePictureBasic.AutoSize = true;
            this.lblUpgradePictureBasic.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(227)))), 0);
            this.lblUpgradePictureBasic.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.lblUpgradePictureBasic.Location = new System.Drawing.Point(175, 40);
            this.lblUpgradePictureBasic.Name = "lblUpgradePictureBasic";
            this.lblUpgradePictureBasic.Size = new System.Drawing.Size(26, 11);
            this.lblUpgradePictureBasic.TabIndex = 18;
            this.lblUpgradePictureBasic.Text = "Basic";
            this.lblUpgradePictureBasic.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblUpgradePictureExtension
            // 
            this.lblUpgradePictureExtension.AutoSize = true;
            this.lblUpgradePictureExtension.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(99)))), ((int)(((byte)(99)))));
            this.lblUpgradePictureExtension.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.lblUpgradePictureExtension.ForeColor = System.Drawing.Color.White;
            this.lblUpgradePictureExtension.Location = new System.Drawing.Point(132, 72);
            this.lblUpgradePictureExtension.Name = "lblUpgradePictureExtension";
            this.lblUpgradePictureExtension.Size = new System.Drawing.Size(19, 11);
            this.lblUpgradePictureExtension.TabIndex = 17;
            this.lblUpgradePictureExtension.Text = ".tuf";
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(8, 24);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(218, 80);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox4.TabIndex = 16;
            this.pictureBox4.TabStop = false;
            // 
            // lblDeviceUpgradeHeader
            // 
            this.lblDeviceUpgradeHeader.AutoSize = true;
            this.lblDeviceUpgradeHeader.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblDeviceUpgradeHeader.Location = new System.Drawing.Point(0, 0);
            this.lblDeviceUpgradeHeader.Name = "lblDeviceUpgradeHeader";
            this.lblDeviceUpgradeHeader.Size = new System.Drawing.Size(157, 22);
            this.lblDeviceUpgradeHeader.TabIndex = 15;
            this.lblDeviceUpgradeHeader.Text = "Geräte-Upgrade";
            // 
            // lblDeviceUpgradeComment2
            // 
            this.lblDeviceUpgradeComment2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDeviceUpgradeComment2.Location = new System.Drawing.Point(16, 224);
            this.lblDeviceUpgradeComment2.Name = "lblDeviceUpgradeComment2";
            this.lblDeviceUpgradeComment2.Size = new System.Drawing.Size(224, 40);
            this.lblDeviceUpgradeComment2.TabIndex = 24;
            this.lblDeviceUpgradeComment2.Text = "Starten Sie bei angeschlossenem SpectroDens das Geräte-Upgrade:";
            // 
            // lblDeviceUpgradeStep2
            // 
            this.lblDeviceUpgradeStep2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDeviceUpgradeStep2.AutoSize = true;
            this.lblDeviceUpgradeStep2.Location = new System.Drawing.Point(0, 224);
            this.lblDeviceUpgradeStep2.Name = "lblDeviceUpgradeStep2";
            this.lblDeviceUpgradeStep2.Size = new System.Drawing.Size(17, 13);
            this.lblDeviceUpgradeStep2.TabIndex = 25;
            this.lblDeviceUpgradeStep2.Text = "2.";
            // 
            // lblDeviceUpgradeStep1
            // 
            this.lblDeviceUpgradeStep1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDeviceUpgradeStep1.AutoSize = true;
            this.lblDeviceUpgradeStep1.Location = new System.Drawing.Point(0, 152);
            this.lblDeviceUpgradeStep1.Name = "lblDeviceUpgradeStep1";
            this.lblDeviceUpgradeStep1.Size = new System.Drawing.Size(17, 13);
            this.lblDeviceUpgradeStep1.TabIndex = 23;
            this.lblDeviceUpgradeStep1.Text = "1.";
            // 
            // lblDeviceUpgradeComment1
            // 
            this.lblDeviceUpgradeComment1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDeviceUpgradeComment1.Location = new System.Drawing.Point(16, 152);
            this.lblDeviceUpgradeComment1.Name = "lblDeviceUpgradeComment1";
            this.lblDeviceUpgradeComment1.Size = new System.Drawing.Size(224, 72);
            this.lblDeviceUpgradeComment1.TabIndex = 22;
            this.lblDeviceUpgradeComment1.Text = "Geräte-Upgrades sind kostenpflichtig. Bitte bestellen Sie die Datei \"SD-Upgrade.t" +
                "uf\" bei ZALTERIX.";
            // 
            // lblDeviceUpgradeComment
            // 
            this.lblDeviceUpgradeComment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDeviceUpgradeComment.Location = new System.Drawing.Point(0, 112);
            this.lblDeviceUpgradeComment.Name = "lblDeviceUpgradeComment";
            this.lblDeviceUpgradeComment.Size = new System.Drawing.Size(240, 32);
            this.lblDeviceUpgradeComment.TabIndex = 21;
            this.lblDeviceUpgradeComment.Text = "Erweitert das Geräte auf eine höhere Ausbaustufe";
            // 
            // pnlUpdate
            // 
            this.pnlUpdate.Controls.Add(this.pbarUpdate);
            this.pnlUpdate.Controls.Add(this.lblHexFileName);
            this.pnlUpdate.Controls.Add(this.lblUpdateMessage);
            this.pnlUpdate.Controls.Add(this.lblDeviceUpdateStep2);
            this.pnlUpdate.Controls.Add(this.lblDeviceUpdateComment2);
            this.pnlUpdate.Controls.Add(this.btnDoUpdate);
            this.pnlUpdate.Controls.Add(this.lblUpdatePictureSoftware);
            this.pnlUpdate.Controls.Add(this.lblUpdatePictureDevice);
            this.pnlUpdate.Controls.Add(this.lblUpdatePictureNew);
            this.pnlUpdate.Controls.Add(this.lblUpdatePictureExtension);
            this.pnlUpdate.Controls.Add(this.pictureBox3);
            this.pnlUpdate.Controls.Add(this.lblDeviceUpdateHeader);
            this.pnlUpdate.Controls.Add(this.lblDeviceUpdateHeader1);
            this.pnlUpdate.Controls.Add(this.lblDeviceUpdateComment1);
            this.pnlUpdate.Controls.Add(this.lblDeviceUpdateComment);
            this.pnlUpdate.Location = new System.Drawing.Point(16, 184);
            this.pnlUpdate.Name = "pnlUpdate";
            this.pnlUpdate.Size = new System.Drawing.Size(240, 288);
            this.pnlUpdate.TabIndex = 26;
            // 
            // pbarUpdate
            // 
            this.pbarUpdate.Location = new System.Drawing.Point(0, 256);
            this.pbarUpdate.Name = "pbarUpdate";
            this.pbarUpdate.Size = new System.Drawing.Size(240, 24);
            this.pbarUpdate.TabIndex = 9;
            this.pbarUpdate.Text = "[Formatted]";
            this.pbarUpdate.TextVisible = false;
            this.pbarUpdate.Visible = false;
            // 
            // lblHexFileName
            // 
            this.lblHexFileName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHexFileName.Location = new System.Drawing.Point(0, 208);
            this.lblHexFileName.Name = "lblHexFileName";
            this.lblHexFileName.Size = new System.Drawing.Size(248, 48);
            this.lblHexFileName.TabIndex = 7;
            this.lblHexFileName.Visible = false;
            // 
            // lblUpdateMessage
            // 
            this.lblUpdateMessage.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblUpdateMessage.Location = new System.Drawing.Point(0, 104);
            this.lblUpdateMessage.Name = "lblUpdateMessage";
            this.lblUpdateMessage.Size = new System.Drawing.Size(240, 104);
            this.lblUpdateMessage.TabIndex = 8;
            this.lblUpdateMessage.Text = "Während des Geräte-Updates darf die USB-Verbindung zum Messgerät unter KEINEN Ums" +
                "tänden getrennt werden!!!";
            this.lblUpdateMessage.Visible = false;
            this.lblUpdateMessage.Click += new System.EventHandler(this.lblUpdateMessage_Click);
            // 
            // lblDeviceUpdateStep2
            // 
            this.lblDeviceUpdateStep2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDeviceUpdateStep2.AutoSize = true;
            this.lblDeviceUpdateStep2.Location = new System.Drawing.Point(0, 224);
            this.lblDeviceUpdateStep2.Name = "lblDeviceUpdateStep2";
            this.lblDeviceUpdateStep2.Size = new System.Drawing.Size(17, 13);
            this.lblDeviceUpdateStep2.TabIndex = 14;
            this.lblDeviceUpdateStep2.Text = "2.";
            // 
            // lblDeviceUpdateComment2
            // 
            this.lblDeviceUpdateComment2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDeviceUpdateComment2.Location = new System.Drawing.Point(16, 224);
            this.lblDeviceUpdateComment2.Name = "lblDeviceUpdateComment2";
            this.lblDeviceUpdateComment2.Size = new System.Drawing.Size(224, 32);
            this.lblDeviceUpdateComment2.TabIndex = 13;
            this.lblDeviceUpdateComment2.Text = "Starten Sie bei angeschlossenem SpectroPlate das Geräte-Update:";
            // 
            // btnDoUpdate
            // 
            this.btnDoUpdate.Location = new System.Drawing.Point(16, 256);
            this.btnDoUpdate.Name = "btnDoUpdate";
            this.btnDoUpdate.Size = new System.Drawing.Size(208, 24);
            this.btnDoUpdate.TabIndex = 27;
            this.btnDoUpdate.Text = "Geräte-Update starten...";
            this.btnDoUpdate.Click += new System.EventHandler(this.btnDoUpdate_Click);
            // 
            // lblUpdatePictureSoftware
            // 
            this.lblUpdatePictureSoftware.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(227)))), ((int)(((byte)(0)))));
            this.lblUpdatePictureSoftware.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.lblUpdatePictureSoftware.Location = new System.Drawing.Point(168, 72);
            this.lblUpdatePictureSoftware.Name = "lblUpdatePictureSoftware";
            this.lblUpdatePictureSoftware.Size = new System.Drawing.Size(43, 11);
            this.lblUpdatePictureSoftware.TabIndex = 5;
            this.lblUpdatePictureSoftware.Text = "software";
            this.lblUpdatePictureSoftware.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblUpdatePictureDevice
            // 
            this.lblUpdatePictureDevice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(227)))), ((int)(((byte)(0)))));
            this.lblUpdatePictureDevice.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.lblUpdatePictureDevice.Location = new System.Drawing.Point(168, 56);
            this.lblUpdatePictureDevice.Name = "lblUpdatePictureDevice";
            this.lblUpdatePictureDevice.Size = new System.Drawing.Size(43, 11);
            this.lblUpdatePictureDevice.TabIndex = 4;
            this.lblUpdatePictureDevice.Text = "device";
            this.lblUpdatePictureDevice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblUpdatePictureNew
            // 
            this.lblUpdatePictureNew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(227)))), ((int)(((byte)(0)))));
            this.lblUpdatePictureNew.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.lblUpdatePictureNew.Location = new System.Drawing.Point(168, 40);
            this.lblUpdatePictureNew.Name = "lblUpdatePictureNew";
            this.lblUpdatePictureNew.Size = new System.Drawing.Size(43, 11);
            this.lblUpdatePictureNew.TabIndex = 3;
            this.lblUpdatePictureNew.Text = "New";
            this.lblUpdatePictureNew.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblUpdatePictureExtension
            // 
            this.lblUpdatePictureExtension.AutoSize = true;
            this.lblUpdatePictureExtension.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(99)))), ((int)(((byte)(99)))));
            this.lblUpdatePictureExtension.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.lblUpdatePictureExtension.ForeColor = System.Drawing.Color.White;
            this.lblUpdatePictureExtension.Location = new System.Drawing.Point(132, 66);
            this.lblUpdatePictureExtension.Name = "lblUpdatePictureExtension";
            this.lblUpdatePictureExtension.Size = new System.Drawing.Size(20, 11);
            this.lblUpdatePictureExtension.TabIndex = 2;
            this.lblUpdatePictureExtension.Text = ".tsd";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(8, 24);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(218, 80);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox3.TabIndex = 1;
            this.pictureBox3.TabStop = false;
            // 
            // lblDeviceUpdateHeader
            // 
            this.lblDeviceUpdateHeader.AutoSize = true;
            this.lblDeviceUpdateHeader.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblDeviceUpdateHeader.Location = new System.Drawing.Point(0, 0);
            this.lblDeviceUpdateHeader.Name = "lblDeviceUpdateHeader";
            this.lblDeviceUpdateHeader.Size = new System.Drawing.Size(143, 22);
            this.lblDeviceUpdateHeader.TabIndex = 0;
            this.lblDeviceUpdateHeader.Text = "Geräte-Update";
            // 
            // lblDeviceUpdateHeader1
            // 
            this.lblDeviceUpdateHeader1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDeviceUpdateHeader1.AutoSize = true;
            this.lblDeviceUpdateHeader1.Location = new System.Drawing.Point(0, 152);
            this.lblDeviceUpdateHeader1.Name = "lblDeviceUpdateHeader1";
            this.lblDeviceUpdateHeader1.Size = new System.Drawing.Size(17, 13);
            this.lblDeviceUpdateHeader1.TabIndex = 12;
            this.lblDeviceUpdateHeader1.Text = "1.";
            // 
            // lblDeviceUpdateComment1
            // 
            this.lblDeviceUpdateComment1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDeviceUpdateComment1.Location = new System.Drawing.Point(16, 152);
            this.lblDeviceUpdateComment1.Name = "lblDeviceUpdateComment1";
            this.lblDeviceUpdateComment1.Size = new System.Drawing.Size(224, 72);
            this.lblDeviceUpdateComment1.TabIndex = 11;
            this.lblDeviceUpdateComment1.Text = "Laden Sie die kostenlose Datei \"SD-update-vx.x.tsp\" vom Internet auf Ihren PC. S" +
                "ie befindet sich unter www.zalterix.com in der Rubrik \"Service->Download->Softwa" +
                "re\"";
            // 
            // lblDeviceUpdateComment
            // 
            this.lblDeviceUpdateComment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDeviceUpdateComment.Location = new System.Drawing.Point(0, 112);
            this.lblDeviceUpdateComment.Name = "lblDeviceUpdateComment";
            this.lblDeviceUpdateComment.Size = new System.Drawing.Size(240, 32);
            this.lblDeviceUpdateComment.TabIndex = 10;
            this.lblDeviceUpdateComment.Text = "Bringt die Geräte-Software auf den neuesten Stand";
            // 
            // gbSeparator2
            // 
            this.gbSeparator2.BackColor = System.Drawing.Color.Black;
            this.gbSeparator2.Location = new System.Drawing.Point(8, 480);
            this.gbSeparator2.Name = "gbSeparator2";
            this.gbSeparator2.Size = new System.Drawing.Size(512, 3);
            this.gbSeparator2.TabIndex = 25;
            this.gbSeparator2.TabStop = false;
            this.gbSeparator2.Visible = false;
            // 
            // gbSeparatorRight
            // 
            this.gbSeparatorRight.BackColor = System.Drawing.Color.Black;
            this.gbSeparatorRight.Location = new System.Drawing.Point(520, 176);
            this.gbSeparatorRight.Name = "gbSeparatorRight";
            this.gbSeparatorRight.Size = new System.Drawing.Size(2, 304);
            this.gbSeparatorRight.TabIndex = 24;
            this.gbSeparatorRight.TabStop = false;
            this.gbSeparatorRight.Visible = false;
            // 
            // gbSeparatorMiddle
            // 
            this.gbSeparatorMiddle.BackColor = System.Drawing.Color.Black;
            this.gbSeparatorMiddle.Location = new System.Drawing.Point(264, 176);
            this.gbSeparatorMiddle.Name = "gbSeparatorMiddle";
            this.gbSeparatorMiddle.Size = new System.Drawing.Size(2, 304);
            this.gbSeparatorMiddle.TabIndex = 23;
            this.gbSeparatorMiddle.TabStop = false;
            // 
            // gbSeparator1
            // 
            this.gbSeparator1.BackColor = System.Drawing.Color.Black;
            this.gbSeparator1.Location = new System.Drawing.Point(8, 176);
            this.gbSeparator1.Name = "gbSeparator1";
            this.gbSeparator1.Size = new System.Drawing.Size(512, 3);
            this.gbSeparator1.TabIndex = 22;
            this.gbSeparator1.TabStop = false;
            // 
            // lblSerialNumber3
            // 
            this.lblSerialNumber3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(255)))), ((int)(((byte)(204)))));
            this.lblSerialNumber3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lblSerialNumber3.Location = new System.Drawing.Point(384, 144);
            this.lblSerialNumber3.Name = "lblSerialNumber3";
            this.lblSerialNumber3.Size = new System.Drawing.Size(104, 16);
            this.lblSerialNumber3.TabIndex = 21;
            this.lblSerialNumber3.Text = "-";
            // 
            // lblHardwareVersion3
            // 
            this.lblHardwareVersion3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(255)))), ((int)(((byte)(204)))));
            this.lblHardwareVersion3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lblHardwareVersion3.Location = new System.Drawing.Point(400, 128);
            this.lblHardwareVersion3.Name = "lblHardwareVersion3";
            this.lblHardwareVersion3.Size = new System.Drawing.Size(88, 16);
            this.lblHardwareVersion3.TabIndex = 20;
            this.lblHardwareVersion3.Text = "-";
            // 
            // lblFirmwareDate3
            // 
            this.lblFirmwareDate3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(255)))), ((int)(((byte)(204)))));
            this.lblFirmwareDate3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lblFirmwareDate3.Location = new System.Drawing.Point(384, 112);
            this.lblFirmwareDate3.Name = "lblFirmwareDate3";
            this.lblFirmwareDate3.Size = new System.Drawing.Size(104, 16);
            this.lblFirmwareDate3.TabIndex = 19;
            this.lblFirmwareDate3.Text = "/ -";
            // 
            // lblFirmwareVersion3
            // 
            this.lblFirmwareVersion3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(255)))), ((int)(((byte)(204)))));
            this.lblFirmwareVersion3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFirmwareVersion3.Location = new System.Drawing.Point(344, 112);
            this.lblFirmwareVersion3.Name = "lblFirmwareVersion3";
            this.lblFirmwareVersion3.Size = new System.Drawing.Size(40, 16);
            this.lblFirmwareVersion3.TabIndex = 18;
            this.lblFirmwareVersion3.Text = "-";
            // 
            // lblDeviceType3
            // 
            this.lblDeviceType3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(255)))), ((int)(((byte)(204)))));
            this.lblDeviceType3.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDeviceType3.Location = new System.Drawing.Point(272, 80);
            this.lblDeviceType3.Name = "lblDeviceType3";
            this.lblDeviceType3.Size = new System.Drawing.Size(216, 32);
            this.lblDeviceType3.TabIndex = 17;
            this.lblDeviceType3.Text = "-";
            this.lblDeviceType3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(264, 16);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(231, 151);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 16;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(96, 48);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(72, 72);
            this.pictureBox1.TabIndex = 15;
            this.pictureBox1.TabStop = false;
            // 
            // lblDeviceInfoComment
            // 
            this.lblDeviceInfoComment.Location = new System.Drawing.Point(16, 104);
            this.lblDeviceInfoComment.Name = "lblDeviceInfoComment";
            this.lblDeviceInfoComment.Size = new System.Drawing.Size(232, 64);
            this.lblDeviceInfoComment.TabIndex = 14;
            this.lblDeviceInfoComment.Text = "Anzeige der Ausbaustufe (Basic, Advanced, Premium), der Geräte-Software, Hardware" +
                "version und Seriennummer";
            this.lblDeviceInfoComment.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // lblDeviceInfoHeader
            // 
            this.lblDeviceInfoHeader.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDeviceInfoHeader.Location = new System.Drawing.Point(24, 16);
            this.lblDeviceInfoHeader.Name = "lblDeviceInfoHeader";
            this.lblDeviceInfoHeader.Size = new System.Drawing.Size(216, 22);
            this.lblDeviceInfoHeader.TabIndex = 13;
            this.lblDeviceInfoHeader.Text = "Geräte-Info";
            this.lblDeviceInfoHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnDownloadFirmware
            // 
            this.btnDownloadFirmware.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnDownloadFirmware.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnDownloadFirmware.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDownloadFirmware.Location = new System.Drawing.Point(912, 24);
            this.btnDownloadFirmware.Name = "btnDownloadFirmware";
            this.btnDownloadFirmware.Size = new System.Drawing.Size(216, 23);
            this.btnDownloadFirmware.TabIndex = 11;
            this.btnDownloadFirmware.Text = "Aktuelle Gerätesoftware downloaden";
            this.btnDownloadFirmware.UseVisualStyleBackColor = false;
            this.btnDownloadFirmware.Visible = false;
            this.btnDownloadFirmware.Click += new System.EventHandler(this.btnDownloadFirmware_Click);
            // 
            // pnlTemp
            // 
            this.pnlTemp.Location = new System.Drawing.Point(880, 24);
            this.pnlTemp.Name = "pnlTemp";
            this.pnlTemp.Size = new System.Drawing.Size(24, 24);
            this.pnlTemp.TabIndex = 10;
            this.pnlTemp.Visible = false;
            this.pnlTemp.Click += new System.EventHandler(this.pnlTemp_Click);
            this.pnlTemp.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlTemp_Paint);
            // 
            // lblUpdateInfo
            // 
            this.lblUpdateInfo.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUpdateInfo.Location = new System.Drawing.Point(712, 384);
            this.lblUpdateInfo.Name = "lblUpdateInfo";
            this.lblUpdateInfo.Size = new System.Drawing.Size(552, 80);
            this.lblUpdateInfo.TabIndex = 12;
            this.lblUpdateInfo.Text = resources.GetString("lblUpdateInfo.Text");
            this.lblUpdateInfo.Visible = false;
            // 
            // txtStatus
            // 
            this.txtStatus.AcceptsReturn = true;
            this.txtStatus.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStatus.Location = new System.Drawing.Point(712, 264);
            this.txtStatus.Multiline = true;
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtStatus.Size = new System.Drawing.Size(552, 208);
            this.txtStatus.TabIndex = 4;
            this.txtStatus.Visible = false;
            this.txtStatus.WordWrap = false;
            // 
            // ultraTabPageControl6
            // 
            this.ultraTabPageControl6.Controls.Add(this.lblFirmwareDate2);
            this.ultraTabPageControl6.Controls.Add(this.lblFirmwareDateHeader2);
            this.ultraTabPageControl6.Controls.Add(this.lblFirmwareVersion2);
            this.ultraTabPageControl6.Controls.Add(this.lblFirmwareVersionHeader2);
            this.ultraTabPageControl6.Controls.Add(this.lblHardwareVersion2);
            this.ultraTabPageControl6.Controls.Add(this.lblHardwareVersionHeader2);
            this.ultraTabPageControl6.Controls.Add(this.lblSerialNumber2);
            this.ultraTabPageControl6.Controls.Add(this.lblSerialNumberHeader2);
            this.ultraTabPageControl6.Controls.Add(this.lblDeviceType2);
            this.ultraTabPageControl6.Controls.Add(this.lblDeviceTypeHeader2);
            this.ultraTabPageControl6.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            this.ultraTabPageControl6.Size = new System.Drawing.Size(532, 475);
            // 
            // lblFirmwareDate2
            // 
            this.lblFirmwareDate2.AutoSize = true;
            this.lblFirmwareDate2.BackColor = System.Drawing.Color.Transparent;
            this.lblFirmwareDate2.Location = new System.Drawing.Point(160, 184);
            this.lblFirmwareDate2.Name = "lblFirmwareDate2";
            this.lblFirmwareDate2.Size = new System.Drawing.Size(57, 13);
            this.lblFirmwareDate2.TabIndex = 19;
            this.lblFirmwareDate2.Text = "1.10.2003";
            // 
            // lblFirmwareDateHeader2
            // 
            this.lblFirmwareDateHeader2.AutoSize = true;
            this.lblFirmwareDateHeader2.BackColor = System.Drawing.Color.Transparent;
            this.lblFirmwareDateHeader2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFirmwareDateHeader2.Location = new System.Drawing.Point(16, 184);
            this.lblFirmwareDateHeader2.Name = "lblFirmwareDateHeader2";
            this.lblFirmwareDateHeader2.Size = new System.Drawing.Size(106, 13);
            this.lblFirmwareDateHeader2.TabIndex = 18;
            this.lblFirmwareDateHeader2.Text = "Firmware-Datum:";
            // 
            // lblFirmwareVersion2
            // 
            this.lblFirmwareVersion2.AutoSize = true;
            this.lblFirmwareVersion2.BackColor = System.Drawing.Color.Transparent;
            this.lblFirmwareVersion2.Location = new System.Drawing.Point(160, 152);
            this.lblFirmwareVersion2.Name = "lblFirmwareVersion2";
            this.lblFirmwareVersion2.Size = new System.Drawing.Size(35, 13);
            this.lblFirmwareVersion2.TabIndex = 17;
            this.lblFirmwareVersion2.Text = "1.10a";
            // 
            // lblFirmwareVersionHeader2
            // 
            this.lblFirmwareVersionHeader2.AutoSize = true;
            this.lblFirmwareVersionHeader2.BackColor = System.Drawing.Color.Transparent;
            this.lblFirmwareVersionHeader2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFirmwareVersionHeader2.Location = new System.Drawing.Point(16, 152);
            this.lblFirmwareVersionHeader2.Name = "lblFirmwareVersionHeader2";
            this.lblFirmwareVersionHeader2.Size = new System.Drawing.Size(110, 13);
            this.lblFirmwareVersionHeader2.TabIndex = 16;
            this.lblFirmwareVersionHeader2.Text = "Firmware-Version:";
            // 
            // lblHardwareVersion2
            // 
            this.lblHardwareVersion2.AutoSize = true;
            this.lblHardwareVersion2.BackColor = System.Drawing.Color.Transparent;
            this.lblHardwareVersion2.Location = new System.Drawing.Point(160, 120);
            this.lblHardwareVersion2.Name = "lblHardwareVersion2";
            this.lblHardwareVersion2.Size = new System.Drawing.Size(13, 13);
            this.lblHardwareVersion2.TabIndex = 15;
            this.lblHardwareVersion2.Text = "0";
            // 
            // lblHardwareVersionHeader2
            // 
            this.lblHardwareVersionHeader2.AutoSize = true;
            this.lblHardwareVersionHeader2.BackColor = System.Drawing.Color.Transparent;
            this.lblHardwareVersionHeader2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHardwareVersionHeader2.Location = new System.Drawing.Point(16, 120);
            this.lblHardwareVersionHeader2.Name = "lblHardwareVersionHeader2";
            this.lblHardwareVersionHeader2.Size = new System.Drawing.Size(112, 13);
            this.lblHardwareVersionHeader2.TabIndex = 14;
            this.lblHardwareVersionHeader2.Text = "Hardware-Version:";
            // 
            // lblSerialNumber2
            // 
            this.lblSerialNumber2.AutoSize = true;
            this.lblSerialNumber2.BackColor = System.Drawing.Color.Transparent;
            this.lblSerialNumber2.Location = new System.Drawing.Point(160, 88);
            this.lblSerialNumber2.Name = "lblSerialNumber2";
            this.lblSerialNumber2.Size = new System.Drawing.Size(56, 13);
            this.lblSerialNumber2.TabIndex = 13;
            this.lblSerialNumber2.Text = "A3102003";
            // 
            // lblSerialNumberHeader2
            // 
            this.lblSerialNumberHeader2.AutoSize = true;
            this.lblSerialNumberHeader2.BackColor = System.Drawing.Color.Transparent;
            this.lblSerialNumberHeader2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerialNumberHeader2.Location = new System.Drawing.Point(16, 88);
            this.lblSerialNumberHeader2.Name = "lblSerialNumberHeader2";
            this.lblSerialNumberHeader2.Size = new System.Drawing.Size(94, 13);
            this.lblSerialNumberHeader2.TabIndex = 12;
            this.lblSerialNumberHeader2.Text = "Seriennummer:";
            // 
            // lblDeviceType2
            // 
            this.lblDeviceType2.AutoSize = true;
            this.lblDeviceType2.BackColor = System.Drawing.Color.Transparent;
            this.lblDeviceType2.Location = new System.Drawing.Point(160, 56);
            this.lblDeviceType2.Name = "lblDeviceType2";
            this.lblDeviceType2.Size = new System.Drawing.Size(119, 13);
            this.lblDeviceType2.TabIndex = 11;
            this.lblDeviceType2.Text = "SpectroDens Advanced";
            // 
            // lblDeviceTypeHeader2
            // 
            this.lblDeviceTypeHeader2.AutoSize = true;
            this.lblDeviceTypeHeader2.BackColor = System.Drawing.Color.Transparent;
            this.lblDeviceTypeHeader2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDeviceTypeHeader2.Location = new System.Drawing.Point(16, 56);
            this.lblDeviceTypeHeader2.Name = "lblDeviceTypeHeader2";
            this.lblDeviceTypeHeader2.Size = new System.Drawing.Size(68, 13);
            this.lblDeviceTypeHeader2.TabIndex = 10;
            this.lblDeviceTypeHeader2.Text = "Gerätetyp:";
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Controls.Add(this.btnMeasurementSTart);
            this.ultraTabPageControl5.Controls.Add(this.btnSaveScreenshot);
            this.ultraTabPageControl5.Controls.Add(this.picDisplayScreen);
            this.ultraTabPageControl5.Controls.Add(this.picDevice);
            this.ultraTabPageControl5.Controls.Add(this.chkAutoScreenShot);
            this.ultraTabPageControl5.Controls.Add(this.btnScreenshot);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(532, 475);
            // 
            // btnMeasurementSTart
            // 
            this.btnMeasurementSTart.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnMeasurementSTart.Location = new System.Drawing.Point(208, 16);
            this.btnMeasurementSTart.Name = "btnMeasurementSTart";
            this.btnMeasurementSTart.Size = new System.Drawing.Size(88, 24);
            this.btnMeasurementSTart.TabIndex = 6;
            this.btnMeasurementSTart.Text = "Measurement";
            this.btnMeasurementSTart.Visible = false;
            this.btnMeasurementSTart.Click += new System.EventHandler(this.btnMeasurementSTart_Click);
            // 
            // btnSaveScreenshot
            // 
            this.btnSaveScreenshot.Location = new System.Drawing.Point(16, 16);
            this.btnSaveScreenshot.Name = "btnSaveScreenshot";
            this.btnSaveScreenshot.Size = new System.Drawing.Size(184, 24);
            this.btnSaveScreenshot.TabIndex = 5;
            this.btnSaveScreenshot.Text = "Screenshot speichern";
            this.btnSaveScreenshot.Click += new System.EventHandler(this.btnSaveScreenshot_Click);
            // 
            // picDisplayScreen
            // 
            this.picDisplayScreen.BackColor = System.Drawing.Color.Transparent;
            this.picDisplayScreen.Location = new System.Drawing.Point(88, 152);
            this.picDisplayScreen.Name = "picDisplayScreen";
            this.picDisplayScreen.Size = new System.Drawing.Size(344, 232);
            this.picDisplayScreen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picDisplayScreen.TabIndex = 0;
            this.picDisplayScreen.TabStop = false;
            this.picDisplayScreen.Resize += new System.EventHandler(this.picDisplayScreen_Resize);
            // 
            // picDevice
            // 
            this.picDevice.BackColor = System.Drawing.Color.Transparent;
            this.picDevice.Image = ((System.Drawing.Image)(resources.GetObject("picDevice.Image")));
            this.picDevice.Location = new System.Drawing.Point(8, 48);
            this.picDevice.Name = "picDevice";
            this.picDevice.Size = new System.Drawing.Size(643, 412);
            this.picDevice.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picDevice.TabIndex = 4;
            this.picDevice.TabStop = false;
            this.picDevice.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picDevice_MouseMove);
            this.picDevice.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picDevice_MouseUp);
            // 
            // chkAutoScreenShot
            // 
            this.chkAutoScreenShot.BackColor = System.Drawing.Color.Transparent;
            this.chkAutoScreenShot.Location = new System.Drawing.Point(280, 16);
            this.chkAutoScreenShot.Name = "chkAutoScreenShot";
            this.chkAutoScreenShot.Size = new System.Drawing.Size(120, 24);
            this.chkAutoScreenShot.TabIndex = 3;
            this.chkAutoScreenShot.Text = "AutoScreenShot";
            this.chkAutoScreenShot.UseVisualStyleBackColor = false;
            this.chkAutoScreenShot.Visible = false;
            this.chkAutoScreenShot.CheckedChanged += new System.EventHandler(this.chkAutoScreenShot_CheckedChanged);
            // 
            // btnScreenshot
            // 
            this.btnScreenshot.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnScreenshot.Location = new System.Drawing.Point(408, 16);
            this.btnScreenshot.Name = "btnScreenshot";
            this.btnScreenshot.Size = new System.Drawing.Size(120, 23);
            this.btnScreenshot.TabIndex = 1;
            this.btnScreenshot.Text = "Geräte-Screenshot";
            this.btnScreenshot.UseVisualStyleBackColor = false;
            this.btnScreenshot.Visible = false;
            this.btnScreenshot.Click += new System.EventHandler(this.btnScreenshot_Click);
            // 
            // utabDeviceSettings
            // 
            this.utabDeviceSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            appearance19.BackColor = System.Drawing.SystemColors.Control;
            this.utabDeviceSettings.Appearance = appearance19;
            this.utabDeviceSettings.Controls.Add(this.ultraTabSharedControlsPage1);
            this.utabDeviceSettings.Controls.Add(this.ultraTabPageControl1);
            this.utabDeviceSettings.Controls.Add(this.ultraTabPageControl2);
            this.utabDeviceSettings.Controls.Add(this.ultraTabPageControl3);
            this.utabDeviceSettings.Controls.Add(this.ultraTabPageControl4);
            this.utabDeviceSettings.Controls.Add(this.ultraTabPageControl5);
            this.utabDeviceSettings.Controls.Add(this.ultraTabPageControl6);
            this.utabDeviceSettings.Controls.Add(this.ultraTabPageControl7);
            this.utabDeviceSettings.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.utabDeviceSettings.Location = new System.Drawing.Point(8, 8);
            this.utabDeviceSettings.Name = "utabDeviceSettings";
            this.utabDeviceSettings.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.utabDeviceSettings.Size = new System.Drawing.Size(536, 501);
            this.utabDeviceSettings.TabIndex = 4;
            ultraTab1.Key = "DeviceInformation";
            ultraTab1.TabPage = this.ultraTabPageControl3;
            ultraTab1.Text = "SpectroDens Einstellungen";
            ultraTab3.Key = "DeviceMeasurement";
            ultraTab3.TabPage = this.ultraTabPageControl4;
            ultraTab3.Text = "Messung";
            ultraTab3.Visible = false;
            ultraTab2.Key = "DeviceSettings";
            ultraTab2.TabPage = this.ultraTabPageControl1;
            ultraTab2.Text = "Geräteeinstellungen";
            ultraTab2.Visible = false;
            ultraTab6.Key = "DeviceMenuLock";
            ultraTab6.TabPage = this.ultraTabPageControl7;
            ultraTab6.Text = "Gerätefunktionen sperren";
            ultraTab4.Key = "DeviceUpdate";
            ultraTab4.TabPage = this.ultraTabPageControl2;
            ultraTab4.Text = "Geräte-Update";
            ultraTab7.Key = "DeviceUpgrade";
            ultraTab7.TabPage = this.ultraTabPageControl6;
            ultraTab7.Text = "Geräte-Upgrade";
            ultraTab7.Visible = false;
            ultraTab5.Key = "DeviceDisplay";
            ultraTab5.TabPage = this.ultraTabPageControl5;
            ultraTab5.Text = "Geräte-Anzeige";
            this.utabDeviceSettings.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab3,
            ultraTab2,
            ultraTab6,
            ultraTab4,
            ultraTab7,
            ultraTab5});
            this.utabDeviceSettings.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.utabDeviceSettings_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(532, 475);
            // 
            // openHexFile
            // 
            this.openHexFile.Filter = "TSD-Dateien (*.tsd)|*.tsd|Alle Dateien (*:*)|*.*";
            // 
            // picIcon
            // 
            this.picIcon.Image = ((System.Drawing.Image)(resources.GetObject("picIcon.Image")));
            this.picIcon.Location = new System.Drawing.Point(672, -16);
            this.picIcon.Name = "picIcon";
            this.picIcon.Size = new System.Drawing.Size(96, 96);
            this.picIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picIcon.TabIndex = 7;
            this.picIcon.TabStop = false;
            this.picIcon.Visible = false;
            // 
            // saveScreenshotDialog
            // 
            this.saveScreenshotDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.saveScreenshotDialog_FileOk);
            // 
            // tmrScreenshot
            // 
            this.tmrScreenshot.Interval = 500;
            this.tmrScreenshot.Tick += new System.EventHandler(this.tmrScreenshot_Tick);
            // 
            // tmrKeyPress
            // 
            this.tmrKeyPress.Enabled = true;
            this.tmrKeyPress.Tick += new System.EventHandler(this.tmrKeyPress_Tick);
            // 
            // tmrCheckScreenshot
            // 
            this.tmrCheckScreenshot.Enabled = true;
            this.tmrCheckScreenshot.Interval = 3000;
            this.tmrCheckScreenshot.Tick += new System.EventHandler(this.tmrCheckScreenshot_Tick);
            // 
            // DeviceSettingsView
            // 
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.picIcon);
            this.Controls.Add(this.utabDeviceSettings);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "DeviceSettingsView";
            this.Size = new System.Drawing.Size(552, 517);
            this.Load += new System.EventHandler(this.DeviceSettingsView_Load);
            this.ultraTabPageControl3.ResumeLayout(false);
            this.ultraTabPageControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSDLogo)).EndInit();
            this.ultraTabPageControl7.ResumeLayout(false);
            this.ultraTabPageControl7.PerformLayout();
            this.grpLock.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picMeasurementMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTools)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLibrary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAverage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDelta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picReference)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMeasurementModeOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSettingsOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picToolsOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLibraryOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAverageOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDeltaOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picReferenceOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMenuLock)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.pnlDeviceUpdate.ResumeLayout(false);
            this.pnlDeviceUpdate.PerformLayout();
            this.pnlUpgrade.ResumeLayout(false);
            this.pnlUpgrade.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.pnlUpdate.ResumeLayout(false);
            this.pnlUpdate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ultraTabPageControl6.ResumeLayout(false);
            this.ultraTabPageControl6.PerformLayout();
            this.ultraTabPageControl5.ResumeLayout(false);
            this.ultraTabPageControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDisplayScreen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utabDeviceSettings)).EndInit();
            this.utabDeviceSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
