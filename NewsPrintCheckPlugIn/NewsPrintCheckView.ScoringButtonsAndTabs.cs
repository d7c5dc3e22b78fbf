/*
 * Sets up the top strip and the main tab area of the NewsPrintCheckView: the scoring labels, four
 * measurement buttons, a category picker, a colour bar, the icon and logo, and a tab control with
 * three pages. Each control gets its layout values, its text, any resource image, and its event
 * handler here. The form's own settings are applied, and the controls are added to the form in a
 * fixed order. The closing ResumeLayout, PerformLayout and EndInit calls come after every property
 * is set, so layout runs on finished values and not once per property.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Zalterix.SpectroConnect.Interfaces;
using Infragistics.Win.UltraWinTabControl;

namespace NewsPrintCheckPlugIn
{
    partial class NewsPrintCheckView
    {
    #region Instance Member
        #region View Misc

        /// <summary>
        /// Runs only layout and wiring; no scores or measurements are loaded here. The handlers it
        /// attaches (print, save, load, new, category change, colour bar selection, print events,
        /// Load) hold the behaviour and are defined elsewhere in the class.
        /// </summary>
        private void InitializeScoringButtonsAndTabs()
        {
            // Reads values stored under the NewsPrintCheckView type's resources; the two images
            // below are fetched by their keys "m_picIcon.Image" and "m_picLogo.Image".
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewsPrintCheckView));
            // The three tab objects are local because only m_tabMain keeps a reference to them,
            // through its Tabs collection. Their number suffixes do not follow display order;
            // AddRange below decides that order.
            Infragistics.Win.UltraWinTabControl.UltraTab _tabMain_UltraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab _tabMain_UltraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab _tabMain_UltraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            // 
            // m_lblScoreSpread
            // 
            this.m_lblScoreSpread.Location = new System.Drawing.Point(575, 127);
            // The label's Location and Size put it in the right-hand column (x 575, width 95), in
            // the same 62-pixel row band as m_lblSpreadScore at y 127.
            this.m_lblScoreSpread.Name = "m_lblScoreSpread";
            this.m_lblScoreSpread.Size = new System.Drawing.Size(95, 62);
            this.m_lblScoreSpread.TabIndex = 5;
            // "---" is the placeholder shown before a score value is written into the label.
            this.m_lblScoreSpread.Text = "---";
            this.m_lblScoreSpread.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // m_lblSpreadScore
            // 
            this.m_lblSpreadScore.BackColor = System.Drawing.Color.White;
            // With Dock Fill the parent's layout decides the real bounds, so the Location and Size
            // that follow only record where the designer placed it. The rows are 63 pixels apart
            // (64, 127, 190): each row is 62 tall plus a 1-pixel gap.
            this.m_lblSpreadScore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_lblSpreadScore.Location = new System.Drawing.Point(4, 127);
            this.m_lblSpreadScore.Name = "m_lblSpreadScore";
            this.m_lblSpreadScore.Size = new System.Drawing.Size(463, 62);
            this.m_lblSpreadScore.TabIndex = 4;
            this.m_lblSpreadScore.Text = "Spreizung Mittelton";
            this.m_lblSpreadScore.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // The scoring labels in the left column share this 9.75 pt font, so the category names
            // line up visually.
            this.m_lblSpreadScore.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // m_lblTVI40Score
            // 
            this.m_lblTVI40Score.BackColor = System.Drawing.Color.White;
            this.m_lblTVI40Score.Dock = System.Windows.Forms.DockStyle.Fill;
            // At y 190 this is the third row, after paper (64) and spread (127). TabIndex still
            // orders paper 0, TVI 2, spread 4.
            this.m_lblTVI40Score.Location = new System.Drawing.Point(4, 190);
            this.m_lblTVI40Score.Name = "m_lblTVI40Score";
            this.m_lblTVI40Score.Size = new System.Drawing.Size(463, 62);
            this.m_lblTVI40Score.TabIndex = 2;
            this.m_lblTVI40Score.Text = "Tonwertzunahme 40%";
            this.m_lblTVI40Score.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_lblTVI40Score.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // m_lblPaperScore
            // 
            this.m_lblPaperScore.BackColor = System.Drawing.Color.White;
            this.m_lblPaperScore.Dock = System.Windows.Forms.DockStyle.Fill;
            // Row at y 64 is the first scoring row here. Its value cell is m_lblScorePaperVal at x
            // 575.
            this.m_lblPaperScore.Location = new System.Drawing.Point(4, 64);
            this.m_lblPaperScore.Name = "m_lblPaperScore";
            this.m_lblPaperScore.Size = new System.Drawing.Size(463, 62);
            this.m_lblPaperScore.TabIndex = 0;
            this.m_lblPaperScore.Text = "Papier";
            this.m_lblPaperScore.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_lblPaperScore.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // m_lblScorePaperVal
            // 
            this.m_lblScorePaperVal.AutoSize = true;
            this.m_lblScorePaperVal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_lblScorePaperVal.Location = new System.Drawing.Point(575, 64);
            this.m_lblScorePaperVal.Name = "m_lblScorePaperVal";
            this.m_lblScorePaperVal.Size = new System.Drawing.Size(95, 62);
            this.m_lblScorePaperVal.TabIndex = 1;
            this.m_lblScorePaperVal.Text = "---";
            this.m_lblScorePaperVal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.m_lblScorePaperVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // m_picIcon
            // 
            this.m_picIcon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // The cast is needed because ResourceManager.GetObject returns object. The key must
            // match the .resx entry, or the cast gets null and no image shows.
            this.m_picIcon.Image = ((System.Drawing.Image)(resources.GetObject("m_picIcon.Image")));
            // With the Top|Right anchor, the picture keeps its distance to the right edge when the
            // view is resized. Its x of 1037 is the design-time position only.
            this.m_picIcon.Location = new System.Drawing.Point(1037, 19);
            this.m_picIcon.Name = "m_picIcon";
            this.m_picIcon.Size = new System.Drawing.Size(40, 38);
            this.m_picIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.m_picIcon.TabIndex = 19;
            this.m_picIcon.TabStop = false;
            // The icon starts hidden and is skipped by the Tab key (TabStop false). It only
            // appears if other code sets Visible.
            this.m_picIcon.Visible = false;
            // 
            // m_btnPrint
            // 
            this.m_btnPrint.Enabled = false;
            this.m_btnPrint.Location = new System.Drawing.Point(384, 19);
            this.m_btnPrint.Name = "m_btnPrint";
            this.m_btnPrint.Size = new System.Drawing.Size(96, 38);
            // TabIndex runs New 133, Load 134, Save 135, Print 136. The x positions run New 256,
            // Print 384, Load 496, Save 632. So keyboard order differs from left-to-right order.
            this.m_btnPrint.TabIndex = 136;
            this.m_btnPrint.Text = "Drucken";
            this.m_btnPrint.UseVisualStyleBackColor = true;
            // Each of the four buttons gets its own Click handler. Changing a button's Name here
            // does not rename the handler method it points to.
            this.m_btnPrint.Click += new System.EventHandler(this.m_btnPrint_Click);
            // 
            // m_btnSaveMeasurement
            // 
            this.m_btnSaveMeasurement.Enabled = false;
            this.m_btnSaveMeasurement.Location = new System.Drawing.Point(632, 19);
            this.m_btnSaveMeasurement.Name = "m_btnSaveMeasurement";
            this.m_btnSaveMeasurement.Size = new System.Drawing.Size(134, 38);
            this.m_btnSaveMeasurement.TabIndex = 135;
            this.m_btnSaveMeasurement.Text = "Messung speichern";
            this.m_btnSaveMeasurement.UseVisualStyleBackColor = true;
            this.m_btnSaveMeasurement.Click += new System.EventHandler(this.m_btnSaveMeasurement_Click);
            // 
            // m_btnLoadMeasurement
            // 
            this.m_btnLoadMeasurement.Location = new System.Drawing.Point(496, 19);
            this.m_btnLoadMeasurement.Name = "m_btnLoadMeasurement";
            this.m_btnLoadMeasurement.Size = new System.Drawing.Size(128, 38);
            this.m_btnLoadMeasurement.TabIndex = 134;
            this.m_btnLoadMeasurement.Text = "Messung öffnen";
            this.m_btnLoadMeasurement.UseVisualStyleBackColor = true;
            this.m_btnLoadMeasurement.Click += new System.EventHandler(this.m_btnLoadMeasurement_Click);
            // 
            // m_btnNewMeasurement
            // 
            this.m_btnNewMeasurement.Location = new System.Drawing.Point(256, 19);
            this.m_btnNewMeasurement.Name = "m_btnNewMeasurement";
            this.m_btnNewMeasurement.Size = new System.Drawing.Size(112, 38);
            this.m_btnNewMeasurement.TabIndex = 133;
            this.m_btnNewMeasurement.Text = "Neue Messung";
            this.m_btnNewMeasurement.UseVisualStyleBackColor = true;
            this.m_btnNewMeasurement.Click += new System.EventHandler(this.m_btnNewMeasurement_Click);
            // 
            // m_tabMain
            // 
            this.m_tabMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            // m_pageShared is added like the other pages, but it is also assigned as
            // SharedControlsPage below. With the Infragistics tab control, controls placed on that
            // page are shown on every tab.
            this.m_tabMain.Controls.Add(this.m_pageShared);
            this.m_tabMain.Controls.Add(this.m_tabDetails);
            this.m_tabMain.Controls.Add(this.m_tabReport);
            this.m_tabMain.Controls.Add(this.m_tabGraphics);
            this.m_tabMain.Location = new System.Drawing.Point(15, 117);
            this.m_tabMain.Name = "m_tabMain";
            // Must refer to a page that is also in Controls, which the Add call above ensures.
            this.m_tabMain.SharedControlsPage = this.m_pageShared;
            // Anchored on all four sides, the tab area grows and shrinks with the view. At the
            // design size of 1158 × 834 it keeps 15 px on the left and about 14 px on the right.
            this.m_tabMain.Size = new System.Drawing.Size(1129, 701);
            this.m_tabMain.TabIndex = 145;
            _tabMain_UltraTab2.TabPage = this.m_tabGraphics;
            _tabMain_UltraTab2.Text = "Graphic display";
            _tabMain_UltraTab1.TabPage = this.m_tabDetails;
            _tabMain_UltraTab1.Text = "Details";
            _tabMain_UltraTab3.TabPage = this.m_tabReport;
            _tabMain_UltraTab3.Text = "Report";
            // AddRange order is display order: Graphic display first, then Details, then Report.
            // The local variable suffixes (2, 1, 3) do not set the order.
            this.m_tabMain.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            _tabMain_UltraTab2,
            _tabMain_UltraTab1,
            _tabMain_UltraTab3});
            // 
            // m_pageShared
            // 
            this.m_pageShared.Location = new System.Drawing.Point(-10000, -10000);
            this.m_pageShared.Name = "m_pageShared";
            this.m_pageShared.Size = new System.Drawing.Size(1125, 675);
            // 
            // m_colorbarCtrl
            // 
            this.m_colorbarCtrl.AutoExtendBar = true;
            this.m_colorbarCtrl.BackColor = System.Drawing.Color.Transparent;
            this.m_colorbarCtrl.ColorBarEndZone = 24;
            this.m_colorbarCtrl.ColorBarStartZone = 1;
            this.m_colorbarCtrl.ControlStripHeight = 12F;
            this.m_colorbarCtrl.DimColor = System.Drawing.Color.Transparent;
            this.m_colorbarCtrl.DisplayMeasureValues = false;
            this.m_colorbarCtrl.DisplayZoneNrs = false;
            this.m_colorbarCtrl.FirstPatch = 0;
            this.m_colorbarCtrl.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_colorbarCtrl.FontColor = System.Drawing.Color.Black;
            this.m_colorbarCtrl.HighlightColor = System.Drawing.Color.Transparent;
            this.m_colorbarCtrl.HighlightFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_colorbarCtrl.HorizontalPatchOffset = 0F;
            // IndicatedPatch -1 and SelectionStart -1 with SelectionLength 0 are the starting
            // values, before any patch is indicated or picked by the user.
            this.m_colorbarCtrl.IndicatedPatch = -1;
            this.m_colorbarCtrl.LastPatch = 0;
            this.m_colorbarCtrl.Location = new System.Drawing.Point(21, 62);
            this.m_colorbarCtrl.Name = "m_colorbarCtrl";
            this.m_colorbarCtrl.PatchHeight = 5F;
            this.m_colorbarCtrl.PatchOffset = 0;
            this.m_colorbarCtrl.PatchWidth = 6F;
            this.m_colorbarCtrl.PressColor = System.Drawing.Color.LightGray;
            this.m_colorbarCtrl.PressFont = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_colorbarCtrl.PressVisible = false;
            this.m_colorbarCtrl.PressZoneCount = 24;
            this.m_colorbarCtrl.Selectable = true;
            this.m_colorbarCtrl.SelectionColor = System.Drawing.Color.LightBlue;
            this.m_colorbarCtrl.SelectionLength = 0;
            this.m_colorbarCtrl.SelectionStart = -1;
            this.m_colorbarCtrl.SheetColor = System.Drawing.Color.White;
            this.m_colorbarCtrl.SheetEndZone = 24;
            this.m_colorbarCtrl.SheetStartZone = 1;
            // With Selectable and SinglePatchSelect both true, a selection is one patch at a time.
            // Changes reach m_colorbarCtrl_SelectionChanged through the handler wired below.
            this.m_colorbarCtrl.SinglePatchSelect = true;
            this.m_colorbarCtrl.Size = new System.Drawing.Size(625, 49);
            this.m_colorbarCtrl.SlidingTime = 1000F;
            this.m_colorbarCtrl.Steps = 20F;
            this.m_colorbarCtrl.TabIndex = 132;
            this.m_colorbarCtrl.ZoneAlignment = SDPlugInHelpers.ColorbarCtrl.ZoneAlignmentType.Automatic;
            this.m_colorbarCtrl.ZonePosition = 0F;
            this.m_colorbarCtrl.ZoneSpan = -1;
            this.m_colorbarCtrl.ZoneWidth = 30F;
            this.m_colorbarCtrl.SelectionChanged += new SDPlugInHelpers.ColorbarCtrl.SelectionChangedEventHandler(this.m_colorbarCtrl_SelectionChanged);
            // 
            // m_cbCategory
            // 
            this.m_cbCategory.BackColor = System.Drawing.SystemColors.Window;
            // DropDownList allows only the three listed entries and no free text. SelectedIndex is
            // not set here, so the box starts empty (index -1) until an entry is picked, giving
            // indices 0, 1 or 2.
            this.m_cbCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cbCategory.FormattingEnabled = true;
            this.m_cbCategory.Items.AddRange(new object[] {
            "1 - Coldset",
            "2 - Heatset Newspaper",
            "3 - Heatset SC/LWC"});
            this.m_cbCategory.Location = new System.Drawing.Point(26, 36);
            this.m_cbCategory.Name = "m_cbCategory";
            this.m_cbCategory.Size = new System.Drawing.Size(205, 21);
            this.m_cbCategory.TabIndex = 146;
            // SelectedIndexChanged fires when the chosen category changes, including when code
            // sets the index. Setting it during load therefore also runs the handler.
            this.m_cbCategory.SelectedIndexChanged += new System.EventHandler(this.m_cbCategory_SelectedIndexChanged);
            // 
            // m_lblCategory
            // 
            this.m_lblCategory.Location = new System.Drawing.Point(23, 19);
            this.m_lblCategory.Name = "m_lblCategory";
            this.m_lblCategory.Size = new System.Drawing.Size(116, 14);
            this.m_lblCategory.TabIndex = 147;
            this.m_lblCategory.Text = "Kategorie";
            this.m_lblCategory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_PrintReportDocument
            // 
            this.m_PrintReportDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.m_PrintReportDocument_PrintPage);
            this.m_PrintReportDocument.QueryPageSettings += new System.Drawing.Printing.QueryPageSettingsEventHandler(this.m_PrintReportDocument_QueryPageSettings);
            // 
            // m_picLogo
            // 
            this.m_picLogo.Image = ((System.Drawing.Image)(resources.GetObject("m_picLogo.Image")));
            this.m_picLogo.Location = new System.Drawing.Point(1037, 66);
            this.m_picLogo.Name = "m_picLogo";
            this.m_picLogo.Size = new System.Drawing.Size(61, 45);
            this.m_picLogo.TabIndex = 148;
            this.m_picLogo.TabStop = false;
            this.m_picLogo.Visible = false;
            // 
            // m_openFileDialog
            // 
            this.m_openFileDialog.FileName = "openFileDialog1";
            // 
            // NewsPrintCheckView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            // AutoScroll adds scroll bars when the child controls extend past the visible area,
            // for example when the view is smaller than its 1158 × 834 design size.
            this.AutoScroll = true;
            // Add order sets z-order: the first control added (m_picLogo) is frontmost and
            // m_picIcon is at the back where controls overlap.
            this.Controls.Add(this.m_picLogo);
            this.Controls.Add(this.m_lblCategory);
            this.Controls.Add(this.m_cbCategory);
            this.Controls.Add(this.m_tabMain);
            this.Controls.Add(this.m_btnPrint);
            this.Controls.Add(this.m_btnSaveMeasurement);
            this.Controls.Add(this.m_btnLoadMeasurement);
            this.Controls.Add(this.m_btnNewMeasurement);
            this.Controls.Add(this.m_colorbarCtrl);
            this.Controls.Add(this.m_picIcon);
            this.Name = "NewsPrintCheckView";
            this.Size = new System.Drawing.Size(1158, 834);
            // Load handler runs when the view is first shown, after this method has set up every
            // control.
            this.Load += new System.EventHandler(this.NewsPrintCheckView_Load);

            // ResumeLayout(false) turns layout back on without running a layout pass right away.
            // PerformLayout, where it follows, forces that pass for containers whose children need
            // arranging now.
            this.m_tabGraphics.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_chrtColorConformity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_chrtGreyBalance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_chrtDotGain)).EndInit();
            this.m_tabDetails.ResumeLayout(false);
            this.m_tabDetails.PerformLayout();
            this.m_tabReport.ResumeLayout(false);
            this.m_tlpScoring.ResumeLayout(false);
            this.m_tlpScoring.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_picIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_tabMain)).EndInit();
            this.m_tabMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_picLogo)).EndInit();
            // Last of the closing calls: resumes layout for the view itself once every child is
            // set up and its own layout has been resumed.
            this.ResumeLayout(false);

        }
        #endregion
    #endregion
    }
}
