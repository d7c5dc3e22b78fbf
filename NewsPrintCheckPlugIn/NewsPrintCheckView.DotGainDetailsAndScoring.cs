using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Zalterix.SpectroConnect.Interfaces;
using Zalterix.SpectroConnect;
using Zalterix.ColorLibrary;
using SDPlugInHelpers;

using System.ServiceProcess;
using System.Drawing.Printing;
using System.Drawing;
using Infragistics.UltraChart.Resources.Appearance;

namespace NewsPrintCheckPlugIn
{
    /// <summary>
    /// News Print Check-PlugIn Main View Control
    /// </summary>
    public partial class NewsPrintCheckView : UserControl, IView, IPlugIn, IObserver, ITranslationUser
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeDotGainDetailsAndScoring()
        {
            // Builds the dot gain chart, the four lists on the Details tab and the scoring table
            // on the Report tab. All chart pieces and list items are created first and handed to
            // their owners further down.
            Infragistics.UltraChart.Resources.Appearance.NumericSeries numericseries1 = new Infragistics.UltraChart.Resources.Appearance.NumericSeries();
            Infragistics.UltraChart.Resources.Appearance.PaintElement paintelement1 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            Infragistics.UltraChart.Resources.Appearance.NumericDataPoint numericdatapoint1 = new Infragistics.UltraChart.Resources.Appearance.NumericDataPoint();
            Infragistics.UltraChart.Resources.Appearance.PaintElement paintelement2 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            Infragistics.UltraChart.Resources.Appearance.NumericDataPoint numericdatapoint2 = new Infragistics.UltraChart.Resources.Appearance.NumericDataPoint();
            Infragistics.UltraChart.Resources.Appearance.PaintElement paintelement3 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            Infragistics.UltraChart.Resources.Appearance.NumericDataPoint numericdatapoint3 = new Infragistics.UltraChart.Resources.Appearance.NumericDataPoint();
            Infragistics.UltraChart.Resources.Appearance.PaintElement paintelement4 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            Infragistics.UltraChart.Resources.Appearance.NumericDataPoint numericdatapoint4 = new Infragistics.UltraChart.Resources.Appearance.NumericDataPoint();
            Infragistics.UltraChart.Resources.Appearance.PaintElement paintelement5 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            Infragistics.UltraChart.Resources.Appearance.NumericSeries numericseries2 = new Infragistics.UltraChart.Resources.Appearance.NumericSeries();
            Infragistics.UltraChart.Resources.Appearance.PaintElement paintelement6 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            Infragistics.UltraChart.Resources.Appearance.NumericDataPoint numericdatapoint5 = new Infragistics.UltraChart.Resources.Appearance.NumericDataPoint();
            Infragistics.UltraChart.Resources.Appearance.PaintElement paintelement7 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            Infragistics.UltraChart.Resources.Appearance.NumericDataPoint numericdatapoint6 = new Infragistics.UltraChart.Resources.Appearance.NumericDataPoint();
            Infragistics.UltraChart.Resources.Appearance.PaintElement paintelement8 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            Infragistics.UltraChart.Resources.Appearance.NumericDataPoint numericdatapoint7 = new Infragistics.UltraChart.Resources.Appearance.NumericDataPoint();
            Infragistics.UltraChart.Resources.Appearance.PaintElement paintelement9 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            Infragistics.UltraChart.Resources.Appearance.NumericDataPoint numericdatapoint8 = new Infragistics.UltraChart.Resources.Appearance.NumericDataPoint();
            Infragistics.UltraChart.Resources.Appearance.PaintElement paintelement10 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            Infragistics.UltraChart.Resources.Appearance.NumericSeries numericseries3 = new Infragistics.UltraChart.Resources.Appearance.NumericSeries();
            Infragistics.UltraChart.Resources.Appearance.PaintElement paintelement11 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            Infragistics.UltraChart.Resources.Appearance.NumericDataPoint numericdatapoint9 = new Infragistics.UltraChart.Resources.Appearance.NumericDataPoint();
            Infragistics.UltraChart.Resources.Appearance.PaintElement paintelement12 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            Infragistics.UltraChart.Resources.Appearance.NumericDataPoint numericdatapoint10 = new Infragistics.UltraChart.Resources.Appearance.NumericDataPoint();
            Infragistics.UltraChart.Resources.Appearance.PaintElement paintelement13 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            Infragistics.UltraChart.Resources.Appearance.NumericDataPoint numericdatapoint11 = new Infragistics.UltraChart.Resources.Appearance.NumericDataPoint();
            Infragistics.UltraChart.Resources.Appearance.PaintElement paintelement14 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            Infragistics.UltraChart.Resources.Appearance.NumericDataPoint numericdatapoint12 = new Infragistics.UltraChart.Resources.Appearance.NumericDataPoint();
            Infragistics.UltraChart.Resources.Appearance.PaintElement paintelement15 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            Infragistics.UltraChart.Resources.Appearance.NumericSeries numericseries4 = new Infragistics.UltraChart.Resources.Appearance.NumericSeries();
            Infragistics.UltraChart.Resources.Appearance.PaintElement paintelement16 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            Infragistics.UltraChart.Resources.Appearance.PaintElement paintelement17 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            Infragistics.UltraChart.Resources.Appearance.PaintElement paintelement18 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            Infragistics.UltraChart.Resources.Appearance.PaintElement paintelement19 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            Infragistics.UltraChart.Resources.Appearance.NumericDataPoint numericdatapoint13 = new Infragistics.UltraChart.Resources.Appearance.NumericDataPoint();
            Infragistics.UltraChart.Resources.Appearance.PaintElement paintelement20 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            Infragistics.UltraChart.Resources.Appearance.NumericDataPoint numericdatapoint14 = new Infragistics.UltraChart.Resources.Appearance.NumericDataPoint();
            Infragistics.UltraChart.Resources.Appearance.PaintElement paintelement21 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            Infragistics.UltraChart.Resources.Appearance.NumericDataPoint numericdatapoint15 = new Infragistics.UltraChart.Resources.Appearance.NumericDataPoint();
            Infragistics.UltraChart.Resources.Appearance.PaintElement paintelement22 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            Infragistics.UltraChart.Resources.Appearance.NumericDataPoint numericdatapoint16 = new Infragistics.UltraChart.Resources.Appearance.NumericDataPoint();
            Infragistics.UltraChart.Resources.Appearance.PaintElement paintelement23 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            Infragistics.UltraChart.Resources.Appearance.GradientEffect gradientEffect1 = new Infragistics.UltraChart.Resources.Appearance.GradientEffect();
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem("Paper");
            // The arguments are the cell texts, image index -1 (no image), fore color, back color
            // and font. Color.Empty and a null font leave the list's own settings in place.
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem(new string[] {
            "LG"}, -1, System.Drawing.Color.Empty, System.Drawing.Color.WhiteSmoke, null);
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem(new string[] {
            "MG"}, -1, System.Drawing.Color.Empty, System.Drawing.Color.LightGray, null);
            System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem(new string[] {
            "DG"}, -1, System.Drawing.Color.Empty, System.Drawing.Color.Gray, null);
            System.Windows.Forms.ListViewItem listViewItem5 = new System.Windows.Forms.ListViewItem(new string[] {
            "4C 240"}, -1, System.Drawing.Color.White, System.Drawing.Color.Black, null);
            // Rows on dark backgrounds (Blue, Black, and the Gray of K 70) set the fore color to
            // White so the text stays readable. The other rows leave it as Color.Empty, which
            // keeps the list's own text color.
            System.Windows.Forms.ListViewItem listViewItem6 = new System.Windows.Forms.ListViewItem(new string[] {
            "B"}, -1, System.Drawing.Color.White, System.Drawing.Color.Blue, new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
            System.Windows.Forms.ListViewItem listViewItem7 = new System.Windows.Forms.ListViewItem(new string[] {
            "G"}, -1, System.Drawing.Color.Empty, System.Drawing.Color.YellowGreen, null);
            System.Windows.Forms.ListViewItem listViewItem8 = new System.Windows.Forms.ListViewItem(new string[] {
            "Y"}, -1, System.Drawing.Color.Empty, System.Drawing.Color.Yellow, null);
            System.Windows.Forms.ListViewItem listViewItem9 = new System.Windows.Forms.ListViewItem(new string[] {
            "LG"}, -1, System.Drawing.Color.Empty, System.Drawing.Color.WhiteSmoke, null);
            System.Windows.Forms.ListViewItem listViewItem10 = new System.Windows.Forms.ListViewItem(new string[] {
            "MG"}, -1, System.Drawing.Color.Empty, System.Drawing.Color.LightGray, null);
            System.Windows.Forms.ListViewItem listViewItem11 = new System.Windows.Forms.ListViewItem(new string[] {
            "R"}, -1, System.Drawing.Color.Empty, System.Drawing.Color.Red, null);
            System.Windows.Forms.ListViewItem listViewItem12 = new System.Windows.Forms.ListViewItem(new string[] {
            "C"}, -1, System.Drawing.Color.Empty, System.Drawing.Color.Cyan, null);
            System.Windows.Forms.ListViewItem listViewItem13 = new System.Windows.Forms.ListViewItem("Paper");
            System.Windows.Forms.ListViewItem listViewItem14 = new System.Windows.Forms.ListViewItem(new string[] {
            "M"}, -1, System.Drawing.Color.Empty, System.Drawing.Color.Magenta, null);
            System.Windows.Forms.ListViewItem listViewItem15 = new System.Windows.Forms.ListViewItem(new string[] {
            "K 40"}, -1, System.Drawing.Color.Empty, System.Drawing.Color.LightGray, null);
            // The 70% rows use 128 in the channels below 255 (C 70 is 128, 255, 255), while the
            // 40% rows use 192 (C 40 is 192, 255, 255). The lower percentage therefore gets the
            // paler row color, and M and Y follow the same pattern.
            System.Windows.Forms.ListViewItem listViewItem16 = new System.Windows.Forms.ListViewItem(new string[] {
            "C 70"}, -1, System.Drawing.Color.Empty, System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))), null);
            System.Windows.Forms.ListViewItem listViewItem17 = new System.Windows.Forms.ListViewItem(new string[] {
            "Y 70"}, -1, System.Drawing.Color.Empty, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128))))), null);
            System.Windows.Forms.ListViewItem listViewItem18 = new System.Windows.Forms.ListViewItem(new string[] {
            "Y 40"}, -1, System.Drawing.Color.Empty, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192))))), null);
            System.Windows.Forms.ListViewItem listViewItem19 = new System.Windows.Forms.ListViewItem(new string[] {
            "M 70"}, -1, System.Drawing.Color.Empty, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(255))))), null);
            System.Windows.Forms.ListViewItem listViewItem20 = new System.Windows.Forms.ListViewItem(new string[] {
            "DG"}, -1, System.Drawing.Color.Empty, System.Drawing.Color.Gray, null);
            System.Windows.Forms.ListViewItem listViewItem21 = new System.Windows.Forms.ListViewItem(new string[] {
            "K 100"}, -1, System.Drawing.Color.White, System.Drawing.Color.Black, null);
            System.Windows.Forms.ListViewItem listViewItem22 = new System.Windows.Forms.ListViewItem(new string[] {
            "K 70"}, -1, System.Drawing.Color.White, System.Drawing.Color.Gray, null);
            System.Windows.Forms.ListViewItem listViewItem23 = new System.Windows.Forms.ListViewItem(new string[] {
            "C 40"}, -1, System.Drawing.Color.Empty, System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))), null);
            System.Windows.Forms.ListViewItem listViewItem24 = new System.Windows.Forms.ListViewItem(new string[] {
            "M 40"}, -1, System.Drawing.Color.Empty, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255))))), null);
            System.Windows.Forms.ListViewItem listViewItem25 = new System.Windows.Forms.ListViewItem(new string[] {
            "4C 240"}, -1, System.Drawing.Color.White, System.Drawing.Color.Black, null);
            System.Windows.Forms.ListViewItem listViewItem26 = new System.Windows.Forms.ListViewItem(new string[] {
            "4C 220"}, -1, System.Drawing.Color.White, System.Drawing.Color.Black, null);
            // The C row starts with L 57, a -23 and b -27. Only four cells are given while the
            // conformity list has seven columns, so ΔE, ΔC and ΔH start blank. The same holds for
            // the other six ink rows.
            System.Windows.Forms.ListViewItem listViewItem27 = new System.Windows.Forms.ListViewItem(new string[] {
            "C",
            "57",
            "-23",
            "-27"}, -1, System.Drawing.Color.Empty, System.Drawing.Color.Cyan, null);
            System.Windows.Forms.ListViewItem listViewItem28 = new System.Windows.Forms.ListViewItem(new string[] {
            "M",
            "54",
            "44",
            "-1"}, -1, System.Drawing.Color.Empty, System.Drawing.Color.Magenta, null);
            System.Windows.Forms.ListViewItem listViewItem29 = new System.Windows.Forms.ListViewItem(new string[] {
            "Y",
            "78",
            "-3",
            "58"}, -1, System.Drawing.Color.Empty, System.Drawing.Color.Yellow, null);
            System.Windows.Forms.ListViewItem listViewItem30 = new System.Windows.Forms.ListViewItem(new string[] {
            "K",
            "36",
            "1",
            "4"}, -1, System.Drawing.Color.White, System.Drawing.Color.Black, null);
            System.Windows.Forms.ListViewItem listViewItem31 = new System.Windows.Forms.ListViewItem(new string[] {
            "R",
            "52",
            "41",
            "25"}, -1, System.Drawing.Color.Empty, System.Drawing.Color.Red, null);
            System.Windows.Forms.ListViewItem listViewItem32 = new System.Windows.Forms.ListViewItem(new string[] {
            "G",
            "53",
            "-34",
            "17"}, -1, System.Drawing.Color.Empty, System.Drawing.Color.YellowGreen, null);
            System.Windows.Forms.ListViewItem listViewItem33 = new System.Windows.Forms.ListViewItem(new string[] {
            "B",
            "41",
            "7",
            "-22"}, -1, System.Drawing.Color.White, System.Drawing.Color.Blue, new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
            System.Windows.Forms.ListViewItem listViewItem34 = new System.Windows.Forms.ListViewItem(new string[] {
            "C"}, -1, System.Drawing.Color.Empty, System.Drawing.Color.Cyan, null);
            System.Windows.Forms.ListViewItem listViewItem35 = new System.Windows.Forms.ListViewItem(new string[] {
            "M"}, -1, System.Drawing.Color.Empty, System.Drawing.Color.Magenta, null);
            System.Windows.Forms.ListViewItem listViewItem36 = new System.Windows.Forms.ListViewItem(new string[] {
            "Y"}, -1, System.Drawing.Color.Empty, System.Drawing.Color.Yellow, null);
            System.Windows.Forms.ListViewItem listViewItem37 = new System.Windows.Forms.ListViewItem(new string[] {
            "K"}, -1, System.Drawing.Color.White, System.Drawing.Color.Black, null);
            // 
            // m_chrtDotGain
            // 
            numericseries1.Key = "LineData";
            // The centre line is ForestGreen and both bounding lines are Red. Each point gets its
            // own paint element of type None, so only the series-level element carries a fill
            // color.
            paintelement1.Fill = System.Drawing.Color.ForestGreen;
            paintelement1.Stroke = System.Drawing.Color.Transparent;
            numericseries1.PEs.AddRange(new Infragistics.UltraChart.Resources.Appearance.PaintElement[] {
            paintelement1});
            // The LineData points use the same C, M, Y, K labels as the ChartData points, and all
            // four start at 3.
            numericdatapoint1.Label = "C";
            paintelement2.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            numericdatapoint1.PE = paintelement2;
            numericdatapoint1.Value = 3D;
            numericdatapoint2.Label = "M";
            paintelement3.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            numericdatapoint2.PE = paintelement3;
            numericdatapoint2.Value = 3D;
            numericdatapoint3.Label = "Y";
            paintelement4.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            numericdatapoint3.PE = paintelement4;
            numericdatapoint3.Value = 3D;
            numericdatapoint4.Label = "K";
            paintelement5.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            numericdatapoint4.PE = paintelement5;
            numericdatapoint4.Value = 3D;
            numericseries1.Points.AddRange(new Infragistics.UltraChart.Resources.Appearance.NumericDataPoint[] {
            numericdatapoint1,
            numericdatapoint2,
            numericdatapoint3,
            numericdatapoint4});
            // LineDataTop at 3.5 and LineDataBottom at 2.5 bracket LineData at 3 by 0.5 on every
            // ink, a band 1.0 wide. Moving the centre line alone leaves the band off centre, so
            // the three values change together.
            numericseries2.Key = "LineDataTop";
            paintelement6.Fill = System.Drawing.Color.Red;
            paintelement6.Stroke = System.Drawing.Color.Transparent;
            numericseries2.PEs.AddRange(new Infragistics.UltraChart.Resources.Appearance.PaintElement[] {
            paintelement6});
            // The top and bottom line points carry no labels; they sit at positions 0 to 3 like
            // the labelled LineData points.
            paintelement7.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            numericdatapoint5.PE = paintelement7;
            numericdatapoint5.Value = 3.5D;
            paintelement8.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            numericdatapoint6.PE = paintelement8;
            numericdatapoint6.Value = 3.5D;
            paintelement9.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            numericdatapoint7.PE = paintelement9;
            numericdatapoint7.Value = 3.5D;
            paintelement10.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            numericdatapoint8.PE = paintelement10;
            numericdatapoint8.Value = 3.5D;
            numericseries2.Points.AddRange(new Infragistics.UltraChart.Resources.Appearance.NumericDataPoint[] {
            numericdatapoint5,
            numericdatapoint6,
            numericdatapoint7,
            numericdatapoint8});
            numericseries3.Key = "LineDataBottom";
            paintelement11.Fill = System.Drawing.Color.Red;
            paintelement11.Stroke = System.Drawing.Color.Transparent;
            numericseries3.PEs.AddRange(new Infragistics.UltraChart.Resources.Appearance.PaintElement[] {
            paintelement11});
            paintelement12.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            numericdatapoint9.PE = paintelement12;
            numericdatapoint9.Value = 2.5D;
            paintelement13.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            numericdatapoint10.PE = paintelement13;
            numericdatapoint10.Value = 2.5D;
            paintelement14.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            numericdatapoint11.PE = paintelement14;
            numericdatapoint11.Value = 2.5D;
            paintelement15.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            numericdatapoint12.PE = paintelement15;
            numericdatapoint12.Value = 2.5D;
            numericseries3.Points.AddRange(new Infragistics.UltraChart.Resources.Appearance.NumericDataPoint[] {
            numericdatapoint9,
            numericdatapoint10,
            numericdatapoint11,
            numericdatapoint12});
            // The four gradient paint elements are listed Cyan, Magenta, Yellow, Black, the same
            // order as the C, M, Y, K points added below. Keep both lists in the same order when
            // adding or moving an ink.
            numericseries4.Key = "ChartData";
            paintelement16.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.Gradient;
            paintelement16.Fill = System.Drawing.Color.Cyan;
            paintelement16.FillGradientStyle = Infragistics.UltraChart.Shared.Styles.GradientStyle.Horizontal;
            paintelement17.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.Gradient;
            paintelement17.Fill = System.Drawing.Color.Magenta;
            paintelement17.FillGradientStyle = Infragistics.UltraChart.Shared.Styles.GradientStyle.Horizontal;
            paintelement18.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.Gradient;
            paintelement18.Fill = System.Drawing.Color.Yellow;
            paintelement18.FillGradientStyle = Infragistics.UltraChart.Shared.Styles.GradientStyle.Horizontal;
            paintelement19.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.Gradient;
            paintelement19.Fill = System.Drawing.Color.Black;
            paintelement19.FillGradientStyle = Infragistics.UltraChart.Shared.Styles.GradientStyle.Horizontal;
            numericseries4.PEs.AddRange(new Infragistics.UltraChart.Resources.Appearance.PaintElement[] {
            paintelement16,
            paintelement17,
            paintelement18,
            paintelement19});
            // The bar points carry the labels C, M, Y and K with starting heights 2, 3, 1 and 4.
            numericdatapoint13.Label = "C";
            paintelement20.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            numericdatapoint13.PE = paintelement20;
            numericdatapoint13.Value = 2D;
            numericdatapoint14.Label = "M";
            paintelement21.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            numericdatapoint14.PE = paintelement21;
            numericdatapoint14.Value = 3D;
            numericdatapoint15.Label = "Y";
            paintelement22.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            numericdatapoint15.PE = paintelement22;
            numericdatapoint15.Value = 1D;
            numericdatapoint16.Label = "K";
            paintelement23.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            numericdatapoint16.PE = paintelement23;
            numericdatapoint16.Value = 4D;
            numericseries4.Points.AddRange(new Infragistics.UltraChart.Resources.Appearance.NumericDataPoint[] {
            numericdatapoint13,
            numericdatapoint14,
            numericdatapoint15,
            numericdatapoint16});
            // Series go in as three lines first, then the ChartData bars. Each one is told apart
            // by its Key string.
            this.m_chrtDotGain.CompositeChart.Series.AddRange(new Infragistics.UltraChart.Data.Series.ISeries[] {
            numericseries1,
            numericseries2,
            numericseries3,
            numericseries4});
            this.m_chrtDotGain.Effects.Effects.Add(gradientEffect1);
            this.m_chrtDotGain.EmptyChartText = "";
            this.m_chrtDotGain.Location = new System.Drawing.Point(16, 16);
            this.m_chrtDotGain.Name = "m_chrtDotGain";
            this.m_chrtDotGain.Size = new System.Drawing.Size(286, 208);
            this.m_chrtDotGain.TabIndex = 0;
            this.m_chrtDotGain.TitleTop.Font = new System.Drawing.Font("Arial", 12F);
            this.m_chrtDotGain.TitleTop.HorizontalAlign = System.Drawing.StringAlignment.Center;
            this.m_chrtDotGain.TitleTop.Text = "Dot Gain 40%";
            this.m_chrtDotGain.Tooltips.HighlightFillColor = System.Drawing.Color.DimGray;
            this.m_chrtDotGain.Tooltips.HighlightOutlineColor = System.Drawing.Color.DarkGray;
            // 
            // m_tabDetails
            // 
            this.m_tabDetails.AutoScroll = true;
            this.m_tabDetails.Controls.Add(this.m_lblPatches);
            this.m_tabDetails.Controls.Add(this.m_lvGrayBalance);
            this.m_tabDetails.Controls.Add(this.m_lvPatches);
            this.m_tabDetails.Controls.Add(this.m_lblGreyBalance);
            this.m_tabDetails.Controls.Add(this.m_lvColorConformity);
            this.m_tabDetails.Controls.Add(this.m_lblSpread);
            this.m_tabDetails.Controls.Add(this.m_lblColorConformity);
            this.m_tabDetails.Controls.Add(this.m_lvDotGainSpread);
            // The page starts at -10000, -10000, far outside the visible area, so it is not seen
            // at the position set here. The Report tab page uses the same coordinates.
            this.m_tabDetails.Location = new System.Drawing.Point(-10000, -10000);
            this.m_tabDetails.Name = "m_tabDetails";
            // The 1125 × 675 page is larger than its content, which reaches x 813 (463 + 350) and
            // y 452. AutoScroll therefore shows scroll bars only when the page is sized below
            // that.
            this.m_tabDetails.Size = new System.Drawing.Size(1125, 675);
            // 
            // m_lblPatches
            // 
            this.m_lblPatches.AutoSize = true;
            this.m_lblPatches.Location = new System.Drawing.Point(39, 36);
            this.m_lblPatches.Name = "m_lblPatches";
            // With AutoSize on, this size is recomputed from the text and font, so editing the
            // text resizes the label. The same applies to the other three captions.
            this.m_lblPatches.Size = new System.Drawing.Size(125, 13);
            this.m_lblPatches.TabIndex = 147;
            this.m_lblPatches.Text = "Patch measurement data";
            // 
            // m_lblColorConformity
            // 
            this.m_lblColorConformity.AutoSize = true;
            this.m_lblColorConformity.Location = new System.Drawing.Point(460, 36);
            this.m_lblColorConformity.Name = "m_lblColorConformity";
            this.m_lblColorConformity.Size = new System.Drawing.Size(83, 13);
            this.m_lblColorConformity.TabIndex = 148;
            this.m_lblColorConformity.Text = "Color Conformity";
            // 
            // m_lblSpread
            // 
            this.m_lblSpread.AutoSize = true;
            this.m_lblSpread.Location = new System.Drawing.Point(460, 203);
            this.m_lblSpread.Name = "m_lblSpread";
            this.m_lblSpread.Size = new System.Drawing.Size(131, 13);
            this.m_lblSpread.TabIndex = 150;
            // The doubled && shows as a single &, because a Label treats a single & as a mnemonic
            // marker by default.
            this.m_lblSpread.Text = "Dotgain && Midtone Spread";
            // 
            // m_lblGreyBalance
            // 
            this.m_lblGreyBalance.AutoSize = true;
            this.m_lblGreyBalance.Location = new System.Drawing.Point(460, 321);
            this.m_lblGreyBalance.Name = "m_lblGreyBalance";
            this.m_lblGreyBalance.Size = new System.Drawing.Size(71, 13);
            this.m_lblGreyBalance.TabIndex = 151;
            this.m_lblGreyBalance.Text = "Grey Balance";
            // 
            // m_lvPatches
            // 
            this.m_lvPatches.AutoArrange = false;
            // Eight columns: the ink name, then L, a, b, then C, M, Y, K. Their widths 46 + 7 × 50
            // = 396 fit inside the 400 px list with 4 px to spare.
            this.m_lvPatches.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colInk,
            this.colValLSolid,
            this.colValaSolid,
            this.colValbSolid,
            this.colC,
            this.colM,
            this.colY,
            this.colK});
            this.m_lvPatches.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // Nonclickable headers raise no column click, so clicking a header leaves the row
            // order as added.
            this.m_lvPatches.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            // HideSelection false keeps a selected row highlighted after the list loses focus.
            this.m_lvPatches.HideSelection = false;
            // With UseItemStyleForSubItems false, the item's fore color, back color and font apply
            // only to the first cell (the ink name), and every other cell keeps its own style. Set
            // to true, the whole row would take the ink color. listViewItem13 ("Paper") is not
            // switched, since it carries no colors of its own.
            listViewItem6.UseItemStyleForSubItems = false;
            listViewItem7.UseItemStyleForSubItems = false;
            listViewItem8.UseItemStyleForSubItems = false;
            listViewItem9.UseItemStyleForSubItems = false;
            listViewItem10.UseItemStyleForSubItems = false;
            listViewItem11.UseItemStyleForSubItems = false;
            listViewItem12.UseItemStyleForSubItems = false;
            listViewItem14.UseItemStyleForSubItems = false;
            listViewItem15.UseItemStyleForSubItems = false;
            listViewItem16.UseItemStyleForSubItems = false;
            listViewItem17.UseItemStyleForSubItems = false;
            listViewItem18.UseItemStyleForSubItems = false;
            listViewItem19.UseItemStyleForSubItems = false;
            listViewItem20.UseItemStyleForSubItems = false;
            listViewItem21.UseItemStyleForSubItems = false;
            listViewItem22.UseItemStyleForSubItems = false;
            listViewItem23.UseItemStyleForSubItems = false;
            listViewItem24.UseItemStyleForSubItems = false;
            listViewItem25.UseItemStyleForSubItems = false;
            listViewItem26.UseItemStyleForSubItems = false;
            // The 21 rows appear in exactly this order, from B down to 4C 220. No sorting is set
            // on the list, so inserting or moving a row shifts the index of every row after it.
            this.m_lvPatches.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem6,
            listViewItem7,
            listViewItem8,
            listViewItem9,
            listViewItem10,
            listViewItem11,
            listViewItem12,
            listViewItem13,
            listViewItem14,
            listViewItem15,
            listViewItem16,
            listViewItem17,
            listViewItem18,
            listViewItem19,
            listViewItem20,
            listViewItem21,
            listViewItem22,
            listViewItem23,
            listViewItem24,
            listViewItem25,
            listViewItem26});
            this.m_lvPatches.Location = new System.Drawing.Point(42, 54);
            this.m_lvPatches.Name = "m_lvPatches";
            this.m_lvPatches.ShowGroups = false;
            this.m_lvPatches.Size = new System.Drawing.Size(400, 398);
            this.m_lvPatches.TabIndex = 145;
            this.m_lvPatches.UseCompatibleStateImageBehavior = false;
            this.m_lvPatches.View = System.Windows.Forms.View.Details;
            // All four lists share listView_ColumnWidthChanging, so a change to that handler
            // affects each of them.
            this.m_lvPatches.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.listView_ColumnWidthChanging);
            // 
            // colInk
            // 
            this.colInk.Text = "";
            this.colInk.Width = 46;
            // 
            // colValLSolid
            // 
            this.colValLSolid.Text = "L";
            this.colValLSolid.Width = 50;
            // 
            // colValaSolid
            // 
            this.colValaSolid.Text = "a";
            this.colValaSolid.Width = 50;
            // 
            // colValbSolid
            // 
            this.colValbSolid.Text = "b";
            this.colValbSolid.Width = 50;
            // 
            // colC
            // 
            this.colC.Text = "C";
            this.colC.Width = 50;
            // 
            // colM
            // 
            this.colM.Text = "M";
            this.colM.Width = 50;
            // 
            // colY
            // 
            this.colY.Text = "Y";
            this.colY.Width = 50;
            // 
            // colK
            // 
            this.colK.Text = "K";
            this.colK.Width = 50;
            // 
            // m_lvColorConformity
            // 
            this.m_lvColorConformity.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colConformityInk,
            this.colConformityL,
            this.colConformitya,
            this.colConformityb,
            this.colConformityDE,
            this.colConformityDC,
            this.colConformityDH});
            // Seven columns: ink, L, a, b, ΔE, ΔC and ΔH. Their widths 46 + 6 × 50 = 346 fit
            // inside the 350 px list with 4 px to spare.
            this.m_lvColorConformity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lvColorConformity.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.m_lvColorConformity.HideSelection = false;
            listViewItem27.UseItemStyleForSubItems = false;
            listViewItem28.UseItemStyleForSubItems = false;
            listViewItem29.UseItemStyleForSubItems = false;
            listViewItem30.UseItemStyleForSubItems = false;
            listViewItem31.UseItemStyleForSubItems = false;
            listViewItem32.UseItemStyleForSubItems = false;
            listViewItem33.UseItemStyleForSubItems = false;
            this.m_lvColorConformity.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem27,
            listViewItem28,
            listViewItem29,
            listViewItem30,
            listViewItem31,
            listViewItem32,
            listViewItem33});
            this.m_lvColorConformity.Location = new System.Drawing.Point(463, 54);
            this.m_lvColorConformity.Name = "m_lvColorConformity";
            this.m_lvColorConformity.Size = new System.Drawing.Size(350, 147);
            this.m_lvColorConformity.TabIndex = 146;
            this.m_lvColorConformity.UseCompatibleStateImageBehavior = false;
            this.m_lvColorConformity.View = System.Windows.Forms.View.Details;
            this.m_lvColorConformity.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.listView_ColumnWidthChanging);
            // 
            // colConformityInk
            // 
            this.colConformityInk.Text = "";
            this.colConformityInk.Width = 46;
            // 
            // colConformityL
            // 
            this.colConformityL.Text = "L";
            this.colConformityL.Width = 50;
            // 
            // colConformitya
            // 
            this.colConformitya.Text = "a";
            this.colConformitya.Width = 50;
            // 
            // colConformityb
            // 
            this.colConformityb.Text = "b";
            this.colConformityb.Width = 50;
            // 
            // colConformityDE
            // 
            this.colConformityDE.Text = "ΔE";
            this.colConformityDE.Width = 50;
            // 
            // colConformityDC
            // 
            this.colConformityDC.Text = "ΔC";
            this.colConformityDC.Width = 50;
            // 
            // colConformityDH
            // 
            this.colConformityDH.Text = "ΔH";
            this.colConformityDH.Width = 50;
            // 
            // m_lvDotGainSpread
            // 
            this.m_lvDotGainSpread.AutoArrange = false;
            // Four columns of 46 + 96 + 73 + 72 = 287 px fit within the 291 px list, again leaving
            // 4 px.
            this.m_lvDotGainSpread.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colSpreadInk,
            this.colSpreadMidtone,
            this.colSpreadDotGain40,
            this.colSpreadDotGain70});
            this.m_lvDotGainSpread.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lvDotGainSpread.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.m_lvDotGainSpread.HideSelection = false;
            listViewItem34.UseItemStyleForSubItems = false;
            listViewItem35.UseItemStyleForSubItems = false;
            listViewItem36.UseItemStyleForSubItems = false;
            listViewItem37.UseItemStyleForSubItems = false;
            this.m_lvDotGainSpread.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem34,
            listViewItem35,
            listViewItem36,
            listViewItem37});
            // The spread list spans y 221 to 221 + 96 = 317, just above the grey balance label at
            // 321. The conformity list above it ends at 54 + 147 = 201, two pixels over the spread
            // label at 203.
            this.m_lvDotGainSpread.Location = new System.Drawing.Point(463, 221);
            this.m_lvDotGainSpread.Name = "m_lvDotGainSpread";
            this.m_lvDotGainSpread.ShowGroups = false;
            this.m_lvDotGainSpread.Size = new System.Drawing.Size(291, 96);
            this.m_lvDotGainSpread.TabIndex = 149;
            this.m_lvDotGainSpread.UseCompatibleStateImageBehavior = false;
            this.m_lvDotGainSpread.View = System.Windows.Forms.View.Details;
            this.m_lvDotGainSpread.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.listView_ColumnWidthChanging);
            // 
            // colSpreadInk
            // 
            this.colSpreadInk.Text = "";
            this.colSpreadInk.Width = 46;
            // 
            // colSpreadMidtone
            // 
            this.colSpreadMidtone.Text = "Midtone Spread";
            this.colSpreadMidtone.Width = 96;
            // 
            // colSpreadDotGain40
            // 
            this.colSpreadDotGain40.Text = "Dotgain 40%";
            this.colSpreadDotGain40.Width = 73;
            // 
            // colSpreadDotGain70
            // 
            this.colSpreadDotGain70.Text = "Dotgain 70%";
            this.colSpreadDotGain70.Width = 72;
            // 
            // m_lvGrayBalance
            // 
            this.m_lvGrayBalance.AutoArrange = false;
            // Five columns of 66 + 3 × 50 + 72 = 288 px fit within the 292 px list. The first
            // column is 20 px wider than the ink column of the other lists.
            this.m_lvGrayBalance.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colGrayPatch,
            this.colGrayL,
            this.colGraya,
            this.colGrayb,
            this.colGrayDE});
            this.m_lvGrayBalance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lvGrayBalance.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.m_lvGrayBalance.HideSelection = false;
            listViewItem2.UseItemStyleForSubItems = false;
            listViewItem3.UseItemStyleForSubItems = false;
            listViewItem4.UseItemStyleForSubItems = false;
            listViewItem5.UseItemStyleForSubItems = false;
            this.m_lvGrayBalance.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3,
            listViewItem4,
            listViewItem5});
            // The grey balance list spans y 339 to 339 + 113 = 452, ending on the same line as the
            // patch list (54 + 398 = 452). Changing either height breaks that alignment.
            this.m_lvGrayBalance.Location = new System.Drawing.Point(463, 339);
            this.m_lvGrayBalance.Name = "m_lvGrayBalance";
            this.m_lvGrayBalance.Size = new System.Drawing.Size(292, 113);
            this.m_lvGrayBalance.TabIndex = 152;
            this.m_lvGrayBalance.UseCompatibleStateImageBehavior = false;
            this.m_lvGrayBalance.View = System.Windows.Forms.View.Details;
            this.m_lvGrayBalance.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.listView_ColumnWidthChanging);
            // 
            // colGrayPatch
            // 
            this.colGrayPatch.Text = "";
            this.colGrayPatch.Width = 66;
            // 
            // colGrayL
            // 
            this.colGrayL.Text = "L";
            this.colGrayL.Width = 50;
            // 
            // colGraya
            // 
            this.colGraya.Text = "a";
            this.colGraya.Width = 50;
            // 
            // colGrayb
            // 
            this.colGrayb.Text = "b";
            this.colGrayb.Width = 50;
            // 
            // colGrayDE
            // 
            this.colGrayDE.Text = "";
            this.colGrayDE.Width = 72;
            // 
            // m_tabReport
            // 
            this.m_tabReport.Controls.Add(this.m_tlpScoring);
            this.m_tabReport.Location = new System.Drawing.Point(-10000, -10000);
            this.m_tabReport.Name = "m_tabReport";
            this.m_tabReport.Size = new System.Drawing.Size(1125, 675);
            // 
            // m_tlpScoring
            // 
            this.m_tlpScoring.BackColor = System.Drawing.Color.White;
            this.m_tlpScoring.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            // Three columns share the 674 px panel at 70/15/15 percent. The four 1 px border lines
            // leave 670 px, split 469/100/101. Each docked label keeps a 3 px margin on both
            // sides, which gives the label widths 463, 94 and 95 and the x positions 4, 474 and
            // 575 set below.
            this.m_tlpScoring.ColumnCount = 3;
            this.m_tlpScoring.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.m_tlpScoring.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.m_tlpScoring.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            // Each Add names its column and row, so the order of these calls does not decide
            // placement. Column 0 holds the category name, column 1 the maximum score and column 2
            // the score reached. Row 0 is the header; rows 1 to 5 are paper, spread, TVI 40, TVI
            // 70 and grey balance; row 6 is the overall total.
            this.m_tlpScoring.Controls.Add(this.m_lblOverallMaxScore, 1, 6);
            this.m_tlpScoring.Controls.Add(this.m_lblScoreOverallVal, 2, 6);
            this.m_tlpScoring.Controls.Add(this.m_lblOverall, 0, 6);
            this.m_tlpScoring.Controls.Add(this.m_lblScoreGreyBalanceVal, 2, 5);
            this.m_tlpScoring.Controls.Add(this.m_lblGreyBalanceMaxScore, 1, 5);
            this.m_tlpScoring.Controls.Add(this.m_lblGreyBalanceScore, 0, 5);
            this.m_tlpScoring.Controls.Add(this.m_lblScoreTVI70Val, 2, 4);
            this.m_tlpScoring.Controls.Add(this.m_lblTVI70MaxScore, 1, 4);
            this.m_tlpScoring.Controls.Add(this.m_lblTVI70Score, 0, 4);
            this.m_tlpScoring.Controls.Add(this.m_lblTVI40MaxScore, 1, 3);
            this.m_tlpScoring.Controls.Add(this.m_lblSpreadMaxScore, 1, 2);
            this.m_tlpScoring.Controls.Add(this.m_lblPaperMaxScore, 1, 1);
            this.m_tlpScoring.Controls.Add(this.m_lblScore, 2, 0);
            this.m_tlpScoring.Controls.Add(this.m_lblMaxScore, 1, 0);
            this.m_tlpScoring.Controls.Add(this.m_lblScoringCategory, 0, 0);
            this.m_tlpScoring.Controls.Add(this.m_lblScoreTVI40Val, 2, 3);
            this.m_tlpScoring.Controls.Add(this.m_lblScoreSpread, 2, 2);
            this.m_tlpScoring.Controls.Add(this.m_lblSpreadScore, 0, 2);
            this.m_tlpScoring.Controls.Add(this.m_lblTVI40Score, 0, 3);
            this.m_tlpScoring.Controls.Add(this.m_lblPaperScore, 0, 1);
            this.m_tlpScoring.Controls.Add(this.m_lblScorePaperVal, 2, 1);
            this.m_tlpScoring.Location = new System.Drawing.Point(57, 59);
            this.m_tlpScoring.Name = "m_tlpScoring";
            this.m_tlpScoring.RowCount = 7;
            // Seven rows each take 14.28571 percent, and 7 × 14.28571 = 99.99997, so they share
            // the height equally. Of the 443 px, eight border lines leave 435: six rows of 62 px
            // and one of 63. The labels therefore start at y 1, 64, 127, 190, 253, 316 and 379, in
            // steps of 62 + 1 border.
            this.m_tlpScoring.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.m_tlpScoring.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.m_tlpScoring.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.m_tlpScoring.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.m_tlpScoring.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.m_tlpScoring.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.m_tlpScoring.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.m_tlpScoring.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.m_tlpScoring.Size = new System.Drawing.Size(674, 443);
            this.m_tlpScoring.TabIndex = 1;
            // 
            // m_lblOverallMaxScore
            // 
            this.m_lblOverallMaxScore.AutoSize = true;
            this.m_lblOverallMaxScore.Dock = System.Windows.Forms.DockStyle.Fill;
            // The header row and the overall row use bold 9.75 pt. The category rows between them
            // use the regular style at the same size.
            this.m_lblOverallMaxScore.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblOverallMaxScore.Location = new System.Drawing.Point(474, 379);
            this.m_lblOverallMaxScore.Name = "m_lblOverallMaxScore";
            this.m_lblOverallMaxScore.Size = new System.Drawing.Size(94, 63);
            this.m_lblOverallMaxScore.TabIndex = 24;
            // The overall maximum is a fixed text, not a sum worked out here. It equals the
            // category maxima 30 (paper) + 10 (spread) + 10 (TVI 40) + 10 (TVI 70) + 30 (grey
            // balance) = 90, so changing any of those texts means changing this one by hand.
            this.m_lblOverallMaxScore.Text = "90";
            this.m_lblOverallMaxScore.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // m_lblScoreOverallVal
            // 
            this.m_lblScoreOverallVal.AutoSize = true;
            this.m_lblScoreOverallVal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_lblScoreOverallVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblScoreOverallVal.Location = new System.Drawing.Point(575, 379);
            this.m_lblScoreOverallVal.Name = "m_lblScoreOverallVal";
            this.m_lblScoreOverallVal.Size = new System.Drawing.Size(95, 63);
            this.m_lblScoreOverallVal.TabIndex = 23;
            // The score cells in column 2 start with the text "---". The maximum-score cells in
            // column 1 start with fixed numbers.
            this.m_lblScoreOverallVal.Text = "---";
            this.m_lblScoreOverallVal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // m_lblOverall
            // 
            this.m_lblOverall.AutoSize = true;
            this.m_lblOverall.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_lblOverall.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblOverall.Location = new System.Drawing.Point(4, 379);
            this.m_lblOverall.Name = "m_lblOverall";
            this.m_lblOverall.Size = new System.Drawing.Size(463, 63);
            this.m_lblOverall.TabIndex = 22;
            this.m_lblOverall.Text = "Gesamt";
            this.m_lblOverall.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_lblScoreGreyBalanceVal
            // 
            this.m_lblScoreGreyBalanceVal.AutoSize = true;
            this.m_lblScoreGreyBalanceVal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_lblScoreGreyBalanceVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblScoreGreyBalanceVal.Location = new System.Drawing.Point(575, 316);
            this.m_lblScoreGreyBalanceVal.Name = "m_lblScoreGreyBalanceVal";
            this.m_lblScoreGreyBalanceVal.Size = new System.Drawing.Size(95, 62);
            this.m_lblScoreGreyBalanceVal.TabIndex = 20;
            this.m_lblScoreGreyBalanceVal.Text = "---";
            this.m_lblScoreGreyBalanceVal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // m_lblGreyBalanceMaxScore
            // 
            this.m_lblGreyBalanceMaxScore.AutoSize = true;
            this.m_lblGreyBalanceMaxScore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_lblGreyBalanceMaxScore.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblGreyBalanceMaxScore.Location = new System.Drawing.Point(474, 316);
            this.m_lblGreyBalanceMaxScore.Name = "m_lblGreyBalanceMaxScore";
            this.m_lblGreyBalanceMaxScore.Size = new System.Drawing.Size(94, 62);
            this.m_lblGreyBalanceMaxScore.TabIndex = 18;
            this.m_lblGreyBalanceMaxScore.Text = "30";
            this.m_lblGreyBalanceMaxScore.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // m_lblGreyBalanceScore
            // 
            this.m_lblGreyBalanceScore.BackColor = System.Drawing.Color.White;
            this.m_lblGreyBalanceScore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_lblGreyBalanceScore.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblGreyBalanceScore.Location = new System.Drawing.Point(4, 316);
            this.m_lblGreyBalanceScore.Name = "m_lblGreyBalanceScore";
            this.m_lblGreyBalanceScore.Size = new System.Drawing.Size(463, 62);
            this.m_lblGreyBalanceScore.TabIndex = 16;
            this.m_lblGreyBalanceScore.Text = "Graubalance";
            this.m_lblGreyBalanceScore.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_lblScoreTVI70Val
            // 
            this.m_lblScoreTVI70Val.AutoSize = true;
            this.m_lblScoreTVI70Val.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_lblScoreTVI70Val.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblScoreTVI70Val.Location = new System.Drawing.Point(575, 253);
            this.m_lblScoreTVI70Val.Name = "m_lblScoreTVI70Val";
            this.m_lblScoreTVI70Val.Size = new System.Drawing.Size(95, 62);
            this.m_lblScoreTVI70Val.TabIndex = 15;
            this.m_lblScoreTVI70Val.Text = "---";
            this.m_lblScoreTVI70Val.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // m_lblTVI70MaxScore
            // 
            this.m_lblTVI70MaxScore.AutoSize = true;
            this.m_lblTVI70MaxScore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_lblTVI70MaxScore.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblTVI70MaxScore.Location = new System.Drawing.Point(474, 253);
            this.m_lblTVI70MaxScore.Name = "m_lblTVI70MaxScore";
            this.m_lblTVI70MaxScore.Size = new System.Drawing.Size(94, 62);
            this.m_lblTVI70MaxScore.TabIndex = 14;
            this.m_lblTVI70MaxScore.Text = "10";
            this.m_lblTVI70MaxScore.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // m_lblTVI70Score
            // 
            this.m_lblTVI70Score.BackColor = System.Drawing.Color.White;
            this.m_lblTVI70Score.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_lblTVI70Score.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblTVI70Score.Location = new System.Drawing.Point(4, 253);
            this.m_lblTVI70Score.Name = "m_lblTVI70Score";
            this.m_lblTVI70Score.Size = new System.Drawing.Size(463, 62);
            this.m_lblTVI70Score.TabIndex = 13;
            this.m_lblTVI70Score.Text = "Tonwertzunahme 70%";
            this.m_lblTVI70Score.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_lblTVI40MaxScore
            // 
            this.m_lblTVI40MaxScore.AutoSize = true;
            this.m_lblTVI40MaxScore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_lblTVI40MaxScore.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblTVI40MaxScore.Location = new System.Drawing.Point(474, 190);
            this.m_lblTVI40MaxScore.Name = "m_lblTVI40MaxScore";
            this.m_lblTVI40MaxScore.Size = new System.Drawing.Size(94, 62);
            this.m_lblTVI40MaxScore.TabIndex = 12;
            this.m_lblTVI40MaxScore.Text = "10";
            this.m_lblTVI40MaxScore.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // m_lblSpreadMaxScore
            // 
            this.m_lblSpreadMaxScore.AutoSize = true;
            this.m_lblSpreadMaxScore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_lblSpreadMaxScore.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblSpreadMaxScore.Location = new System.Drawing.Point(474, 127);
            this.m_lblSpreadMaxScore.Name = "m_lblSpreadMaxScore";
            this.m_lblSpreadMaxScore.Size = new System.Drawing.Size(94, 62);
            this.m_lblSpreadMaxScore.TabIndex = 11;
            this.m_lblSpreadMaxScore.Text = "10";
            this.m_lblSpreadMaxScore.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // m_lblPaperMaxScore
            // 
            this.m_lblPaperMaxScore.AutoSize = true;
            this.m_lblPaperMaxScore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_lblPaperMaxScore.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblPaperMaxScore.Location = new System.Drawing.Point(474, 64);
            this.m_lblPaperMaxScore.Name = "m_lblPaperMaxScore";
            this.m_lblPaperMaxScore.Size = new System.Drawing.Size(94, 62);
            this.m_lblPaperMaxScore.TabIndex = 10;
            this.m_lblPaperMaxScore.Text = "30";
            this.m_lblPaperMaxScore.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // m_lblScore
            // 
            this.m_lblScore.AutoSize = true;
            this.m_lblScore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_lblScore.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblScore.Location = new System.Drawing.Point(575, 1);
            this.m_lblScore.Name = "m_lblScore";
            this.m_lblScore.Size = new System.Drawing.Size(95, 62);
            this.m_lblScore.TabIndex = 9;
            this.m_lblScore.Text = "Punkte";
            this.m_lblScore.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // m_lblMaxScore
            // 
            this.m_lblMaxScore.AutoSize = true;
            this.m_lblMaxScore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_lblMaxScore.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblMaxScore.Location = new System.Drawing.Point(474, 1);
            this.m_lblMaxScore.Name = "m_lblMaxScore";
            this.m_lblMaxScore.Size = new System.Drawing.Size(94, 62);
            this.m_lblMaxScore.TabIndex = 8;
            this.m_lblMaxScore.Text = "max. Punkte";
            this.m_lblMaxScore.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // m_lblScoringCategory
            // 
            this.m_lblScoringCategory.BackColor = System.Drawing.Color.White;
            this.m_lblScoringCategory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_lblScoringCategory.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblScoringCategory.Location = new System.Drawing.Point(4, 1);
            this.m_lblScoringCategory.Name = "m_lblScoringCategory";
            this.m_lblScoringCategory.Size = new System.Drawing.Size(463, 62);
            this.m_lblScoringCategory.TabIndex = 7;
            this.m_lblScoringCategory.Text = "Werteart";
            this.m_lblScoringCategory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_lblScoreTVI40Val
            // 
            this.m_lblScoreTVI40Val.AutoSize = true;
            this.m_lblScoreTVI40Val.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_lblScoreTVI40Val.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblScoreTVI40Val.Location = new System.Drawing.Point(575, 190);
            this.m_lblScoreTVI40Val.Name = "m_lblScoreTVI40Val";
            this.m_lblScoreTVI40Val.Size = new System.Drawing.Size(95, 62);
            this.m_lblScoreTVI40Val.TabIndex = 6;
            this.m_lblScoreTVI40Val.Text = "---";
            this.m_lblScoreTVI40Val.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // m_lblScoreSpread
            // 
            this.m_lblScoreSpread.AutoSize = true;
            this.m_lblScoreSpread.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_lblScoreSpread.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        }

        #endregion
    }
}
