/*
 * Configures two Infragistics UltraChart controls held by NewsPrintCheckView, using only constant
 * values and no input. The color-conformity chart gets two numeric series: a flat four-point line
 * keyed "LineData", and a seven-point set keyed "ChartData" whose labels C, M, Y, K, R, G, B pair
 * in order with seven gradient fills. It then gets its effect, bounds, title and tooltip colors.
 * The grey-balance chart is put in composite mode, and its chart-level axes, border and four-color
 * custom skin are styled. Two chart areas covering the same rectangle and three layers come last,
 * and the layers reach their areas, axes and series only through key strings, so every key must
 * match exactly across these definitions.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using Infragistics.UltraChart;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.UltraChart.Data;
using Infragistics.UltraChart.Data.Series;
using Infragistics.UltraChart.Core.Layers;
using Infragistics.UltraChart.Resources;
using Zalterix.SpectroConnect.Interfaces;
using Zalterix.ColorLibrary;
using System.Drawing.Drawing2D;

namespace NewsPrintCheckPlugIn {
    public partial class NewsPrintCheckView : UserControl, IView, IPlugIn, IObserver, ITranslationUser
    {
        /// <summary>
        /// Takes no arguments and returns nothing. Both m_chrtColorConformity and m_chrtGreyBalance
        /// are dereferenced at once, so they must already be constructed before this runs, or the
        /// first access throws a NullReferenceException. The color-conformity chart is finished
        /// completely before the grey-balance chart is touched. Within the grey-balance block, the
        /// chart areas and their axis keys are defined before the layers that name them.
        /// </summary>
        private void InitializeConformityAndGreyBalanceCharts() {
			// 
            // m_chrtColorConformity
            //   
            this.m_chrtColorConformity.CompositeChart.Series.AddRange(
                new Infragistics.UltraChart.Data.Series.ISeries[] {
                    new Infragistics.UltraChart.Resources.Appearance.NumericSeries() {
                        // Layers in a composite chart choose series by this key through their
                        // SeriesList string. The same literal "LineData" is used by the lineLayer
                        // defined at the end of this method, so a rename here must also be made
                        // there.
                        Key = "LineData",
                        PEs = {
                            new PaintElement() {
                                // One paint element serves the whole line series: a DodgerBlue
                                // fill with a transparent stroke. This series has a single PEs
                                // entry for its four points, whereas ChartData below carries one
                                // entry per point.
                                Fill = Color.DodgerBlue,
                                Stroke = Color.Transparent
                            }
                        },
                        Points = {
                            new NumericDataPoint() {
                                // Four points labelled C, M, Y and K, all with value 5, so the
                                // series plots as a flat line at height 5. Each point's own
                                // PaintElement is of type None rather than a fill, which leaves
                                // the series-level PEs entry above as the only color given for
                                // this series.
                                Label = "C",
                                PE = new PaintElement() { ElementType = PaintElementType.None },
                                Value = 5
                            },
                            new NumericDataPoint() {
                                Label = "M",
                                PE = new PaintElement() { ElementType = PaintElementType.None },
                                Value = 5
                            },
                            new NumericDataPoint() {
                                Label = "Y",
                                PE = new PaintElement() { ElementType = PaintElementType.None },
                                Value = 5
                            },
                            new NumericDataPoint() {
                                Label = "K",
                                PE = new PaintElement() { ElementType = PaintElementType.None },
                                Value = 5
                            }
                        }
                    },
                    new Infragistics.UltraChart.Resources.Appearance.NumericSeries() {
                        Key = "ChartData",
                        PEs = {
                            new PaintElement() {
                                // Seven gradient paint elements, listed in the same order as the
                                // seven points below, so Cyan, Magenta, Yellow, Black, Red, Green
                                // and Blue line up with labels C, M, Y, K, R, G and B. Adding,
                                // removing or reordering a point without making the same change
                                // here breaks that one-to-one pairing. Every entry uses a
                                // ForwardDiagonal gradient.
                                ElementType = PaintElementType.Gradient,
                                Fill = Color.Cyan,
                                FillGradientStyle = GradientStyle.ForwardDiagonal
                            },
                            new PaintElement() {
                                ElementType = PaintElementType.Gradient,
                                Fill = Color.Magenta,
                                FillGradientStyle = GradientStyle.ForwardDiagonal
                            },
                            new PaintElement() {
                                ElementType = PaintElementType.Gradient,
                                Fill = Color.Yellow,
                                FillGradientStyle = GradientStyle.ForwardDiagonal
                            },
                            new PaintElement() {
                                ElementType = PaintElementType.Gradient,
                                Fill = Color.Black,
                                FillGradientStyle = GradientStyle.ForwardDiagonal
                            },
                            new PaintElement() {
                                ElementType = PaintElementType.Gradient,
                                Fill = Color.Red,
                                FillGradientStyle = GradientStyle.ForwardDiagonal
                            },
                            new PaintElement() {
                                ElementType = PaintElementType.Gradient,
                                Fill = Color.Green,
                                FillGradientStyle = GradientStyle.ForwardDiagonal
                            },
                            new PaintElement() {
                                ElementType = PaintElementType.Gradient,
                                Fill = Color.Blue,
                                FillGradientStyle = GradientStyle.ForwardDiagonal
                            }
                        },
                        Points = {
                            new NumericDataPoint() {
                                // Constant values for the seven points: 2, 3, 1 and 0.6 for C, M,
                                // Y and K, then 2.4, 4.6 and 1.9 for R, G and B. The largest is G
                                // at 4.6 and the smallest is K at 0.6. Like the line points, each
                                // has a PaintElement of type None.
                                Label = "C",
                                PE = new PaintElement() { ElementType = PaintElementType.None },
                                Value = 2
                            },
                            new NumericDataPoint() {
                                Label = "M",
                                PE = new PaintElement() { ElementType = PaintElementType.None },
                                Value = 3
                            },
                            new NumericDataPoint() {
                                Label = "Y",
                                PE = new PaintElement() { ElementType = PaintElementType.None },
                                Value = 1
                            },
                            new NumericDataPoint() {
                                Label = "K",
                                PE = new PaintElement() { ElementType = PaintElementType.None },
                                Value = 0.6
                            },
                            new NumericDataPoint() {
                                Label = "R",
                                PE = new PaintElement() { ElementType = PaintElementType.None },
                                Value = 2.4
                            },
                            new NumericDataPoint() {
                                Label = "G",
                                PE = new PaintElement() { ElementType = PaintElementType.None },
                                Value = 4.6
                            },
                            new NumericDataPoint() {
                                Label = "B",
                                PE = new PaintElement() { ElementType = PaintElementType.None },
                                Value = 1.9
                            }
                        }
                    } } );
            // Effects.Effects is a collection, so this appends a GradientEffect rather than
            // replacing any effect already present. Running this method again would add a second
            // one.
            this.m_chrtColorConformity.Effects.Effects.Add(new GradientEffect());
            // An empty EmptyChartText means no message text is shown when the chart has nothing to
            // plot.
            this.m_chrtColorConformity.EmptyChartText = "";
            // Location and Size are in pixels within the parent: the chart spans x from 18 to 592
            // (18 + 574) and y from 230 to 438 (230 + 208).
            this.m_chrtColorConformity.Location = new System.Drawing.Point(18, 230);
            // Name repeats the field name; Windows Forms uses Name when a control is looked up by
            // key, such as through the parent's Controls collection.
            this.m_chrtColorConformity.Name = "m_chrtColorConformity";
            this.m_chrtColorConformity.Size = new System.Drawing.Size(574, 208);
            // TabIndex 4 sets this chart's place in the keyboard focus order among its sibling
            // controls.
            this.m_chrtColorConformity.TabIndex = 4;
            // The top title is a fixed English string, centered, in 12-point Arial; nothing in
            // this method changes it later.
            this.m_chrtColorConformity.TitleTop.Font = new System.Drawing.Font("Arial", 12F);
            this.m_chrtColorConformity.TitleTop.HorizontalAlign = StringAlignment.Center;
            this.m_chrtColorConformity.TitleTop.Text = "Color Conformity";
            // Tooltip highlighting uses a DimGray fill with a DarkGray outline.
            this.m_chrtColorConformity.Tooltips.HighlightFillColor = Color.DimGray;
            this.m_chrtColorConformity.Tooltips.HighlightOutlineColor = Color.DarkGray;
			// 
            // m_chrtGreyBalance
            // 
            this.m_chrtGreyBalance.ChartType = ChartType.Composite;
            // ChartType was switched to Composite just before this, so what the chart plots is
            // driven by the ChartAreas and ChartLayers added at the end of this method. The
            // chart-level axis background and the axis PaintElement both use RGB (255, 248, 220).
            // That PaintElement is of type None while still carrying the same fill.
            this.m_chrtGreyBalance.Axis.BackColor = Color.FromArgb(255, 248, 220);
            this.m_chrtGreyBalance.Axis.PE = new PaintElement() {
                ElementType = PaintElementType.None,
                Fill = Color.FromArgb(255, 248, 220)
            };
            // Primary X axis: Extent 22 sets the space reserved for the axis. The axis itself is
            // visible and its item labels are hidden, while its series labels are shown
            // horizontally in 12-point Arial Narrow, DimGray.
            this.m_chrtGreyBalance.Axis.X.Extent = 22;
            this.m_chrtGreyBalance.Axis.X.Labels.Font = new Font("Arial", 12F);
            this.m_chrtGreyBalance.Axis.X.Labels.FontColor = Color.DimGray;
            this.m_chrtGreyBalance.Axis.X.Labels.HorizontalAlign = StringAlignment.Near;
            // <ITEM_LABEL> is the per-item label template. It only has an effect while
            // Labels.Visible is true, and that flag is set to false a few statements further on.
            this.m_chrtGreyBalance.Axis.X.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.m_chrtGreyBalance.Axis.X.Labels.Layout.Behavior = AxisLabelLayoutBehaviors.Auto;
            this.m_chrtGreyBalance.Axis.X.Labels.Orientation = TextOrientation.Horizontal;
            this.m_chrtGreyBalance.Axis.X.Labels.SeriesLabels.Font = new Font("Arial Narrow", 12F);
            this.m_chrtGreyBalance.Axis.X.Labels.SeriesLabels.FontColor = Color.DimGray;
            this.m_chrtGreyBalance.Axis.X.Labels.SeriesLabels.FormatString = "";
            this.m_chrtGreyBalance.Axis.X.Labels.SeriesLabels.HorizontalAlign = StringAlignment.Near;
            this.m_chrtGreyBalance.Axis.X.Labels.SeriesLabels.Layout.Behavior = AxisLabelLayoutBehaviors.Auto;
            this.m_chrtGreyBalance.Axis.X.Labels.SeriesLabels.Orientation = TextOrientation.Horizontal;
            this.m_chrtGreyBalance.Axis.X.Labels.SeriesLabels.VerticalAlign = StringAlignment.Center;
            this.m_chrtGreyBalance.Axis.X.Labels.SeriesLabels.Visible = true;
            this.m_chrtGreyBalance.Axis.X.Labels.VerticalAlign = StringAlignment.Near;
            // Item labels are turned off while SeriesLabels.Visible stays true; the two visibility
            // flags are independent, so each must be set on its own.
            this.m_chrtGreyBalance.Axis.X.Labels.Visible = false;
            // Every chart-level axis configured here (X, X2, Y, Y2, Z, Z2) draws with line
            // thickness 1.
            this.m_chrtGreyBalance.Axis.X.LineThickness = 1;
            // AlphaLevel 255 is fully opaque. Major grid lines on every axis in this method use
            // the same dotted Gainsboro style. On the chart-level axes their Visible flag is true,
            // and on the four chart-area axes it is false.
            this.m_chrtGreyBalance.Axis.X.MajorGridLines.AlphaLevel = ((byte)(255));
            this.m_chrtGreyBalance.Axis.X.MajorGridLines.Color = Color.Gainsboro;
            this.m_chrtGreyBalance.Axis.X.MajorGridLines.DrawStyle = LineDrawStyle.Dot;
            this.m_chrtGreyBalance.Axis.X.MajorGridLines.Visible = true;
            // Minor grid lines are given a LightGray dotted style but left hidden. The same
            // settings with Visible false repeat on every axis in this method, so turning them on
            // means changing each axis.
            this.m_chrtGreyBalance.Axis.X.MinorGridLines.AlphaLevel = ((byte)(255));
            this.m_chrtGreyBalance.Axis.X.MinorGridLines.Color = Color.LightGray;
            this.m_chrtGreyBalance.Axis.X.MinorGridLines.DrawStyle = LineDrawStyle.Dot;
            this.m_chrtGreyBalance.Axis.X.MinorGridLines.Visible = false;
            // Smart tickmark style lets the chart pick the tick spacing, unlike the primary Y axis
            // below, which uses a fixed data interval.
            this.m_chrtGreyBalance.Axis.X.TickmarkStyle = AxisTickStyle.Smart;
            this.m_chrtGreyBalance.Axis.X.Visible = true;
            // Secondary X axis: 7-point Verdana in gray, far alignment and Extent 11. Both its
            // item labels and the axis itself are set invisible at the end of this block.
            this.m_chrtGreyBalance.Axis.X2.Extent = 11;
            this.m_chrtGreyBalance.Axis.X2.Labels.Font = new Font("Verdana", 7F);
            this.m_chrtGreyBalance.Axis.X2.Labels.FontColor = Color.Gray;
            this.m_chrtGreyBalance.Axis.X2.Labels.HorizontalAlign = StringAlignment.Far;
            this.m_chrtGreyBalance.Axis.X2.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.m_chrtGreyBalance.Axis.X2.Labels.Layout.Behavior = AxisLabelLayoutBehaviors.Auto;
            this.m_chrtGreyBalance.Axis.X2.Labels.Orientation = TextOrientation.Horizontal;
            this.m_chrtGreyBalance.Axis.X2.Labels.SeriesLabels.Font = new Font("Verdana", 7F);
            this.m_chrtGreyBalance.Axis.X2.Labels.SeriesLabels.FontColor = Color.Gray;
            this.m_chrtGreyBalance.Axis.X2.Labels.SeriesLabels.FormatString = "";
            this.m_chrtGreyBalance.Axis.X2.Labels.SeriesLabels.HorizontalAlign = StringAlignment.Far;
            this.m_chrtGreyBalance.Axis.X2.Labels.SeriesLabels.Layout.Behavior = AxisLabelLayoutBehaviors.Auto;
            this.m_chrtGreyBalance.Axis.X2.Labels.SeriesLabels.Orientation = TextOrientation.Horizontal;
            this.m_chrtGreyBalance.Axis.X2.Labels.SeriesLabels.VerticalAlign = StringAlignment.Center;
            this.m_chrtGreyBalance.Axis.X2.Labels.SeriesLabels.Visible = true;
            this.m_chrtGreyBalance.Axis.X2.Labels.VerticalAlign = StringAlignment.Center;
            this.m_chrtGreyBalance.Axis.X2.Labels.Visible = false;
            this.m_chrtGreyBalance.Axis.X2.LineThickness = 1;
            this.m_chrtGreyBalance.Axis.X2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.m_chrtGreyBalance.Axis.X2.MajorGridLines.Color = Color.Gainsboro;
            this.m_chrtGreyBalance.Axis.X2.MajorGridLines.DrawStyle = LineDrawStyle.Dot;
            this.m_chrtGreyBalance.Axis.X2.MajorGridLines.Visible = true;
            this.m_chrtGreyBalance.Axis.X2.Margin.Near.Value = 0.37735849056603776D;
            this.m_chrtGreyBalance.Axis.X2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.m_chrtGreyBalance.Axis.X2.MinorGridLines.Color = Color.LightGray;
            this.m_chrtGreyBalance.Axis.X2.MinorGridLines.DrawStyle = LineDrawStyle.Dot;
            this.m_chrtGreyBalance.Axis.X2.MinorGridLines.Visible = false;
            this.m_chrtGreyBalance.Axis.X2.TickmarkStyle = AxisTickStyle.Smart;
            this.m_chrtGreyBalance.Axis.X2.Visible = false;
            // Primary Y axis: of the chart-level axes, it is the only one that is both visible and
            // showing its item labels, which are rotated 90 degrees. X is visible with its labels
            // off, and Z has its labels on but the axis hidden.
            this.m_chrtGreyBalance.Axis.Y.Extent = 13;
            this.m_chrtGreyBalance.Axis.Y.Labels.HorizontalAlign = StringAlignment.Far;
            // The part after the colon in <DATA_VALUE:...> is a .NET custom numeric format. 00.##
            // forces at least two integer digits and allows up to two decimals, so 5 reads 05,
            // 12.5 reads 12.5 and 40 reads 40.
            this.m_chrtGreyBalance.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.m_chrtGreyBalance.Axis.Y.Labels.Layout.Behavior = AxisLabelLayoutBehaviors.Auto;
            this.m_chrtGreyBalance.Axis.Y.Labels.Orientation = TextOrientation.Rotated90;
            this.m_chrtGreyBalance.Axis.Y.Labels.SeriesLabels.FormatString = "";
            this.m_chrtGreyBalance.Axis.Y.Labels.SeriesLabels.HorizontalAlign = StringAlignment.Far;
            this.m_chrtGreyBalance.Axis.Y.Labels.SeriesLabels.Layout.Behavior = AxisLabelLayoutBehaviors.Auto;
            this.m_chrtGreyBalance.Axis.Y.Labels.SeriesLabels.Orientation = TextOrientation.Rotated90;
            this.m_chrtGreyBalance.Axis.Y.Labels.SeriesLabels.VerticalAlign = StringAlignment.Center;
            this.m_chrtGreyBalance.Axis.Y.Labels.SeriesLabels.Visible = true;
            this.m_chrtGreyBalance.Axis.Y.Labels.VerticalAlign = StringAlignment.Center;
            this.m_chrtGreyBalance.Axis.Y.Labels.Visible = true;
            // A transparent line color hides the Y axis line itself, while its labels and its
            // visible major grid lines are still drawn.
            this.m_chrtGreyBalance.Axis.Y.LineColor = Color.Transparent;
            this.m_chrtGreyBalance.Axis.Y.LineThickness = 1;
            this.m_chrtGreyBalance.Axis.Y.MajorGridLines.AlphaLevel = ((byte)(255));
            this.m_chrtGreyBalance.Axis.Y.MajorGridLines.Color = Color.Gainsboro;
            this.m_chrtGreyBalance.Axis.Y.MajorGridLines.DrawStyle = LineDrawStyle.Dot;
            this.m_chrtGreyBalance.Axis.Y.MajorGridLines.Visible = true;
            this.m_chrtGreyBalance.Axis.Y.MinorGridLines.AlphaLevel = ((byte)(255));
            this.m_chrtGreyBalance.Axis.Y.MinorGridLines.Color = Color.LightGray;
            this.m_chrtGreyBalance.Axis.Y.MinorGridLines.DrawStyle = LineDrawStyle.Dot;
            this.m_chrtGreyBalance.Axis.Y.MinorGridLines.Visible = false;
            // RangeMax 40 with RangeType Custom fixes the top of the scale. RangeMin is not
            // assigned in this method, so the bottom comes from the axis default. If that bottom
            // is 0, ticks every 5 give nine labels: 00, 05, 10 through 40.
            this.m_chrtGreyBalance.Axis.Y.RangeMax = 40D;
            this.m_chrtGreyBalance.Axis.Y.RangeType = AxisRangeType.Custom;
            this.m_chrtGreyBalance.Axis.Y.TickmarkInterval = 5D;
            // DataInterval makes TickmarkInterval the fixed step between ticks, here 5 data units.
            // Y2 keeps the same interval of 5 but uses the Smart style instead.
            this.m_chrtGreyBalance.Axis.Y.TickmarkStyle = AxisTickStyle.DataInterval;
            this.m_chrtGreyBalance.Axis.Y.Visible = true;
            // Secondary Y axis: it copies the primary's RangeMax of 40, custom range, interval of
            // 5 and 00.## label format. Its labels and the axis itself are hidden, and its text is
            // 7-point Verdana in gray with near alignment.
            this.m_chrtGreyBalance.Axis.Y2.Extent = 22;
            this.m_chrtGreyBalance.Axis.Y2.Labels.Font = new Font("Verdana", 7F);
            this.m_chrtGreyBalance.Axis.Y2.Labels.FontColor = Color.Gray;
            this.m_chrtGreyBalance.Axis.Y2.Labels.HorizontalAlign = StringAlignment.Near;
            this.m_chrtGreyBalance.Axis.Y2.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.m_chrtGreyBalance.Axis.Y2.Labels.Layout.Behavior = AxisLabelLayoutBehaviors.Auto;
            this.m_chrtGreyBalance.Axis.Y2.Labels.Orientation = TextOrientation.Rotated90;
            this.m_chrtGreyBalance.Axis.Y2.Labels.SeriesLabels.Font = new Font("Verdana", 7F);
            this.m_chrtGreyBalance.Axis.Y2.Labels.SeriesLabels.FontColor = Color.Gray;
            this.m_chrtGreyBalance.Axis.Y2.Labels.SeriesLabels.FormatString = "";
            this.m_chrtGreyBalance.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = StringAlignment.Near;
            this.m_chrtGreyBalance.Axis.Y2.Labels.SeriesLabels.Layout.Behavior = AxisLabelLayoutBehaviors.Auto;
            this.m_chrtGreyBalance.Axis.Y2.Labels.SeriesLabels.Orientation = TextOrientation.Rotated90;
            this.m_chrtGreyBalance.Axis.Y2.Labels.SeriesLabels.VerticalAlign = StringAlignment.Center;
            this.m_chrtGreyBalance.Axis.Y2.Labels.SeriesLabels.Visible = true;
            this.m_chrtGreyBalance.Axis.Y2.Labels.VerticalAlign = StringAlignment.Center;
            this.m_chrtGreyBalance.Axis.Y2.Labels.Visible = false;
            // As on the primary Y axis, the axis line color is transparent.
            this.m_chrtGreyBalance.Axis.Y2.LineColor = Color.Transparent;
            this.m_chrtGreyBalance.Axis.Y2.LineThickness = 1;
            this.m_chrtGreyBalance.Axis.Y2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.m_chrtGreyBalance.Axis.Y2.MajorGridLines.Color = Color.Gainsboro;
            this.m_chrtGreyBalance.Axis.Y2.MajorGridLines.DrawStyle = LineDrawStyle.Dot;
            this.m_chrtGreyBalance.Axis.Y2.MajorGridLines.Visible = true;
            this.m_chrtGreyBalance.Axis.Y2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.m_chrtGreyBalance.Axis.Y2.MinorGridLines.Color = Color.LightGray;
            this.m_chrtGreyBalance.Axis.Y2.MinorGridLines.DrawStyle = LineDrawStyle.Dot;
            this.m_chrtGreyBalance.Axis.Y2.MinorGridLines.Visible = false;
            this.m_chrtGreyBalance.Axis.Y2.RangeMax = 40D;
            this.m_chrtGreyBalance.Axis.Y2.RangeType = AxisRangeType.Custom;
            this.m_chrtGreyBalance.Axis.Y2.TickmarkInterval = 5D;
            this.m_chrtGreyBalance.Axis.Y2.TickmarkStyle = AxisTickStyle.Smart;
            this.m_chrtGreyBalance.Axis.Y2.Visible = false;
            // Z axis: 7-point Verdana in DimGray with rotated labels. Its item labels stay on but
            // the axis is hidden, and its ItemFormatString is empty.
            this.m_chrtGreyBalance.Axis.Z.Labels.Font = new Font("Verdana", 7F);
            this.m_chrtGreyBalance.Axis.Z.Labels.FontColor = Color.DimGray;
            this.m_chrtGreyBalance.Axis.Z.Labels.HorizontalAlign = StringAlignment.Near;
            this.m_chrtGreyBalance.Axis.Z.Labels.ItemFormatString = "";
            this.m_chrtGreyBalance.Axis.Z.Labels.Layout.Behavior = AxisLabelLayoutBehaviors.Auto;
            this.m_chrtGreyBalance.Axis.Z.Labels.Orientation = TextOrientation.Rotated90;
            this.m_chrtGreyBalance.Axis.Z.Labels.SeriesLabels.Font = new Font("Verdana", 7F);
            this.m_chrtGreyBalance.Axis.Z.Labels.SeriesLabels.FontColor = Color.DimGray;
            this.m_chrtGreyBalance.Axis.Z.Labels.SeriesLabels.HorizontalAlign = StringAlignment.Near;
            this.m_chrtGreyBalance.Axis.Z.Labels.SeriesLabels.Layout.Behavior = AxisLabelLayoutBehaviors.Auto;
            this.m_chrtGreyBalance.Axis.Z.Labels.SeriesLabels.Orientation = TextOrientation.Rotated90;
            this.m_chrtGreyBalance.Axis.Z.Labels.SeriesLabels.VerticalAlign = StringAlignment.Center;
            this.m_chrtGreyBalance.Axis.Z.Labels.SeriesLabels.Visible = true;
            this.m_chrtGreyBalance.Axis.Z.Labels.VerticalAlign = StringAlignment.Center;
            this.m_chrtGreyBalance.Axis.Z.Labels.Visible = true;
            this.m_chrtGreyBalance.Axis.Z.LineThickness = 1;
            this.m_chrtGreyBalance.Axis.Z.MajorGridLines.AlphaLevel = ((byte)(255));
            this.m_chrtGreyBalance.Axis.Z.MajorGridLines.Color = Color.Gainsboro;
            this.m_chrtGreyBalance.Axis.Z.MajorGridLines.DrawStyle = LineDrawStyle.Dot;
            this.m_chrtGreyBalance.Axis.Z.MajorGridLines.Visible = true;
            this.m_chrtGreyBalance.Axis.Z.MinorGridLines.AlphaLevel = ((byte)(255));
            this.m_chrtGreyBalance.Axis.Z.MinorGridLines.Color = Color.LightGray;
            this.m_chrtGreyBalance.Axis.Z.MinorGridLines.DrawStyle = LineDrawStyle.Dot;
            this.m_chrtGreyBalance.Axis.Z.MinorGridLines.Visible = false;
            this.m_chrtGreyBalance.Axis.Z.TickmarkStyle = AxisTickStyle.Smart;
            // The axis Visible flag is set separately from Labels.Visible, so Z stays hidden even
            // though its labels flag is true.
            this.m_chrtGreyBalance.Axis.Z.Visible = false;
            // Z2 repeats Z's layout in gray instead of DimGray, with both its labels and the axis
            // hidden.
            this.m_chrtGreyBalance.Axis.Z2.Labels.Font = new Font("Verdana", 7F);
            this.m_chrtGreyBalance.Axis.Z2.Labels.FontColor = Color.Gray;
            this.m_chrtGreyBalance.Axis.Z2.Labels.HorizontalAlign = StringAlignment.Near;
            this.m_chrtGreyBalance.Axis.Z2.Labels.ItemFormatString = "";
            this.m_chrtGreyBalance.Axis.Z2.Labels.Layout.Behavior = AxisLabelLayoutBehaviors.Auto;
            this.m_chrtGreyBalance.Axis.Z2.Labels.Orientation = TextOrientation.Rotated90;
            this.m_chrtGreyBalance.Axis.Z2.Labels.SeriesLabels.Font = new Font("Verdana", 7F);
            this.m_chrtGreyBalance.Axis.Z2.Labels.SeriesLabels.FontColor = Color.Gray;
            this.m_chrtGreyBalance.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = StringAlignment.Near;
            this.m_chrtGreyBalance.Axis.Z2.Labels.SeriesLabels.Layout.Behavior = AxisLabelLayoutBehaviors.Auto;
            this.m_chrtGreyBalance.Axis.Z2.Labels.SeriesLabels.Orientation = TextOrientation.Rotated90;
            this.m_chrtGreyBalance.Axis.Z2.Labels.SeriesLabels.VerticalAlign = StringAlignment.Center;
            this.m_chrtGreyBalance.Axis.Z2.Labels.SeriesLabels.Visible = true;
            this.m_chrtGreyBalance.Axis.Z2.Labels.VerticalAlign = StringAlignment.Center;
            this.m_chrtGreyBalance.Axis.Z2.Labels.Visible = false;
            this.m_chrtGreyBalance.Axis.Z2.LineThickness = 1;
            this.m_chrtGreyBalance.Axis.Z2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.m_chrtGreyBalance.Axis.Z2.MajorGridLines.Color = Color.Gainsboro;
            this.m_chrtGreyBalance.Axis.Z2.MajorGridLines.DrawStyle = LineDrawStyle.Dot;
            this.m_chrtGreyBalance.Axis.Z2.MajorGridLines.Visible = true;
            this.m_chrtGreyBalance.Axis.Z2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.m_chrtGreyBalance.Axis.Z2.MinorGridLines.Color = Color.LightGray;
            this.m_chrtGreyBalance.Axis.Z2.MinorGridLines.DrawStyle = LineDrawStyle.Dot;
            this.m_chrtGreyBalance.Axis.Z2.MinorGridLines.Visible = false;
            this.m_chrtGreyBalance.Axis.Z2.TickmarkStyle = AxisTickStyle.Smart;
            this.m_chrtGreyBalance.Axis.Z2.Visible = false;
            // ImageLayout.Center would place a background image at its own size in the middle of
            // the control; no image is assigned in this method.
            this.m_chrtGreyBalance.BackgroundImageLayout = ImageLayout.Center;
            // Border: DimGray, thickness 2, corners rounded with radius 10.
            this.m_chrtGreyBalance.Border.Color = Color.DimGray;
            this.m_chrtGreyBalance.Border.CornerRadius = 10;
            this.m_chrtGreyBalance.Border.Thickness = 2;
            // AlphaLevel 150 out of 255 makes the color model's colors about 59% opaque (150 / 255
            // ≈ 0.59).
            this.m_chrtGreyBalance.ColorModel.AlphaLevel = ((byte)(150));
            this.m_chrtGreyBalance.ColorModel.ColorBegin = Color.Pink;
            this.m_chrtGreyBalance.ColorModel.ColorEnd = Color.DarkRed;
            // With ModelStyle set to CustomSkin, the chart takes its colors from the Skin.PEs list
            // filled next. ColorBegin Pink, ColorEnd DarkRed and Scaling Maximum are still stored
            // on the color model.
            this.m_chrtGreyBalance.ColorModel.ModelStyle = ColorModels.CustomSkin;
            this.m_chrtGreyBalance.ColorModel.Scaling = ColorScaling.Maximum;
            // Four skin entries, all ForwardDiagonal gradients, in the order Cyan, Magenta,
            // Yellow, Black. They match the first four ChartData fills of the color-conformity
            // chart. The skin has no Red, Green or Blue entry, so it is shorter than that
            // seven-point set.
            this.m_chrtGreyBalance.ColorModel.Skin.PEs.AddRange(
                new PaintElement[] {
                    new PaintElement() {
                        ElementType = PaintElementType.Gradient,
                        Fill = Color.Cyan,
                        FillGradientStyle = GradientStyle.ForwardDiagonal
                    },
                    new PaintElement() {
                        ElementType = PaintElementType.Gradient,
                        Fill = Color.Magenta,
                        FillGradientStyle = GradientStyle.ForwardDiagonal
                    },
                    new PaintElement() {
                        ElementType = PaintElementType.Gradient,
                        Fill = Color.Yellow,
                        FillGradientStyle = GradientStyle.ForwardDiagonal
                    },
                    new PaintElement() {
                        ElementType = PaintElementType.Gradient,
                        Fill = Color.Black,
                        FillGradientStyle = GradientStyle.ForwardDiagonal
                    }
                });
            // First area, keyed "chartArea", holds the column layer. Its X axis is a string axis
            // labelled with <ITEM_LABEL> in 12-point Arial Narrow, rotated 90 degrees. Its Y axis
            // is numeric with a custom RangeMax of 6 and labels formatted <DATA_VALUE:0.##>, so
            // 0.5 reads 0.5 and 6 reads 6. The chart-level Y axis uses 00.## instead, where 0.5
            // would read 00.5. Grid lines on both axes are defined but hidden.
            this.m_chrtGreyBalance.CompositeChart.ChartAreas.Add(
                    new Infragistics.UltraChart.Resources.Appearance.ChartArea {
                        Axes = {
                            new Infragistics.UltraChart.Resources.Appearance.AxisItem() {
                                // The axis keys "chartXAxis" and "chartYAxis" are the strings the
                                // chartLayer uses for AxisXKey and AxisYKey, and "chartArea" is
                                // its ChartAreaKey. Both sides must stay identical character for
                                // character.
                                DataType = AxisDataType.String,
                               Extent= 15,
                               Key = "chartXAxis",
                               Labels= {
                                    Font= new Font("Arial Narrow", 12f),
                                    FontColor= Color.Empty,
                                    HorizontalAlign = StringAlignment.Near,
                                    ItemFormatString= "<ITEM_LABEL>",
                                    Orientation = TextOrientation.Rotated90,
                                    SeriesLabels = 
                                    {
                                        FontColor= Color.Empty,
                                        HorizontalAlign = StringAlignment.Center,
                                        Orientation = TextOrientation.Rotated90,
                                        VerticalAlign= StringAlignment.Center,
                                        Visible= true,
                                    },
                                    VerticalAlign= StringAlignment.Center,
                                    Visible= true,
                                },
                               MajorGridLines = {
                                AlphaLevel = ((byte)(255)),
                                Color= Color.Gainsboro,
                                DrawStyle = LineDrawStyle.Dot ,
                                Visible= false,
                                },
                               MinorGridLines = {
                                AlphaLevel = ((byte)(255)),
                                Color= Color.LightGray,
                                DrawStyle = LineDrawStyle.Dot ,
                                Visible= false,
                                },
                               OrientationType = AxisNumber.X_Axis ,
                               SetLabelAxisType = SetLabelAxisType.ContinuousData
                            },
                            new Infragistics.UltraChart.Resources.Appearance.AxisItem() {
                                DataType = AxisDataType.Numeric ,
                               Extent= 15,
                               Key = "chartYAxis",
                               Labels= {
                                    FontColor= Color.Empty,
                                    HorizontalAlign = StringAlignment.Far,
                                    ItemFormatString= "<DATA_VALUE:0.##>",
                                    Orientation = TextOrientation.Rotated90,
                                    SeriesLabels = 
                                    {
                                        FontColor= Color.Empty,
                                        HorizontalAlign = StringAlignment.Center,
                                        Orientation = TextOrientation.Rotated90,
                                        VerticalAlign= StringAlignment.Center,
                                        Visible= true,
                                    },
                                    VerticalAlign= StringAlignment.Center,
                                    Visible= true,
                                },
                               MajorGridLines = {
                                AlphaLevel = ((byte)(255)),
                                Color= Color.Gainsboro,
                                DrawStyle = LineDrawStyle.Dot ,
                                Visible= false,
                                },
                               MinorGridLines = {
                                AlphaLevel = ((byte)(255)),
                                Color= Color.LightGray,
                                DrawStyle = LineDrawStyle.Dot ,
                                Visible= false,
                                },
                               OrientationType = AxisNumber.Y_Axis ,
                               RangeMax = 6,
                               RangeType = AxisRangeType.Custom ,
                               SetLabelAxisType = SetLabelAxisType.ContinuousData,
                               TickmarkPercentage = 25,
                            },
                        },
                        Border = {
                            Color= Color.Transparent,
                        },
                        Bounds= new Rectangle(0, 10, 100, 90),
                        BoundsMeasureType = MeasureType.Percentage,
                        GridPE = new PaintElement() { ElementType = PaintElementType.None },
                        Key = "chartArea",
                        PE = new PaintElement() { Stroke = Color.Transparent },
                    });
            // Second area, keyed "lineArea", uses the same percentage bounds (0, 10, 100, 90) as
            // chartArea: full width, starting 10% down and 90% tall, so it ends at the bottom edge
            // (10 + 90 = 100). The two areas therefore cover one rectangle. Both numeric Y axes
            // have RangeMax 6, so a value sits at the same height in either area as long as the
            // axis minimums also agree. This area's PaintElement is left at its defaults, while
            // chartArea's has a transparent stroke.
            this.m_chrtGreyBalance.CompositeChart.ChartAreas.Add(
                    new Infragistics.UltraChart.Resources.Appearance.ChartArea {
                        Axes = {
                            new Infragistics.UltraChart.Resources.Appearance.AxisItem() {
                                // lineXAxis is a string axis grouped by series, with RangeMax 5.
                                // lineYAxis is numeric, with a transparent axis line and the same
                                // custom RangeMax of 6. Both have an empty ItemFormatString, so
                                // neither supplies the label template that chartXAxis and
                                // chartYAxis do.
                                DataType = AxisDataType.String,
                               Extent= 15,
                               Key = "lineXAxis",
                               Labels= {
                                    FontColor= Color.Empty,
                                    HorizontalAlign = StringAlignment.Near,
                                    ItemFormatString= "",
                                    Orientation = TextOrientation.Rotated90,
                                    SeriesLabels = 
                                    {
                                        FontColor= Color.Empty,
                                        HorizontalAlign = StringAlignment.Center,
                                        Orientation = TextOrientation.Rotated90,
                                        VerticalAlign= StringAlignment.Center,
                                        Visible= true,
                                    },
                                    VerticalAlign= StringAlignment.Center,
                                    Visible= true,
                                },
                               MajorGridLines = {
                                AlphaLevel = ((byte)(255)),
                                Color= Color.Gainsboro,
                                DrawStyle = LineDrawStyle.Dot ,
                                Visible= false,
                                },
                               MinorGridLines = {
                                AlphaLevel = ((byte)(255)),
                                Color= Color.LightGray,
                                DrawStyle = LineDrawStyle.Dot ,
                                Visible= false,
                                },
                               OrientationType = AxisNumber.X_Axis ,
                               RangeMax = 5,
                               SetLabelAxisType = SetLabelAxisType.GroupBySeries
                            },
                            new Infragistics.UltraChart.Resources.Appearance.AxisItem() {
                                DataType = AxisDataType.Numeric ,
                               Extent= 15,
                               Key = "lineYAxis",
                               Labels= {
                                    FontColor= Color.Empty,
                                    HorizontalAlign = StringAlignment.Near,
                                    ItemFormatString= "",
                                    Orientation = TextOrientation.Rotated90,
                                    SeriesLabels = 
                                    {
                                        FontColor= Color.Empty,
                                        HorizontalAlign = StringAlignment.Center,
                                        Orientation = TextOrientation.Rotated90,
                                        VerticalAlign= StringAlignment.Center,
                                        Visible= true,
                                    },
                                    VerticalAlign= StringAlignment.Center,
                                    Visible= true,
                                },
                               LineColor = Color.Transparent,
                               MajorGridLines = {
                                AlphaLevel = ((byte)(255)),
                                Color= Color.Gainsboro,
                                DrawStyle = LineDrawStyle.Dot ,
                                Visible= false,
                                },
                               MinorGridLines = {
                                AlphaLevel = ((byte)(255)),
                                Color= Color.LightGray,
                                DrawStyle = LineDrawStyle.Dot ,
                                Visible= false,
                                },
                               OrientationType = AxisNumber.Y_Axis ,
                               RangeMax = 6,
                               RangeType = AxisRangeType.Custom ,
                               SetLabelAxisType = SetLabelAxisType.ContinuousData
                            },
                        },
                        Border = {
                            Color= Color.Transparent,
                        },
                        Bounds= new Rectangle(0, 10, 100, 90),
                        BoundsMeasureType = MeasureType.Percentage,
                        GridPE = new PaintElement() { ElementType = PaintElementType.None },
                        Key = "lineArea",
                        PE = new PaintElement()
                    });
            // Three layers, each tying one chart type to an area, its axes and a series list by
            // key. chartLayer draws the series keyed ChartData as columns on chartArea, with
            // SeriesSpacing 0 so no gap is left between series. lineLayer and lineLayerTop draw
            // line charts on lineArea.
            this.m_chrtGreyBalance.CompositeChart.ChartLayers.AddRange(
                new Infragistics.UltraChart.Resources.Appearance.ChartLayerAppearance[] {
                    new Infragistics.UltraChart.Resources.Appearance.ChartLayerAppearance {
                        // lineLayer names lineYAxis as both its Y and Y2 axis, whereas
                        // lineLayerTop sets only AxisYKey. Otherwise the two line layers share
                        // their area, axes and flat start and end caps with MidPointAnchors off,
                        // and differ in drawing LineData versus LineDataTop. Any key named in
                        // these layers must equal the Key of the axis, area or series it refers
                        // to, since the link is made by string.
                        AxisXKey = "lineXAxis",
                       AxisY2Key = "lineYAxis",
                       AxisYKey = "lineYAxis",
                       ChartAreaKey = "lineArea",
                       ChartType = ChartType.LineChart ,
                       ChartTypeAppearance = new Infragistics.UltraChart.Resources.Appearance.LineChartAppearance() {
                        EndStyle = LineCapStyle.Flat ,
                        MidPointAnchors = false,
                        StartStyle = LineCapStyle.Flat ,
                        },
                       Key = "lineLayer",
                       SeriesList = "LineData",
                    },
                    new Infragistics.UltraChart.Resources.Appearance.ChartLayerAppearance {
                        AxisXKey = "chartXAxis",
                       AxisYKey = "chartYAxis",
                       ChartAreaKey = "chartArea",
                       ChartType = ChartType.ColumnChart ,
                       ChartTypeAppearance = new Infragistics.UltraChart.Resources.Appearance.ColumnChartAppearance() {
                        SeriesSpacing = 0,
                        },
                       Key = "chartLayer",
                       SeriesList = "ChartData",
                    },
                    new Infragistics.UltraChart.Resources.Appearance.ChartLayerAppearance {
                        AxisXKey = "lineXAxis",
                       AxisYKey = "lineYAxis",
                       ChartAreaKey = "lineArea",
                       ChartType = ChartType.LineChart ,
                       ChartTypeAppearance = new Infragistics.UltraChart.Resources.Appearance.LineChartAppearance() {
                        EndStyle = LineCapStyle.Flat ,
                        MidPointAnchors = false,
                        StartStyle = LineCapStyle.Flat ,
                        },
                       Key = "lineLayerTop",
                       SeriesList = "LineDataTop",
                    } } );
        }
    }
}
