// Replacement of the maker's colour bar control (SDPlugInHelpers.ColorbarCtrl): shows the patches of
// the colour bar table (one row per patch: Name, C, M, Y, K in percent) as coloured boxes, marks the
// patch to be measured next and raises SelectionChanged when the user clicks a patch.
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SDPlugInHelpers
{
    public class ColorbarCtrl : Control
    {
        public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);

        public class SelectionChangedEventArgs : EventArgs
        {
            public SelectionChangedEventArgs(int selectionStart, int selectionLength)
            {
                SelectionStart = selectionStart;
                SelectionLength = selectionLength;
            }

            public int SelectionStart { get; private set; }
            public int SelectionLength { get; private set; }
        }

        public enum ZoneAlignmentType { Automatic, Left, Right }

        private DataTable m_patchTable;
        private int m_indicatedPatch = -1;
        private int m_patchOffset;

        public ColorbarCtrl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
        }

        public event SelectionChangedEventHandler SelectionChanged;

        public bool AutoExtendBar { get; set; }
        public bool DisplayMeasureValues { get; set; }
        public bool DisplayZoneNrs { get; set; }
        public bool PressVisible { get; set; }
        public bool Selectable { get; set; }
        public bool SinglePatchSelect { get; set; }
        public int ColorBarEndZone { get; set; }
        public int ColorBarStartZone { get; set; }
        public int FirstPatch { get; set; }
        public int LastPatch { get; set; }
        public int PressZoneCount { get; set; }
        public int SelectionLength { get; set; }
        public int SelectionStart { get; set; }
        public int SheetEndZone { get; set; }
        public int SheetStartZone { get; set; }
        public int ZoneSpan { get; set; }
        public float ControlStripHeight { get; set; }
        public float HorizontalPatchOffset { get; set; }
        public float PatchHeight { get; set; }
        public float PatchWidth { get; set; }
        public float SlidingTime { get; set; }
        public float Steps { get; set; }
        public float ZonePosition { get; set; }
        public float ZoneWidth { get; set; }
        public Color DimColor { get; set; }
        public Color FontColor { get; set; } = Color.Black;
        public Color HighlightColor { get; set; }
        public Color PressColor { get; set; }
        public Color SelectionColor { get; set; } = Color.LightBlue;
        public Color SheetColor { get; set; } = Color.White;
        public Font HighlightFont { get; set; }
        public Font PressFont { get; set; }
        public ZoneAlignmentType ZoneAlignment { get; set; }

        public void SetPatchTable(DataTable table)
        {
            m_patchTable = table;
            Invalidate();
        }

        public DataTable GetPatchTable() { return m_patchTable; }

        public int PatchCount { get { return m_patchTable == null ? 0 : m_patchTable.Rows.Count; } }

        /// <summary>The patch marked as the next one to measure (-1: none).</summary>
        public int IndicatedPatch
        {
            get { return m_indicatedPatch; }
            set { m_indicatedPatch = value; Invalidate(); }
        }

        /// <summary>The first patch shown at the left edge.</summary>
        public int PatchOffset
        {
            get { return m_patchOffset; }
            set { m_patchOffset = Math.Max(0, value); Invalidate(); }
        }

        private float BoxWidth
        {
            get { return PatchCount == 0 ? 0 : (Width - 2) / (float)PatchCount; }
        }

        /// <summary>The patch index under a point of the control, or -1.</summary>
        public int PatchAt(Point p)
        {
            if (PatchCount == 0 || p.X < 1) return -1;
            int index = (int)((p.X - 1) / BoxWidth) + m_patchOffset;
            return index < PatchCount ? index : -1;
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (!Selectable) return;
            int patch = PatchAt(e.Location);
            if (patch < 0) return;
            SelectionStart = patch;
            SelectionLength = SinglePatchSelect ? 1 : PatchCount - patch;
            Invalidate();
            if (SelectionChanged != null) SelectionChanged(this, new SelectionChangedEventArgs(SelectionStart, SelectionLength));
        }

        /// <summary>Screen colour of a patch from its C, M, Y, K coverage in percent.</summary>
        public static Color PatchColor(DataRow row)
        {
            double c = Value(row, "C"), m = Value(row, "M"), y = Value(row, "Y"), k = Value(row, "K");
            return Color.FromArgb((int)(255 * (1 - c) * (1 - k)), (int)(255 * (1 - m) * (1 - k)), (int)(255 * (1 - y) * (1 - k)));
        }

        private static double Value(DataRow row, string column)
        {
            if (!row.Table.Columns.Contains(column) || row[column] == DBNull.Value) return 0;
            return Math.Max(0, Math.Min(100, Convert.ToDouble(row[column]))) / 100.0;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            if (PatchCount == 0) return;
            float w = BoxWidth;
            float h = Height - Font.Height - 4;
            using (Brush text = new SolidBrush(FontColor))
            {
                for (int i = m_patchOffset; i < PatchCount; i++)
                {
                    DataRow row = m_patchTable.Rows[i];
                    RectangleF box = new RectangleF(1 + (i - m_patchOffset) * w, 1, w - 2, h);
                    using (Brush fill = new SolidBrush(PatchColor(row))) g.FillRectangle(fill, box);
                    g.DrawRectangle(Pens.Gray, box.X, box.Y, box.Width, box.Height);
                    if (i >= SelectionStart && SelectionStart >= 0 && i < SelectionStart + Math.Max(1, SelectionLength))
                        using (Pen sel = new Pen(SelectionColor, 2)) g.DrawRectangle(sel, box.X + 1, box.Y + 1, box.Width - 2, box.Height - 2);
                    if (i == m_indicatedPatch)
                        using (Pen mark = new Pen(Color.Red, 2)) g.DrawRectangle(mark, box.X, box.Y, box.Width, box.Height);
                    string name = row.Table.Columns.Contains("Name") ? Convert.ToString(row["Name"]) : (i + 1).ToString();
                    g.DrawString(name, Font, text, new RectangleF(box.X - 4, h + 2, w + 8, Font.Height + 2), new StringFormat { Alignment = StringAlignment.Center });
                }
            }
        }
    }
}
