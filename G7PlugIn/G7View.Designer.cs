namespace G7PlugIn
{
    partial class G7View
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            global::G7PlugIn.G7WedgeValues g7WedgeValues1 = new global::G7PlugIn.G7WedgeValues();
            global::G7PlugIn.G7WedgeValues g7WedgeValues2 = new global::G7PlugIn.G7WedgeValues();
            global::G7PlugIn.G7WedgeDefinition g7WedgeDefinition1 = new global::G7PlugIn.G7WedgeDefinition();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(G7View));
            this.m_tabPageMediaWedge = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.m_cbPaperType = new System.Windows.Forms.ComboBox();
            this.m_txtRemarks = new System.Windows.Forms.TextBox();
            this.lblRemarks = new System.Windows.Forms.Label();
            this.m_tbDate = new System.Windows.Forms.TextBox();
            this.m_tbJob = new System.Windows.Forms.TextBox();
            this.lblDate = new System.Windows.Forms.Label();
            this.lblJob = new System.Windows.Forms.Label();
            this.lblPaperType = new System.Windows.Forms.Label();
            this.m_btnSaveMeasurement = new System.Windows.Forms.Button();
            this.m_btnLoadMeasurement = new System.Windows.Forms.Button();
            this.m_G7Wedge = new G7PlugIn.G7Wedge();
            this.m_btnPrintReport = new System.Windows.Forms.Button();
            this.btnReset = new System.Windows.Forms.Button();
            this.lblTarget = new System.Windows.Forms.Label();
            this.m_cbG7Wedge = new System.Windows.Forms.ComboBox();
            this.m_grpResultsG7 = new System.Windows.Forms.GroupBox();
            this.lbldEMaxTxt = new System.Windows.Forms.Label();
            this.m_pbLKHigh = new System.Windows.Forms.PictureBox();
            this.m_pbLKMid = new System.Windows.Forms.PictureBox();
            this.m_pbLKLow = new System.Windows.Forms.PictureBox();
            this.m_pbCCMYHigh = new System.Windows.Forms.PictureBox();
            this.m_pbCCMYMid = new System.Windows.Forms.PictureBox();
            this.m_pbCCMYLow = new System.Windows.Forms.PictureBox();
            this.m_pbLCMYHigh = new System.Windows.Forms.PictureBox();
            this.m_pbLCMYMid = new System.Windows.Forms.PictureBox();
            this.m_pbLCMYLow = new System.Windows.Forms.PictureBox();
            this.lbldEWhiteTxt = new System.Windows.Forms.Label();
            this.lbldEBlackTxt = new System.Windows.Forms.Label();
            this.m_lblTolerance2 = new System.Windows.Forms.Label();
            this.m_pbWhite = new System.Windows.Forms.PictureBox();
            this.m_pbBlack = new System.Windows.Forms.PictureBox();
            this.m_pbBlue = new System.Windows.Forms.PictureBox();
            this.m_pbGreen = new System.Windows.Forms.PictureBox();
            this.m_pbRed = new System.Windows.Forms.PictureBox();
            this.lbldERGBTxt = new System.Windows.Forms.Label();
            this.m_pbYellow = new System.Windows.Forms.PictureBox();
            this.m_pbMagenta = new System.Windows.Forms.PictureBox();
            this.m_pbCyan = new System.Windows.Forms.PictureBox();
            this.m_lblTolerance3 = new System.Windows.Forms.Label();
            this.lblwAvgTxt = new System.Windows.Forms.Label();
            this.lblwMaxTxt = new System.Windows.Forms.Label();
            this.lblG7LKTolAvg = new System.Windows.Forms.Label();
            this.lblG7LKAvg = new System.Windows.Forms.Label();
            this.lblG7HCMYTolAvg = new System.Windows.Forms.Label();
            this.lblG7HCMYAvg = new System.Windows.Forms.Label();
            this.lblG7LCMYTolAvg = new System.Windows.Forms.Label();
            this.lblG7LCMYAvg = new System.Windows.Forms.Label();
            this.lblG7WhiteTol = new System.Windows.Forms.Label();
            this.lblG7White = new System.Windows.Forms.Label();
            this.m_lblTolerance4 = new System.Windows.Forms.Label();
            this.lblG7LKTolMax = new System.Windows.Forms.Label();
            this.lblG7LKMax = new System.Windows.Forms.Label();
            this.lblwLKTxt = new System.Windows.Forms.Label();
            this.lblG7HCMYTolMax = new System.Windows.Forms.Label();
            this.lblG7HCMYMax = new System.Windows.Forms.Label();
            this.lblwHCMYTxt = new System.Windows.Forms.Label();
            this.lbldECMYTxt = new System.Windows.Forms.Label();
            this.m_lblTolerance1 = new System.Windows.Forms.Label();
            this.lblG7LCMYTolMax = new System.Windows.Forms.Label();
            this.lblG7BlackTol = new System.Windows.Forms.Label();
            this.lblG7RGBTol = new System.Windows.Forms.Label();
            this.lblG7CMYTol = new System.Windows.Forms.Label();
            this.lblG7LCMYMax = new System.Windows.Forms.Label();
            this.lblwLCMYTxt = new System.Windows.Forms.Label();
            this.lblG7Black = new System.Windows.Forms.Label();
            this.lblG7RGB = new System.Windows.Forms.Label();
            this.lblG7CMY = new System.Windows.Forms.Label();
            this.m_tabPageDetails = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.m_lblRedOut = new System.Windows.Forms.Label();
            this.m_lblRedOutMark = new System.Windows.Forms.Label();
            this.m_olvResults = new BrightIdeasSoftware.FastObjectListView();
            this.colPatch = new global::BrightIdeasSoftware.OLVColumn();
            this.colRefL = new global::BrightIdeasSoftware.OLVColumn();
            this.ColRefa = new global::BrightIdeasSoftware.OLVColumn();
            this.colRefb = new global::BrightIdeasSoftware.OLVColumn();
            this.colValL = new global::BrightIdeasSoftware.OLVColumn();
            this.colVala = new global::BrightIdeasSoftware.OLVColumn();
            this.colValb = new global::BrightIdeasSoftware.OLVColumn();
            this.colDeltaE = new global::BrightIdeasSoftware.OLVColumn();
            this.colDeltaC = new global::BrightIdeasSoftware.OLVColumn();
            this.colDeltaL = new global::BrightIdeasSoftware.OLVColumn();
            this.m_mainTabCtrl = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.m_openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.Lab = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn20 = new System.Data.DataColumn();
            this.Info = new System.Data.DataTable();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.Conditions = new System.Data.DataTable();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.Results = new System.Data.DataTable();
            this.dataColumn16 = new System.Data.DataColumn();
            this.dataColumn17 = new System.Data.DataColumn();
            this.dataColumn18 = new System.Data.DataColumn();
            this.dataColumn19 = new System.Data.DataColumn();
            this.dataColumn21 = new System.Data.DataColumn();
            this.dataColumn22 = new System.Data.DataColumn();
            this.dataColumn23 = new System.Data.DataColumn();
            this.picIcon = new System.Windows.Forms.PictureBox();
            this.m_saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.m_printReport = new System.Drawing.Printing.PrintDocument();
            this.m_dsReportListData = new System.Data.DataSet();
            this.m_dtReportLab = new System.Data.DataTable();
            this.dataColumn24 = new System.Data.DataColumn();
            this.dataColumn25 = new System.Data.DataColumn();
            this.dataColumn26 = new System.Data.DataColumn();
            this.dataColumn27 = new System.Data.DataColumn();
            this.dataColumn28 = new System.Data.DataColumn();
            this.dataColumn29 = new System.Data.DataColumn();
            this.dataColumn30 = new System.Data.DataColumn();
            this.dataColumn31 = new System.Data.DataColumn();
            this.dataColumn32 = new System.Data.DataColumn();
            this.dataColumn33 = new System.Data.DataColumn();
            this.dataColumn34 = new System.Data.DataColumn();
            this.dataColumn35 = new System.Data.DataColumn();
            this.dataColumn36 = new System.Data.DataColumn();
            this.dataColumn37 = new System.Data.DataColumn();
            this.dataColumn38 = new System.Data.DataColumn();
            this.dataColumn39 = new System.Data.DataColumn();
            this.dataColumn40 = new System.Data.DataColumn();
            this.dataColumn41 = new System.Data.DataColumn();
            this.dataColumn42 = new System.Data.DataColumn();
            this.dataColumn43 = new System.Data.DataColumn();
            this.dataColumn44 = new System.Data.DataColumn();
            this.dataColumn45 = new System.Data.DataColumn();
            this.m_tabPageMediaWedge.SuspendLayout();
            this.m_grpResultsG7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_pbLKHigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pbLKMid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pbLKLow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pbCCMYHigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pbCCMYMid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pbCCMYLow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pbLCMYHigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pbLCMYMid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pbLCMYLow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pbWhite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pbBlack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pbBlue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pbGreen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pbRed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pbYellow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pbMagenta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pbCyan)).BeginInit();
            this.m_tabPageDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_olvResults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_mainTabCtrl)).BeginInit();
            this.m_mainTabCtrl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Lab)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Conditions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Results)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_dsReportListData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_dtReportLab)).BeginInit();
            this.SuspendLayout();
            // 
            // m_tabPageMediaWedge
            // 
            this.m_tabPageMediaWedge.Controls.Add(this.m_cbPaperType);
            this.m_tabPageMediaWedge.Controls.Add(this.m_txtRemarks);
            this.m_tabPageMediaWedge.Controls.Add(this.lblRemarks);
            this.m_tabPageMediaWedge.Controls.Add(this.m_tbDate);
            this.m_tabPageMediaWedge.Controls.Add(this.m_tbJob);
            this.m_tabPageMediaWedge.Controls.Add(this.lblDate);
            this.m_tabPageMediaWedge.Controls.Add(this.lblJob);
            this.m_tabPageMediaWedge.Controls.Add(this.lblPaperType);
            this.m_tabPageMediaWedge.Controls.Add(this.m_btnSaveMeasurement);
            this.m_tabPageMediaWedge.Controls.Add(this.m_btnLoadMeasurement);
            this.m_tabPageMediaWedge.Controls.Add(this.m_G7Wedge);
            this.m_tabPageMediaWedge.Controls.Add(this.m_btnPrintReport);
            this.m_tabPageMediaWedge.Controls.Add(this.btnReset);
            this.m_tabPageMediaWedge.Controls.Add(this.lblTarget);
            this.m_tabPageMediaWedge.Controls.Add(this.m_cbG7Wedge);
            this.m_tabPageMediaWedge.Controls.Add(this.m_grpResultsG7);
            this.m_tabPageMediaWedge.Location = new System.Drawing.Point(1, 23);
            this.m_tabPageMediaWedge.Name = "m_tabPageMediaWedge";
            this.m_tabPageMediaWedge.Size = new System.Drawing.Size(825, 762);
            // 
            // m_cbPaperType
            // 
            this.m_cbPaperType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cbPaperType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_cbPaperType.Items.AddRange(new object[] {
            "CGATS21-2 CRPC1",
            "CGATS21-2 CRPC2",
            "CGATS21-2 CRPC3",
            "CGATS21-2 CRPC4",
            "CGATS21-2 CRPC5",
            "CGATS21-2 CRPC6",
            "CGATS21-2 CRPC7",
            "GRACoL2006 C1",
            "SWOP2006 C3",
            "SWOP2006 C5",
            "SWOP2013 C5",
            "XCMYK2017"});
            this.m_cbPaperType.Location = new System.Drawing.Point(108, 152);
            this.m_cbPaperType.Name = "m_cbPaperType";
            this.m_cbPaperType.Size = new System.Drawing.Size(152, 21);
            this.m_cbPaperType.TabIndex = 134;
            this.m_cbPaperType.SelectedIndexChanged += new System.EventHandler(this.m_cbPaperType_SelectedIndexChanged);
            // 
            // m_txtRemarks
            // 
            this.m_txtRemarks.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_txtRemarks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_txtRemarks.Location = new System.Drawing.Point(285, 152);
            this.m_txtRemarks.Multiline = true;
            this.m_txtRemarks.Name = "m_txtRemarks";
            this.m_txtRemarks.Size = new System.Drawing.Size(519, 70);
            this.m_txtRemarks.TabIndex = 132;
            // 
            // lblRemarks
            // 
            this.lblRemarks.AutoSize = true;
            this.lblRemarks.BackColor = System.Drawing.Color.Transparent;
            this.lblRemarks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRemarks.Location = new System.Drawing.Point(282, 136);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Size = new System.Drawing.Size(76, 13);
            this.lblRemarks.TabIndex = 131;
            this.lblRemarks.Text = "Bemerkungen:";
            this.lblRemarks.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // m_tbDate
            // 
            this.m_tbDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_tbDate.Location = new System.Drawing.Point(108, 202);
            this.m_tbDate.Name = "m_tbDate";
            this.m_tbDate.Size = new System.Drawing.Size(152, 20);
            this.m_tbDate.TabIndex = 130;
            // 
            // m_tbJob
            // 
            this.m_tbJob.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_tbJob.Location = new System.Drawing.Point(108, 178);
            this.m_tbJob.Name = "m_tbJob";
            this.m_tbJob.Size = new System.Drawing.Size(152, 20);
            this.m_tbJob.TabIndex = 129;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.BackColor = System.Drawing.Color.Transparent;
            this.lblDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDate.Location = new System.Drawing.Point(20, 202);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(41, 13);
            this.lblDate.TabIndex = 128;
            this.lblDate.Text = "Datum:";
            this.lblDate.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblJob
            // 
            this.lblJob.AutoSize = true;
            this.lblJob.BackColor = System.Drawing.Color.Transparent;
            this.lblJob.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblJob.Location = new System.Drawing.Point(20, 178);
            this.lblJob.Name = "lblJob";
            this.lblJob.Size = new System.Drawing.Size(44, 13);
            this.lblJob.TabIndex = 127;
            this.lblJob.Text = "Auftrag:";
            this.lblJob.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblPaperType
            // 
            this.lblPaperType.BackColor = System.Drawing.Color.Transparent;
            this.lblPaperType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPaperType.Location = new System.Drawing.Point(20, 155);
            this.lblPaperType.Name = "lblPaperType";
            this.lblPaperType.Size = new System.Drawing.Size(76, 13);
            this.lblPaperType.TabIndex = 133;
            this.lblPaperType.Text = "Papiertyp:";
            this.lblPaperType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_btnSaveMeasurement
            // 
            this.m_btnSaveMeasurement.Enabled = false;
            this.m_btnSaveMeasurement.Location = new System.Drawing.Point(346, 24);
            this.m_btnSaveMeasurement.Name = "m_btnSaveMeasurement";
            this.m_btnSaveMeasurement.Size = new System.Drawing.Size(108, 33);
            this.m_btnSaveMeasurement.TabIndex = 126;
            this.m_btnSaveMeasurement.Text = "Messung speichern";
            this.m_btnSaveMeasurement.UseVisualStyleBackColor = true;
            this.m_btnSaveMeasurement.Click += new System.EventHandler(this.m_btnSaveMeasurement_Click);
            // 
            // m_btnLoadMeasurement
            // 
            this.m_btnLoadMeasurement.Enabled = false;
            this.m_btnLoadMeasurement.Location = new System.Drawing.Point(237, 24);
            this.m_btnLoadMeasurement.Name = "m_btnLoadMeasurement";
            this.m_btnLoadMeasurement.Size = new System.Drawing.Size(108, 33);
            this.m_btnLoadMeasurement.TabIndex = 125;
            this.m_btnLoadMeasurement.Text = "Messung öffnen";
            this.m_btnLoadMeasurement.UseVisualStyleBackColor = true;
            this.m_btnLoadMeasurement.Click += new System.EventHandler(this.m_btnLoadMeasurement_Click);
            // 
            // m_G7Wedge
            // 
            this.m_G7Wedge.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_G7Wedge.BackColor = System.Drawing.Color.White;
            this.m_G7Wedge.dE2000Coefficients = null;
            this.m_G7Wedge.Location = new System.Drawing.Point(17, 61);
            this.m_G7Wedge.Name = "m_G7Wedge";
            g7WedgeValues1.G7Values = null;
            g7WedgeValues1.Illuminant = null;
            g7WedgeValues1.MCondition = null;
            g7WedgeValues1.MeasuredPatchTypeDict = null;
            g7WedgeValues1.Observer = null;
            g7WedgeValues1.PaperType = null;
            g7WedgeValues1.ReferenceFile = null;
            g7WedgeValues1.StandardIndex = 0;
            g7WedgeValues1.WedgeName = null;
            this.m_G7Wedge.Reference = g7WedgeValues1;
            this.m_G7Wedge.Size = new System.Drawing.Size(791, 62);
            this.m_G7Wedge.TabIndex = 124;
            g7WedgeValues2.G7Values = null;
            g7WedgeValues2.Illuminant = null;
            g7WedgeValues2.MCondition = null;
            g7WedgeValues2.MeasuredPatchTypeDict = null;
            g7WedgeValues2.Observer = null;
            g7WedgeValues2.PaperType = null;
            g7WedgeValues2.ReferenceFile = null;
            g7WedgeValues2.StandardIndex = 0;
            g7WedgeValues2.WedgeName = null;
            this.m_G7Wedge.Values = g7WedgeValues2;
            g7WedgeDefinition1.Column = 1;
            g7WedgeDefinition1.PatchWidth = 6D;
            g7WedgeDefinition1.Row = 1;
            this.m_G7Wedge.WedgeDefinition = g7WedgeDefinition1;
            // 
            // m_btnPrintReport
            // 
            this.m_btnPrintReport.Enabled = false;
            this.m_btnPrintReport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnPrintReport.Location = new System.Drawing.Point(126, 24);
            this.m_btnPrintReport.Name = "m_btnPrintReport";
            this.m_btnPrintReport.Size = new System.Drawing.Size(108, 33);
            this.m_btnPrintReport.TabIndex = 123;
            this.m_btnPrintReport.Text = "Report drucken";
            this.m_btnPrintReport.UseVisualStyleBackColor = true;
            this.m_btnPrintReport.Click += new System.EventHandler(this.m_btnPrintReport_Click);
            // 
            // btnReset
            // 
            this.btnReset.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReset.Location = new System.Drawing.Point(17, 24);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(108, 33);
            this.btnReset.TabIndex = 122;
            this.btnReset.Text = "Messwerte \r\nzurücksetzen";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // lblTarget
            // 
            this.lblTarget.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTarget.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTarget.Location = new System.Drawing.Point(507, 29);
            this.lblTarget.Name = "lblTarget";
            this.lblTarget.Size = new System.Drawing.Size(120, 23);
            this.lblTarget.TabIndex = 121;
            this.lblTarget.Text = "Color Bar";
            this.lblTarget.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // m_cbG7Wedge
            // 
            this.m_cbG7Wedge.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_cbG7Wedge.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cbG7Wedge.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_cbG7Wedge.Items.AddRange(new object[] {
            "Medienkeil V. 2.0",
            "Medienkeil V. 2.0a",
            "Medienkeil V. 2.0b",
            "Medienkeil V. 2.0c",
            "Medienkeil V. 2.0d"});
            this.m_cbG7Wedge.Location = new System.Drawing.Point(637, 31);
            this.m_cbG7Wedge.Name = "m_cbG7Wedge";
            this.m_cbG7Wedge.Size = new System.Drawing.Size(171, 21);
            this.m_cbG7Wedge.TabIndex = 120;
            this.m_cbG7Wedge.SelectedIndexChanged += new System.EventHandler(this.cbG7Wedge_SelectedIndexChanged);
            // 
            // m_grpResultsG7
            // 
            this.m_grpResultsG7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_grpResultsG7.BackColor = System.Drawing.Color.Transparent;
            this.m_grpResultsG7.Controls.Add(this.lbldEMaxTxt);
            this.m_grpResultsG7.Controls.Add(this.m_pbLKHigh);
            this.m_grpResultsG7.Controls.Add(this.m_pbLKMid);
            this.m_grpResultsG7.Controls.Add(this.m_pbLKLow);
            this.m_grpResultsG7.Controls.Add(this.m_pbCCMYHigh);
            this.m_grpResultsG7.Controls.Add(this.m_pbCCMYMid);
            this.m_grpResultsG7.Controls.Add(this.m_pbCCMYLow);
            this.m_grpResultsG7.Controls.Add(this.m_pbLCMYHigh);
            this.m_grpResultsG7.Controls.Add(this.m_pbLCMYMid);
            this.m_grpResultsG7.Controls.Add(this.m_pbLCMYLow);
            this.m_grpResultsG7.Controls.Add(this.lbldEWhiteTxt);
            this.m_grpResultsG7.Controls.Add(this.lbldEBlackTxt);
            this.m_grpResultsG7.Controls.Add(this.m_lblTolerance2);
            this.m_grpResultsG7.Controls.Add(this.m_pbWhite);
            this.m_grpResultsG7.Controls.Add(this.m_pbBlack);
            this.m_grpResultsG7.Controls.Add(this.m_pbBlue);
            this.m_grpResultsG7.Controls.Add(this.m_pbGreen);
            this.m_grpResultsG7.Controls.Add(this.m_pbRed);
            this.m_grpResultsG7.Controls.Add(this.lbldERGBTxt);
            this.m_grpResultsG7.Controls.Add(this.m_pbYellow);
            this.m_grpResultsG7.Controls.Add(this.m_pbMagenta);
            this.m_grpResultsG7.Controls.Add(this.m_pbCyan);
            this.m_grpResultsG7.Controls.Add(this.m_lblTolerance3);
            this.m_grpResultsG7.Controls.Add(this.lblwAvgTxt);
            this.m_grpResultsG7.Controls.Add(this.lblwMaxTxt);
            this.m_grpResultsG7.Controls.Add(this.lblG7LKTolAvg);
            this.m_grpResultsG7.Controls.Add(this.lblG7LKAvg);
            this.m_grpResultsG7.Controls.Add(this.lblG7HCMYTolAvg);
            this.m_grpResultsG7.Controls.Add(this.lblG7HCMYAvg);
            this.m_grpResultsG7.Controls.Add(this.lblG7LCMYTolAvg);
            this.m_grpResultsG7.Controls.Add(this.lblG7LCMYAvg);
            this.m_grpResultsG7.Controls.Add(this.lblG7WhiteTol);
            this.m_grpResultsG7.Controls.Add(this.lblG7White);
            this.m_grpResultsG7.Controls.Add(this.m_lblTolerance4);
            this.m_grpResultsG7.Controls.Add(this.lblG7LKTolMax);
            this.m_grpResultsG7.Controls.Add(this.lblG7LKMax);
            this.m_grpResultsG7.Controls.Add(this.lblwLKTxt);
            this.m_grpResultsG7.Controls.Add(this.lblG7HCMYTolMax);
            this.m_grpResultsG7.Controls.Add(this.lblG7HCMYMax);
            this.m_grpResultsG7.Controls.Add(this.lblwHCMYTxt);
            this.m_grpResultsG7.Controls.Add(this.lbldECMYTxt);
            this.m_grpResultsG7.Controls.Add(this.m_lblTolerance1);
            this.m_grpResultsG7.Controls.Add(this.lblG7LCMYTolMax);
            this.m_grpResultsG7.Controls.Add(this.lblG7BlackTol);
            this.m_grpResultsG7.Controls.Add(this.lblG7RGBTol);
            this.m_grpResultsG7.Controls.Add(this.lblG7CMYTol);
            this.m_grpResultsG7.Controls.Add(this.lblG7LCMYMax);
            this.m_grpResultsG7.Controls.Add(this.lblwLCMYTxt);
            this.m_grpResultsG7.Controls.Add(this.lblG7Black);
            this.m_grpResultsG7.Controls.Add(this.lblG7RGB);
            this.m_grpResultsG7.Controls.Add(this.lblG7CMY);
            this.m_grpResultsG7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_grpResultsG7.Location = new System.Drawing.Point(8, 266);
            this.m_grpResultsG7.Name = "m_grpResultsG7";
            this.m_grpResultsG7.Size = new System.Drawing.Size(805, 307);
            this.m_grpResultsG7.TabIndex = 54;
            this.m_grpResultsG7.TabStop = false;
            this.m_grpResultsG7.Text = "Ergebnisse";
            // 
            // lbldEMaxTxt
            // 
            this.lbldEMaxTxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbldEMaxTxt.Location = new System.Drawing.Point(246, 19);
            this.lbldEMaxTxt.Name = "lbldEMaxTxt";
            this.lbldEMaxTxt.Size = new System.Drawing.Size(26, 16);
            this.lbldEMaxTxt.TabIndex = 97;
            this.lbldEMaxTxt.Text = "max";
            this.lbldEMaxTxt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_pbLKHigh
            // 
            this.m_pbLKHigh.BackColor = System.Drawing.Color.WhiteSmoke;
            this.m_pbLKHigh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_pbLKHigh.Location = new System.Drawing.Point(114, 226);
            this.m_pbLKHigh.Margin = new System.Windows.Forms.Padding(0);
            this.m_pbLKHigh.Name = "m_pbLKHigh";
            this.m_pbLKHigh.Size = new System.Drawing.Size(40, 40);
            this.m_pbLKHigh.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.m_pbLKHigh.TabIndex = 96;
            this.m_pbLKHigh.TabStop = false;
            // 
            // m_pbLKMid
            // 
            this.m_pbLKMid.BackColor = System.Drawing.Color.Silver;
            this.m_pbLKMid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_pbLKMid.Location = new System.Drawing.Point(72, 226);
            this.m_pbLKMid.Margin = new System.Windows.Forms.Padding(0);
            this.m_pbLKMid.Name = "m_pbLKMid";
            this.m_pbLKMid.Size = new System.Drawing.Size(40, 40);
            this.m_pbLKMid.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.m_pbLKMid.TabIndex = 95;
            this.m_pbLKMid.TabStop = false;
            // 
            // m_pbLKLow
            // 
            this.m_pbLKLow.BackColor = System.Drawing.Color.DimGray;
            this.m_pbLKLow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_pbLKLow.Location = new System.Drawing.Point(30, 226);
            this.m_pbLKLow.Margin = new System.Windows.Forms.Padding(0);
            this.m_pbLKLow.Name = "m_pbLKLow";
            this.m_pbLKLow.Size = new System.Drawing.Size(40, 40);
            this.m_pbLKLow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.m_pbLKLow.TabIndex = 94;
            this.m_pbLKLow.TabStop = false;
            // 
            // m_pbCCMYHigh
            // 
            this.m_pbCCMYHigh.BackColor = System.Drawing.Color.WhiteSmoke;
            this.m_pbCCMYHigh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_pbCCMYHigh.Location = new System.Drawing.Point(114, 184);
            this.m_pbCCMYHigh.Margin = new System.Windows.Forms.Padding(0);
            this.m_pbCCMYHigh.Name = "m_pbCCMYHigh";
            this.m_pbCCMYHigh.Size = new System.Drawing.Size(40, 40);
            this.m_pbCCMYHigh.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.m_pbCCMYHigh.TabIndex = 93;
            this.m_pbCCMYHigh.TabStop = false;
            // 
            // m_pbCCMYMid
            // 
            this.m_pbCCMYMid.BackColor = System.Drawing.Color.Silver;
            this.m_pbCCMYMid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_pbCCMYMid.Location = new System.Drawing.Point(72, 184);
            this.m_pbCCMYMid.Margin = new System.Windows.Forms.Padding(0);
            this.m_pbCCMYMid.Name = "m_pbCCMYMid";
            this.m_pbCCMYMid.Size = new System.Drawing.Size(40, 40);
            this.m_pbCCMYMid.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.m_pbCCMYMid.TabIndex = 92;
            this.m_pbCCMYMid.TabStop = false;
            // 
            // m_pbCCMYLow
            // 
            this.m_pbCCMYLow.BackColor = System.Drawing.Color.DimGray;
            this.m_pbCCMYLow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_pbCCMYLow.Location = new System.Drawing.Point(30, 184);
            this.m_pbCCMYLow.Margin = new System.Windows.Forms.Padding(0);
            this.m_pbCCMYLow.Name = "m_pbCCMYLow";
            this.m_pbCCMYLow.Size = new System.Drawing.Size(40, 40);
            this.m_pbCCMYLow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.m_pbCCMYLow.TabIndex = 91;
            this.m_pbCCMYLow.TabStop = false;
            // 
            // m_pbLCMYHigh
            // 
            this.m_pbLCMYHigh.BackColor = System.Drawing.Color.WhiteSmoke;
            this.m_pbLCMYHigh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_pbLCMYHigh.Location = new System.Drawing.Point(114, 142);
            this.m_pbLCMYHigh.Margin = new System.Windows.Forms.Padding(0);
            this.m_pbLCMYHigh.Name = "m_pbLCMYHigh";
            this.m_pbLCMYHigh.Size = new System.Drawing.Size(40, 40);
            this.m_pbLCMYHigh.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.m_pbLCMYHigh.TabIndex = 90;
            this.m_pbLCMYHigh.TabStop = false;
            // 
            // m_pbLCMYMid
            // 
            this.m_pbLCMYMid.BackColor = System.Drawing.Color.Silver;
            this.m_pbLCMYMid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_pbLCMYMid.Location = new System.Drawing.Point(72, 142);
            this.m_pbLCMYMid.Margin = new System.Windows.Forms.Padding(0);
            this.m_pbLCMYMid.Name = "m_pbLCMYMid";
            this.m_pbLCMYMid.Size = new System.Drawing.Size(40, 40);
            this.m_pbLCMYMid.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.m_pbLCMYMid.TabIndex = 89;
            this.m_pbLCMYMid.TabStop = false;
            // 
            // m_pbLCMYLow
            // 
            this.m_pbLCMYLow.BackColor = System.Drawing.Color.DimGray;
            this.m_pbLCMYLow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_pbLCMYLow.Location = new System.Drawing.Point(30, 142);
            this.m_pbLCMYLow.Margin = new System.Windows.Forms.Padding(0);
            this.m_pbLCMYLow.Name = "m_pbLCMYLow";
            this.m_pbLCMYLow.Size = new System.Drawing.Size(40, 40);
            this.m_pbLCMYLow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.m_pbLCMYLow.TabIndex = 88;
            this.m_pbLCMYLow.TabStop = false;
            // 
            // lbldEWhiteTxt
            // 
            this.lbldEWhiteTxt.AutoSize = true;
            this.lbldEWhiteTxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbldEWhiteTxt.Location = new System.Drawing.Point(418, 90);
            this.lbldEWhiteTxt.Name = "lbldEWhiteTxt";
            this.lbldEWhiteTxt.Size = new System.Drawing.Size(33, 13);
            this.lbldEWhiteTxt.TabIndex = 87;
            this.lbldEWhiteTxt.Text = "ΔE00";
            this.lbldEWhiteTxt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbldEBlackTxt
            // 
            this.lbldEBlackTxt.AutoSize = true;
            this.lbldEBlackTxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbldEBlackTxt.Location = new System.Drawing.Point(418, 48);
            this.lbldEBlackTxt.Name = "lbldEBlackTxt";
            this.lbldEBlackTxt.Size = new System.Drawing.Size(33, 13);
            this.lbldEBlackTxt.TabIndex = 86;
            this.lbldEBlackTxt.Text = "ΔE00";
            this.lbldEBlackTxt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_lblTolerance2
            // 
            this.m_lblTolerance2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblTolerance2.Location = new System.Drawing.Point(541, 19);
            this.m_lblTolerance2.Name = "m_lblTolerance2";
            this.m_lblTolerance2.Size = new System.Drawing.Size(63, 16);
            this.m_lblTolerance2.TabIndex = 85;
            this.m_lblTolerance2.Text = "Toleranz:";
            this.m_lblTolerance2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // m_pbWhite
            // 
            this.m_pbWhite.BackColor = System.Drawing.Color.White;
            this.m_pbWhite.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_pbWhite.Location = new System.Drawing.Point(371, 77);
            this.m_pbWhite.Margin = new System.Windows.Forms.Padding(0);
            this.m_pbWhite.Name = "m_pbWhite";
            this.m_pbWhite.Size = new System.Drawing.Size(40, 40);
            this.m_pbWhite.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.m_pbWhite.TabIndex = 84;
            this.m_pbWhite.TabStop = false;
            // 
            // m_pbBlack
            // 
            this.m_pbBlack.BackColor = System.Drawing.Color.Black;
            this.m_pbBlack.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_pbBlack.Location = new System.Drawing.Point(371, 35);
            this.m_pbBlack.Margin = new System.Windows.Forms.Padding(0);
            this.m_pbBlack.Name = "m_pbBlack";
            this.m_pbBlack.Size = new System.Drawing.Size(40, 40);
            this.m_pbBlack.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.m_pbBlack.TabIndex = 83;
            this.m_pbBlack.TabStop = false;
            // 
            // m_pbBlue
            // 
            this.m_pbBlue.BackColor = System.Drawing.Color.Blue;
            this.m_pbBlue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_pbBlue.Location = new System.Drawing.Point(114, 77);
            this.m_pbBlue.Margin = new System.Windows.Forms.Padding(0);
            this.m_pbBlue.Name = "m_pbBlue";
            this.m_pbBlue.Size = new System.Drawing.Size(40, 40);
            this.m_pbBlue.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.m_pbBlue.TabIndex = 82;
            this.m_pbBlue.TabStop = false;
            // 
            // m_pbGreen
            // 
            this.m_pbGreen.BackColor = System.Drawing.Color.Green;
            this.m_pbGreen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_pbGreen.Location = new System.Drawing.Point(72, 77);
            this.m_pbGreen.Margin = new System.Windows.Forms.Padding(0);
            this.m_pbGreen.Name = "m_pbGreen";
            this.m_pbGreen.Size = new System.Drawing.Size(40, 40);
            this.m_pbGreen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.m_pbGreen.TabIndex = 81;
            this.m_pbGreen.TabStop = false;
            // 
            // m_pbRed
            // 
            this.m_pbRed.BackColor = System.Drawing.Color.Red;
            this.m_pbRed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_pbRed.Location = new System.Drawing.Point(30, 77);
            this.m_pbRed.Margin = new System.Windows.Forms.Padding(0);
            this.m_pbRed.Name = "m_pbRed";
            this.m_pbRed.Size = new System.Drawing.Size(40, 40);
            this.m_pbRed.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.m_pbRed.TabIndex = 80;
            this.m_pbRed.TabStop = false;
            // 
            // lbldERGBTxt
            // 
            this.lbldERGBTxt.AutoSize = true;
            this.lbldERGBTxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbldERGBTxt.Location = new System.Drawing.Point(160, 90);
            this.lbldERGBTxt.Name = "lbldERGBTxt";
            this.lbldERGBTxt.Size = new System.Drawing.Size(33, 13);
            this.lbldERGBTxt.TabIndex = 79;
            this.lbldERGBTxt.Text = "ΔE00";
            this.lbldERGBTxt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_pbYellow
            // 
            this.m_pbYellow.BackColor = System.Drawing.Color.Yellow;
            this.m_pbYellow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_pbYellow.Location = new System.Drawing.Point(114, 35);
            this.m_pbYellow.Margin = new System.Windows.Forms.Padding(0);
            this.m_pbYellow.Name = "m_pbYellow";
            this.m_pbYellow.Size = new System.Drawing.Size(40, 40);
            this.m_pbYellow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.m_pbYellow.TabIndex = 78;
            this.m_pbYellow.TabStop = false;
            // 
            // m_pbMagenta
            // 
            this.m_pbMagenta.BackColor = System.Drawing.Color.Magenta;
            this.m_pbMagenta.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_pbMagenta.Location = new System.Drawing.Point(72, 35);
            this.m_pbMagenta.Margin = new System.Windows.Forms.Padding(0);
            this.m_pbMagenta.Name = "m_pbMagenta";
            this.m_pbMagenta.Size = new System.Drawing.Size(40, 40);
            this.m_pbMagenta.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.m_pbMagenta.TabIndex = 77;
            this.m_pbMagenta.TabStop = false;
            // 
            // m_pbCyan
            // 
            this.m_pbCyan.BackColor = System.Drawing.Color.Cyan;
            this.m_pbCyan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_pbCyan.Location = new System.Drawing.Point(30, 35);
            this.m_pbCyan.Margin = new System.Windows.Forms.Padding(0);
            this.m_pbCyan.Name = "m_pbCyan";
            this.m_pbCyan.Size = new System.Drawing.Size(40, 40);
            this.m_pbCyan.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.m_pbCyan.TabIndex = 76;
            this.m_pbCyan.TabStop = false;
            // 
            // m_lblTolerance3
            // 
            this.m_lblTolerance3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblTolerance3.Location = new System.Drawing.Point(283, 129);
            this.m_lblTolerance3.Name = "m_lblTolerance3";
            this.m_lblTolerance3.Size = new System.Drawing.Size(66, 16);
            this.m_lblTolerance3.TabIndex = 75;
            this.m_lblTolerance3.Text = "Toleranz:";
            this.m_lblTolerance3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblwAvgTxt
            // 
            this.lblwAvgTxt.AutoSize = true;
            this.lblwAvgTxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblwAvgTxt.Location = new System.Drawing.Point(252, 129);
            this.lblwAvgTxt.Name = "lblwAvgTxt";
            this.lblwAvgTxt.Size = new System.Drawing.Size(15, 13);
            this.lblwAvgTxt.TabIndex = 74;
            this.lblwAvgTxt.Text = "Ø";
            this.lblwAvgTxt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblwMaxTxt
            // 
            this.lblwMaxTxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblwMaxTxt.Location = new System.Drawing.Point(496, 129);
            this.lblwMaxTxt.Name = "lblwMaxTxt";
            this.lblwMaxTxt.Size = new System.Drawing.Size(26, 16);
            this.lblwMaxTxt.TabIndex = 73;
            this.lblwMaxTxt.Text = "max";
            this.lblwMaxTxt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblG7LKTolAvg
            // 
            this.lblG7LKTolAvg.BackColor = System.Drawing.Color.Transparent;
            this.lblG7LKTolAvg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblG7LKTolAvg.Location = new System.Drawing.Point(296, 235);
            this.lblG7LKTolAvg.Name = "lblG7LKTolAvg";
            this.lblG7LKTolAvg.Size = new System.Drawing.Size(38, 20);
            this.lblG7LKTolAvg.TabIndex = 72;
            this.lblG7LKTolAvg.Text = "0,0";
            this.lblG7LKTolAvg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblG7LKAvg
            // 
            this.lblG7LKAvg.BackColor = System.Drawing.Color.Green;
            this.lblG7LKAvg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblG7LKAvg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblG7LKAvg.ForeColor = System.Drawing.Color.White;
            this.lblG7LKAvg.Location = new System.Drawing.Point(235, 236);
            this.lblG7LKAvg.Name = "lblG7LKAvg";
            this.lblG7LKAvg.Size = new System.Drawing.Size(48, 20);
            this.lblG7LKAvg.TabIndex = 71;
            this.lblG7LKAvg.Text = "0,0";
            this.lblG7LKAvg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblG7HCMYTolAvg
            // 
            this.lblG7HCMYTolAvg.BackColor = System.Drawing.Color.Transparent;
            this.lblG7HCMYTolAvg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblG7HCMYTolAvg.Location = new System.Drawing.Point(296, 195);
            this.lblG7HCMYTolAvg.Name = "lblG7HCMYTolAvg";
            this.lblG7HCMYTolAvg.Size = new System.Drawing.Size(38, 20);
            this.lblG7HCMYTolAvg.TabIndex = 70;
            this.lblG7HCMYTolAvg.Text = "0,0";
            this.lblG7HCMYTolAvg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblG7HCMYAvg
            // 
            this.lblG7HCMYAvg.BackColor = System.Drawing.Color.Green;
            this.lblG7HCMYAvg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblG7HCMYAvg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblG7HCMYAvg.ForeColor = System.Drawing.Color.White;
            this.lblG7HCMYAvg.Location = new System.Drawing.Point(235, 196);
            this.lblG7HCMYAvg.Name = "lblG7HCMYAvg";
            this.lblG7HCMYAvg.Size = new System.Drawing.Size(48, 20);
            this.lblG7HCMYAvg.TabIndex = 69;
            this.lblG7HCMYAvg.Text = "0,0";
            this.lblG7HCMYAvg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblG7LCMYTolAvg
            // 
            this.lblG7LCMYTolAvg.BackColor = System.Drawing.Color.Transparent;
            this.lblG7LCMYTolAvg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblG7LCMYTolAvg.Location = new System.Drawing.Point(296, 153);
            this.lblG7LCMYTolAvg.Name = "lblG7LCMYTolAvg";
            this.lblG7LCMYTolAvg.Size = new System.Drawing.Size(38, 20);
            this.lblG7LCMYTolAvg.TabIndex = 68;
            this.lblG7LCMYTolAvg.Text = "0,0";
            this.lblG7LCMYTolAvg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblG7LCMYAvg
            // 
            this.lblG7LCMYAvg.BackColor = System.Drawing.Color.Green;
            this.lblG7LCMYAvg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblG7LCMYAvg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblG7LCMYAvg.ForeColor = System.Drawing.Color.White;
            this.lblG7LCMYAvg.Location = new System.Drawing.Point(235, 154);
            this.lblG7LCMYAvg.Name = "lblG7LCMYAvg";
            this.lblG7LCMYAvg.Size = new System.Drawing.Size(48, 20);
            this.lblG7LCMYAvg.TabIndex = 67;
            this.lblG7LCMYAvg.Text = "0,0";
            this.lblG7LCMYAvg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblG7WhiteTol
            // 
            this.lblG7WhiteTol.BackColor = System.Drawing.Color.Transparent;
            this.lblG7WhiteTol.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblG7WhiteTol.Location = new System.Drawing.Point(553, 88);
            this.lblG7WhiteTol.Name = "lblG7WhiteTol";
            this.lblG7WhiteTol.Size = new System.Drawing.Size(48, 20);
            this.lblG7WhiteTol.TabIndex = 56;
            this.lblG7WhiteTol.Text = "0,0";
            this.lblG7WhiteTol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblG7White
            // 
            this.lblG7White.BackColor = System.Drawing.Color.Green;
            this.lblG7White.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblG7White.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblG7White.ForeColor = System.Drawing.Color.White;
            this.lblG7White.Location = new System.Drawing.Point(484, 88);
            this.lblG7White.Name = "lblG7White";
            this.lblG7White.Size = new System.Drawing.Size(48, 20);
            this.lblG7White.TabIndex = 55;
            this.lblG7White.Text = "0,0";
            this.lblG7White.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // m_lblTolerance4
            // 
            this.m_lblTolerance4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblTolerance4.Location = new System.Drawing.Point(538, 129);
            this.m_lblTolerance4.Name = "m_lblTolerance4";
            this.m_lblTolerance4.Size = new System.Drawing.Size(66, 16);
            this.m_lblTolerance4.TabIndex = 41;
            this.m_lblTolerance4.Text = "Toleranz:";
            this.m_lblTolerance4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblG7LKTolMax
            // 
            this.lblG7LKTolMax.BackColor = System.Drawing.Color.Transparent;
            this.lblG7LKTolMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblG7LKTolMax.Location = new System.Drawing.Point(556, 235);
            this.lblG7LKTolMax.Name = "lblG7LKTolMax";
            this.lblG7LKTolMax.Size = new System.Drawing.Size(39, 20);
            this.lblG7LKTolMax.TabIndex = 39;
            this.lblG7LKTolMax.Text = "0,0";
            this.lblG7LKTolMax.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblG7LKMax
            // 
            this.lblG7LKMax.BackColor = System.Drawing.Color.Green;
            this.lblG7LKMax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblG7LKMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblG7LKMax.ForeColor = System.Drawing.Color.White;
            this.lblG7LKMax.Location = new System.Drawing.Point(484, 236);
            this.lblG7LKMax.Name = "lblG7LKMax";
            this.lblG7LKMax.Size = new System.Drawing.Size(48, 20);
            this.lblG7LKMax.TabIndex = 38;
            this.lblG7LKMax.Text = "0,0";
            this.lblG7LKMax.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblwLKTxt
            // 
            this.lblwLKTxt.BackColor = System.Drawing.Color.Transparent;
            this.lblwLKTxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblwLKTxt.Location = new System.Drawing.Point(160, 237);
            this.lblwLKTxt.Name = "lblwLKTxt";
            this.lblwLKTxt.Size = new System.Drawing.Size(63, 16);
            this.lblwLKTxt.TabIndex = 37;
            this.lblwLKTxt.Text = "wΔL K";
            this.lblwLKTxt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblG7HCMYTolMax
            // 
            this.lblG7HCMYTolMax.BackColor = System.Drawing.Color.Transparent;
            this.lblG7HCMYTolMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblG7HCMYTolMax.Location = new System.Drawing.Point(556, 195);
            this.lblG7HCMYTolMax.Name = "lblG7HCMYTolMax";
            this.lblG7HCMYTolMax.Size = new System.Drawing.Size(39, 20);
            this.lblG7HCMYTolMax.TabIndex = 35;
            this.lblG7HCMYTolMax.Text = "0,0";
            this.lblG7HCMYTolMax.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblG7HCMYMax
            // 
            this.lblG7HCMYMax.BackColor = System.Drawing.Color.Green;
            this.lblG7HCMYMax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblG7HCMYMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblG7HCMYMax.ForeColor = System.Drawing.Color.White;
            this.lblG7HCMYMax.Location = new System.Drawing.Point(484, 196);
            this.lblG7HCMYMax.Name = "lblG7HCMYMax";
            this.lblG7HCMYMax.Size = new System.Drawing.Size(48, 20);
            this.lblG7HCMYMax.TabIndex = 34;
            this.lblG7HCMYMax.Text = "0,0";
            this.lblG7HCMYMax.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblwHCMYTxt
            // 
            this.lblwHCMYTxt.BackColor = System.Drawing.Color.Transparent;
            this.lblwHCMYTxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblwHCMYTxt.Location = new System.Drawing.Point(160, 197);
            this.lblwHCMYTxt.Name = "lblwHCMYTxt";
            this.lblwHCMYTxt.Size = new System.Drawing.Size(63, 16);
            this.lblwHCMYTxt.TabIndex = 33;
            this.lblwHCMYTxt.Text = "wΔCh CMY";
            this.lblwHCMYTxt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbldECMYTxt
            // 
            this.lbldECMYTxt.AutoSize = true;
            this.lbldECMYTxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbldECMYTxt.Location = new System.Drawing.Point(160, 48);
            this.lbldECMYTxt.Name = "lbldECMYTxt";
            this.lbldECMYTxt.Size = new System.Drawing.Size(33, 13);
            this.lbldECMYTxt.TabIndex = 27;
            this.lbldECMYTxt.Text = "ΔE00";
            this.lbldECMYTxt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_lblTolerance1
            // 
            this.m_lblTolerance1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblTolerance1.Location = new System.Drawing.Point(283, 19);
            this.m_lblTolerance1.Name = "m_lblTolerance1";
            this.m_lblTolerance1.Size = new System.Drawing.Size(66, 16);
            this.m_lblTolerance1.TabIndex = 26;
            this.m_lblTolerance1.Text = "Toleranz:";
            this.m_lblTolerance1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblG7LCMYTolMax
            // 
            this.lblG7LCMYTolMax.BackColor = System.Drawing.Color.Transparent;
            this.lblG7LCMYTolMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblG7LCMYTolMax.Location = new System.Drawing.Point(556, 153);
            this.lblG7LCMYTolMax.Name = "lblG7LCMYTolMax";
            this.lblG7LCMYTolMax.Size = new System.Drawing.Size(39, 20);
            this.lblG7LCMYTolMax.TabIndex = 25;
            this.lblG7LCMYTolMax.Text = "0,0";
            this.lblG7LCMYTolMax.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblG7BlackTol
            // 
            this.lblG7BlackTol.BackColor = System.Drawing.Color.Transparent;
            this.lblG7BlackTol.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblG7BlackTol.Location = new System.Drawing.Point(553, 46);
            this.lblG7BlackTol.Name = "lblG7BlackTol";
            this.lblG7BlackTol.Size = new System.Drawing.Size(48, 20);
            this.lblG7BlackTol.TabIndex = 24;
            this.lblG7BlackTol.Text = "0,0";
            this.lblG7BlackTol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblG7RGBTol
            // 
            this.lblG7RGBTol.BackColor = System.Drawing.Color.Transparent;
            this.lblG7RGBTol.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblG7RGBTol.Location = new System.Drawing.Point(293, 88);
            this.lblG7RGBTol.Name = "lblG7RGBTol";
            this.lblG7RGBTol.Size = new System.Drawing.Size(48, 20);
            this.lblG7RGBTol.TabIndex = 23;
            this.lblG7RGBTol.Text = "0,0";
            this.lblG7RGBTol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblG7CMYTol
            // 
            this.lblG7CMYTol.BackColor = System.Drawing.Color.Transparent;
            this.lblG7CMYTol.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblG7CMYTol.Location = new System.Drawing.Point(293, 46);
            this.lblG7CMYTol.Name = "lblG7CMYTol";
            this.lblG7CMYTol.Size = new System.Drawing.Size(48, 21);
            this.lblG7CMYTol.TabIndex = 22;
            this.lblG7CMYTol.Text = "0,0";
            this.lblG7CMYTol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblG7LCMYMax
            // 
            this.lblG7LCMYMax.BackColor = System.Drawing.Color.Green;
            this.lblG7LCMYMax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblG7LCMYMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblG7LCMYMax.ForeColor = System.Drawing.Color.White;
            this.lblG7LCMYMax.Location = new System.Drawing.Point(484, 154);
            this.lblG7LCMYMax.Name = "lblG7LCMYMax";
            this.lblG7LCMYMax.Size = new System.Drawing.Size(48, 20);
            this.lblG7LCMYMax.TabIndex = 21;
            this.lblG7LCMYMax.Text = "0,0";
            this.lblG7LCMYMax.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblwLCMYTxt
            // 
            this.lblwLCMYTxt.BackColor = System.Drawing.Color.Transparent;
            this.lblwLCMYTxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblwLCMYTxt.Location = new System.Drawing.Point(160, 155);
            this.lblwLCMYTxt.Name = "lblwLCMYTxt";
            this.lblwLCMYTxt.Size = new System.Drawing.Size(63, 16);
            this.lblwLCMYTxt.TabIndex = 20;
            this.lblwLCMYTxt.Text = "wΔL CMY";
            this.lblwLCMYTxt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblG7Black
            // 
            this.lblG7Black.BackColor = System.Drawing.Color.Green;
            this.lblG7Black.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblG7Black.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblG7Black.ForeColor = System.Drawing.Color.White;
            this.lblG7Black.Location = new System.Drawing.Point(484, 46);
            this.lblG7Black.Name = "lblG7Black";
            this.lblG7Black.Size = new System.Drawing.Size(48, 20);
            this.lblG7Black.TabIndex = 19;
            this.lblG7Black.Text = "0,0";
            this.lblG7Black.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblG7RGB
            // 
            this.lblG7RGB.BackColor = System.Drawing.Color.Green;
            this.lblG7RGB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblG7RGB.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblG7RGB.ForeColor = System.Drawing.Color.White;
            this.lblG7RGB.Location = new System.Drawing.Point(235, 88);
            this.lblG7RGB.Name = "lblG7RGB";
            this.lblG7RGB.Size = new System.Drawing.Size(48, 20);
            this.lblG7RGB.TabIndex = 17;
            this.lblG7RGB.Text = "0,0";
            this.lblG7RGB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblG7CMY
            // 
            this.lblG7CMY.BackColor = System.Drawing.Color.Green;
            this.lblG7CMY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblG7CMY.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblG7CMY.ForeColor = System.Drawing.Color.White;
            this.lblG7CMY.Location = new System.Drawing.Point(235, 46);
            this.lblG7CMY.Name = "lblG7CMY";
            this.lblG7CMY.Size = new System.Drawing.Size(48, 20);
            this.lblG7CMY.TabIndex = 15;
            this.lblG7CMY.Text = "0,0";
            this.lblG7CMY.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // m_tabPageDetails
            // 
            this.m_tabPageDetails.Controls.Add(this.m_lblRedOut);
            this.m_tabPageDetails.Controls.Add(this.m_lblRedOutMark);
            this.m_tabPageDetails.Controls.Add(this.m_olvResults);
            this.m_tabPageDetails.Location = new System.Drawing.Point(-10000, -10000);
            this.m_tabPageDetails.Name = "m_tabPageDetails";
            this.m_tabPageDetails.Size = new System.Drawing.Size(825, 762);
            // 
            // m_lblRedOut
            // 
            this.m_lblRedOut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_lblRedOut.BackColor = System.Drawing.Color.White;
            this.m_lblRedOut.Location = new System.Drawing.Point(597, 16);
            this.m_lblRedOut.Name = "m_lblRedOut";
            this.m_lblRedOut.Size = new System.Drawing.Size(145, 15);
            this.m_lblRedOut.TabIndex = 8;
            this.m_lblRedOut.Text = "Patches out of tolerance";
            // 
            // m_lblRedOutMark
            // 
            this.m_lblRedOutMark.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_lblRedOutMark.BackColor = System.Drawing.Color.Red;
            this.m_lblRedOutMark.Location = new System.Drawing.Point(575, 16);
            this.m_lblRedOutMark.Name = "m_lblRedOutMark";
            this.m_lblRedOutMark.Size = new System.Drawing.Size(15, 15);
            this.m_lblRedOutMark.TabIndex = 7;
            // 
            // m_olvResults
            // 
            this.m_olvResults.AllColumns.Add(this.colPatch);
            this.m_olvResults.AllColumns.Add(this.colRefL);
            this.m_olvResults.AllColumns.Add(this.ColRefa);
            this.m_olvResults.AllColumns.Add(this.colRefb);
            this.m_olvResults.AllColumns.Add(this.colValL);
            this.m_olvResults.AllColumns.Add(this.colVala);
            this.m_olvResults.AllColumns.Add(this.colValb);
            this.m_olvResults.AllColumns.Add(this.colDeltaE);
            this.m_olvResults.AllColumns.Add(this.colDeltaC);
            this.m_olvResults.AllColumns.Add(this.colDeltaL);
            this.m_olvResults.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_olvResults.CellEditUseWholeCell = false;
            this.m_olvResults.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colPatch,
            this.colRefL,
            this.ColRefa,
            this.colRefb,
            this.colValL,
            this.colVala,
            this.colValb,
            this.colDeltaE,
            this.colDeltaC,
            this.colDeltaL});
            this.m_olvResults.Cursor = System.Windows.Forms.Cursors.Default;
            this.m_olvResults.FullRowSelect = true;
            this.m_olvResults.HideSelection = false;
            this.m_olvResults.Location = new System.Drawing.Point(3, 50);
            this.m_olvResults.Name = "m_olvResults";
            this.m_olvResults.ShowGroups = false;
            this.m_olvResults.Size = new System.Drawing.Size(819, 709);
            this.m_olvResults.TabIndex = 5;
            this.m_olvResults.UseCellFormatEvents = true;
            this.m_olvResults.UseCompatibleStateImageBehavior = false;
            this.m_olvResults.View = System.Windows.Forms.View.Details;
            this.m_olvResults.VirtualMode = true;
            this.m_olvResults.FormatCell += new System.EventHandler<BrightIdeasSoftware.FormatCellEventArgs>(this.m_olvResults_FormatCell);
            this.m_olvResults.MouseClick += new System.Windows.Forms.MouseEventHandler(this.m_olvResults_MouseClick);
            this.m_olvResults.Resize += new System.EventHandler(this.m_olvResults_Resize);
            // 
            // colPatch
            // 
            this.colPatch.AspectName = "FieldNo";
            this.colPatch.AspectToStringFormat = "";
            this.colPatch.Text = "Feld";
            // 
            // colRefL
            // 
            this.colRefL.AspectName = "TargetL";
            this.colRefL.AspectToStringFormat = "";
            this.colRefL.Sortable = false;
            this.colRefL.Text = "Soll L*";
            this.colRefL.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ColRefa
            // 
            this.ColRefa.AspectName = "Targeta";
            this.ColRefa.AspectToStringFormat = "";
            this.ColRefa.Sortable = false;
            this.ColRefa.Text = "Soll a*";
            this.ColRefa.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // colRefb
            // 
            this.colRefb.AspectName = "Targetb";
            this.colRefb.AspectToStringFormat = "";
            this.colRefb.Sortable = false;
            this.colRefb.Text = "Soll b*";
            this.colRefb.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // colValL
            // 
            this.colValL.AspectName = "ValueL";
            this.colValL.AspectToStringFormat = "";
            this.colValL.Sortable = false;
            this.colValL.Text = "Ist L*";
            this.colValL.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // colVala
            // 
            this.colVala.AspectName = "Valuea";
            this.colVala.AspectToStringFormat = "";
            this.colVala.Sortable = false;
            this.colVala.Text = "Ist a*";
            this.colVala.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // colValb
            // 
            this.colValb.AspectName = "Valueb";
            this.colValb.AspectToStringFormat = "";
            this.colValb.Sortable = false;
            this.colValb.Text = "Ist b*";
            this.colValb.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // colDeltaE
            // 
            this.colDeltaE.AspectName = "deltaE";
            this.colDeltaE.AspectToStringFormat = "";
            this.colDeltaE.Sortable = false;
            this.colDeltaE.Text = "ΔE00";
            this.colDeltaE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // colDeltaC
            // 
            this.colDeltaC.AspectName = "deltaC";
            this.colDeltaC.AspectToStringFormat = "";
            this.colDeltaC.Sortable = false;
            this.colDeltaC.Text = "wΔC";
            this.colDeltaC.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // colDeltaL
            // 
            this.colDeltaL.AspectName = "deltaL";
            this.colDeltaL.AspectToStringFormat = "";
            this.colDeltaL.Sortable = false;
            this.colDeltaL.Text = "wΔL";
            this.colDeltaL.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // m_mainTabCtrl
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            this.m_mainTabCtrl.Appearance = appearance1;
            this.m_mainTabCtrl.Controls.Add(this.ultraTabSharedControlsPage1);
            this.m_mainTabCtrl.Controls.Add(this.m_tabPageMediaWedge);
            this.m_mainTabCtrl.Controls.Add(this.m_tabPageDetails);
            this.m_mainTabCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_mainTabCtrl.Location = new System.Drawing.Point(0, 0);
            this.m_mainTabCtrl.Name = "m_mainTabCtrl";
            this.m_mainTabCtrl.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.m_mainTabCtrl.Size = new System.Drawing.Size(829, 788);
            this.m_mainTabCtrl.TabIndex = 0;
            ultraTab1.Key = "MediaWedge";
            ultraTab1.TabPage = this.m_tabPageMediaWedge;
            ultraTab1.Text = "Medienkeil";
            ultraTab2.Key = "Details";
            ultraTab2.TabPage = this.m_tabPageDetails;
            ultraTab2.Text = "Details";
            this.m_mainTabCtrl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(825, 762);
            // 
            // m_openFileDialog
            // 
            this.m_openFileDialog.DefaultExt = "wedge";
            this.m_openFileDialog.Filter = "Sample Metrology Mediawedge (*.wedge)|*.wedge|Alle (*.*)|*.*";
            // 
            // Lab
            // 
            this.Lab.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn11,
            this.dataColumn20});
            this.Lab.TableName = "Lab";
            // 
            // dataColumn1
            // 
            this.dataColumn1.Caption = "Feld-Nr.";
            this.dataColumn1.ColumnName = "Key";
            // 
            // dataColumn2
            // 
            this.dataColumn2.Caption = "Soll L*";
            this.dataColumn2.ColumnName = "RefL";
            this.dataColumn2.DataType = typeof(double);
            // 
            // dataColumn3
            // 
            this.dataColumn3.Caption = "Soll a*";
            this.dataColumn3.ColumnName = "Refa";
            this.dataColumn3.DataType = typeof(double);
            // 
            // dataColumn4
            // 
            this.dataColumn4.Caption = "Soll b*";
            this.dataColumn4.ColumnName = "Refb";
            this.dataColumn4.DataType = typeof(decimal);
            // 
            // dataColumn5
            // 
            this.dataColumn5.Caption = "Ist L*";
            this.dataColumn5.ColumnName = "ValL";
            this.dataColumn5.DataType = typeof(double);
            // 
            // dataColumn6
            // 
            this.dataColumn6.Caption = "Ist a*";
            this.dataColumn6.ColumnName = "Vala";
            this.dataColumn6.DataType = typeof(double);
            // 
            // dataColumn7
            // 
            this.dataColumn7.Caption = "Ist b*";
            this.dataColumn7.ColumnName = "Valb";
            this.dataColumn7.DataType = typeof(double);
            // 
            // dataColumn8
            // 
            this.dataColumn8.Caption = "dE";
            this.dataColumn8.ColumnName = "DeltaE";
            this.dataColumn8.DataType = typeof(double);
            // 
            // dataColumn9
            // 
            this.dataColumn9.Caption = "ColR";
            this.dataColumn9.ColumnName = "ColR";
            this.dataColumn9.DataType = typeof(byte);
            // 
            // dataColumn10
            // 
            this.dataColumn10.Caption = "ColG";
            this.dataColumn10.ColumnName = "ColG";
            this.dataColumn10.DataType = typeof(byte);
            // 
            // dataColumn11
            // 
            this.dataColumn11.Caption = "ColB";
            this.dataColumn11.ColumnName = "ColB";
            this.dataColumn11.DataType = typeof(byte);
            // 
            // dataColumn20
            // 
            this.dataColumn20.ColumnName = "Column1";
            // 
            // picIcon
            // 
            this.picIcon.Image = ((System.Drawing.Image)(resources.GetObject("picIcon.Image")));
            this.picIcon.Location = new System.Drawing.Point(480, 10);
            this.picIcon.Name = "picIcon";
            this.picIcon.Size = new System.Drawing.Size(32, 32);
            this.picIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picIcon.TabIndex = 8;
            this.picIcon.TabStop = false;
            this.picIcon.Visible = false;
            // 
            // m_saveFileDialog
            // 
            this.m_saveFileDialog.DefaultExt = "wedge";
            this.m_saveFileDialog.Filter = "Sample Metrology Mediawedge (*.wedge)|*.wedge|Alle (*.*)|*.*";
            // 
            // m_dsReportListData
            // 
            this.m_dsReportListData.DataSetName = "Lab";
            this.m_dsReportListData.Tables.AddRange(new System.Data.DataTable[] {
            this.m_dtReportLab});
            // 
            // m_dtReportLab
            // 
            this.m_dtReportLab.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn24,
            this.dataColumn25,
            this.dataColumn26,
            this.dataColumn27,
            this.dataColumn28,
            this.dataColumn29,
            this.dataColumn30,
            this.dataColumn31,
            this.dataColumn32,
            this.dataColumn33,
            this.dataColumn34,
            this.dataColumn35,
            this.dataColumn36,
            this.dataColumn37,
            this.dataColumn38,
            this.dataColumn39,
            this.dataColumn40,
            this.dataColumn41,
            this.dataColumn42,
            this.dataColumn43,
            this.dataColumn44,
            this.dataColumn45});
            this.m_dtReportLab.TableName = "Lab";
            // 
            // dataColumn24
            // 
            this.dataColumn24.ColumnName = "Key";
            // 
            // dataColumn25
            // 
            this.dataColumn25.ColumnName = "RefL";
            // 
            // dataColumn26
            // 
            this.dataColumn26.ColumnName = "Refa";
            // 
            // dataColumn27
            // 
            this.dataColumn27.ColumnName = "Refb";
            // 
            // dataColumn28
            // 
            this.dataColumn28.ColumnName = "ValL";
            // 
            // dataColumn29
            // 
            this.dataColumn29.ColumnName = "Vala";
            // 
            // dataColumn30
            // 
            this.dataColumn30.ColumnName = "Valb";
            // 
            // dataColumn31
            // 
            this.dataColumn31.ColumnName = "DeltaE";
            // 
            // dataColumn32
            // 
            this.dataColumn32.ColumnName = "wDeltaC";
            // 
            // dataColumn33
            // 
            this.dataColumn33.ColumnName = "wDeltaL";
            // 
            // dataColumn34
            // 
            this.dataColumn34.ColumnName = "PatchR";
            this.dataColumn34.DataType = typeof(byte);
            // 
            // dataColumn35
            // 
            this.dataColumn35.ColumnName = "PatchG";
            this.dataColumn35.DataType = typeof(byte);
            // 
            // dataColumn36
            // 
            this.dataColumn36.ColumnName = "PatchB";
            this.dataColumn36.DataType = typeof(byte);
            // 
            // dataColumn37
            // 
            this.dataColumn37.ColumnName = "R_dE";
            // 
            // dataColumn38
            // 
            this.dataColumn38.ColumnName = "G_dE";
            // 
            // dataColumn39
            // 
            this.dataColumn39.ColumnName = "B_dE";
            // 
            // dataColumn40
            // 
            this.dataColumn40.ColumnName = "R_dC";
            // 
            // dataColumn41
            // 
            this.dataColumn41.ColumnName = "G_dC";
            // 
            // dataColumn42
            // 
            this.dataColumn42.ColumnName = "B_dC";
            // 
            // dataColumn43
            // 
            this.dataColumn43.ColumnName = "R_dL";
            // 
            // dataColumn44
            // 
            this.dataColumn44.ColumnName = "G_dL";
            // 
            // dataColumn45
            // 
            this.dataColumn45.ColumnName = "B_dL";
            // 
            // G7View
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.Controls.Add(this.picIcon);
            this.Controls.Add(this.m_mainTabCtrl);
            this.Name = "G7View";
            this.Size = new System.Drawing.Size(829, 788);
            this.Load += new System.EventHandler(this.G7View_Load);
            this.m_tabPageMediaWedge.ResumeLayout(false);
            this.m_tabPageMediaWedge.PerformLayout();
            this.m_grpResultsG7.ResumeLayout(false);
            this.m_grpResultsG7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_pbLKHigh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pbLKMid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pbLKLow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pbCCMYHigh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pbCCMYMid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pbCCMYLow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pbLCMYHigh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pbLCMYMid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pbLCMYLow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pbWhite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pbBlack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pbBlue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pbGreen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pbRed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pbYellow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pbMagenta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pbCyan)).EndInit();
            this.m_tabPageDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_olvResults)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_mainTabCtrl)).EndInit();
            this.m_mainTabCtrl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Lab)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Conditions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Results)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_dsReportListData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_dtReportLab)).EndInit();
            this.ResumeLayout(false);

        }
    


        #endregion
        
    }
}
