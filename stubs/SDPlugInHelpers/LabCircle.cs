// Replacement of the maker's Lab plane control (SDPlugInHelpers.LabCircle): draws the a*/b* plane
// within a_Min..a_Max and b_Min..b_Max with the target hexagon and the measured hexagon; PaintAll draws
// the same onto any Graphics (the print report).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Zalterix.ColorLibrary;

namespace SDPlugInHelpers
{
    public class LabCircle : Control
    {
        private List<Lab> m_hexagonTargetValues;
        private List<Lab> m_hexagonValues;

        public LabCircle()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
        }

        public float a_Max { get; set; } = 100F;
        public float a_Min { get; set; } = -100F;
        public float b_Max { get; set; } = 100F;
        public float b_Min { get; set; } = -100F;
        public string AdditionalText { get; set; }
        public string HexagonTargetText { get; set; }
        public string HexagonText { get; set; }
        public List<Lab> TargetValues { get; set; }
        public List<Lab> Values { get; set; }
        public Font AxisFont { get; set; } = new Font("Microsoft Sans Serif", 8F);
        public Size GridMargins { get; set; } = new Size(20, 20);
        public Image Image { get; set; }
        public PointF PaintOffset { get; set; }
        public bool ShowAxisMaxValues { get; set; }

        public List<Lab> HexagonTargetValues
        {
            get { return m_hexagonTargetValues; }
            set { m_hexagonTargetValues = value; Invalidate(); }
        }

        /// <summary>Measured corners; a null entry is a corner not measured yet.</summary>
        public List<Lab> HexagonValues
        {
            get { return m_hexagonValues; }
            set { m_hexagonValues = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            PaintAll(e.Graphics, false);
        }

        /// <summary>The point of an a/b pair inside the plot rectangle.</summary>
        public PointF ToPoint(RectangleF plot, double a, double b)
        {
            float aRange = a_Max - a_Min, bRange = b_Max - b_Min;
            if (aRange <= 0) aRange = 1;
            if (bRange <= 0) bRange = 1;
            return new PointF(plot.Left + (float)((a - a_Min) / aRange) * plot.Width, plot.Bottom - (float)((b - b_Min) / bRange) * plot.Height);
        }

        /// <summary>Draws image, axes, target and measured hexagons at the Graphics' origin in the control's size.</summary>
        public void PaintAll(Graphics g, bool print)
        {
            SmoothingMode old = g.SmoothingMode;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            RectangleF all = new RectangleF(PaintOffset.X, PaintOffset.Y, Width, Height);
            Image background = print ? Image : (Image ?? BackgroundImage);
            if (background != null && print) g.DrawImage(background, all);
            float side = Math.Min(Width - 2 * GridMargins.Width, Height - 2 * GridMargins.Height);
            RectangleF plot = new RectangleF(all.X + (Width - side) / 2, all.Y + (Height - side) / 2, side, side);

            g.DrawEllipse(Pens.Silver, plot);
            PointF left = ToPoint(plot, a_Min, 0), right = ToPoint(plot, a_Max, 0), bottom = ToPoint(plot, 0, b_Min), top = ToPoint(plot, 0, b_Max);
            g.DrawLine(Pens.Gray, left, right);
            g.DrawLine(Pens.Gray, bottom, top);
            using (Brush text = new SolidBrush(Color.DimGray))
            {
                g.DrawString("+a", AxisFont, text, right.X - 16, right.Y + 2);
                g.DrawString("+b", AxisFont, text, top.X + 2, top.Y);
                if (ShowAxisMaxValues)
                {
                    g.DrawString(a_Max.ToString("0"), AxisFont, text, right.X - 16, right.Y - AxisFont.Height - 2);
                    g.DrawString(a_Min.ToString("0"), AxisFont, text, left.X, left.Y - AxisFont.Height - 2);
                    g.DrawString(b_Max.ToString("0"), AxisFont, text, top.X - 24, top.Y);
                    g.DrawString(b_Min.ToString("0"), AxisFont, text, bottom.X - 24, bottom.Y - AxisFont.Height);
                }
            }

            DrawHexagon(g, plot, m_hexagonTargetValues, Pens.DimGray, HexagonTargetText);
            using (Pen measured = new Pen(Color.Red, 2)) DrawHexagon(g, plot, m_hexagonValues, measured, HexagonText);
            if (!string.IsNullOrEmpty(AdditionalText)) g.DrawString(AdditionalText, AxisFont, Brushes.Black, all.X + 2, all.Y + 2);
            g.SmoothingMode = old;
        }

        /// <summary>Joins neighbouring corners that are both known (closed when all are), with a dot at each corner.</summary>
        private void DrawHexagon(Graphics g, RectangleF plot, List<Lab> corners, Pen pen, string text)
        {
            if (corners == null || corners.Count == 0) return;
            int n = corners.Count;
            for (int i = 0; i < n; i++)
            {
                Lab from = corners[i], to = corners[(i + 1) % n];
                if (from == null) continue;
                PointF p = ToPoint(plot, from.a, from.b);
                using (Brush dot = new SolidBrush(pen.Color)) g.FillEllipse(dot, p.X - 3, p.Y - 3, 6, 6);
                if (to != null && n > 1) g.DrawLine(pen, p, ToPoint(plot, to.a, to.b));
            }
            if (!string.IsNullOrEmpty(text) && corners[0] != null)
                g.DrawString(text, AxisFont, Brushes.Black, ToPoint(plot, corners[0].a, corners[0].b));
        }
    }
}
