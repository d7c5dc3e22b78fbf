// Replacement of the maker's table printer (SDPlugInHelpers.TablePrinter): prints the rows of a
// ListView (header from its columns, widths in the ListView's proportions) or of a DataTable (given
// relative widths) as a ruled table into a rectangle, one equal row height per row plus the header.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace SDPlugInHelpers
{
    public class TablePrinter
    {
        private readonly Graphics m_graphics;
        private readonly List<string> m_header = new List<string>();
        private readonly List<string[]> m_rows = new List<string[]>();
        private readonly List<Color> m_rowColors = new List<Color>();
        private readonly List<float> m_relWidths = new List<float>();

        public TablePrinter(Graphics graphics, ListView listView)
        {
            m_graphics = graphics;
            foreach (ColumnHeader column in listView.Columns)
            {
                m_header.Add(column.Text);
                m_relWidths.Add(Math.Max(1, column.Width));
            }
            foreach (ListViewItem item in listView.Items)
            {
                string[] cells = new string[m_header.Count];
                for (int i = 0; i < cells.Length; i++) cells[i] = i < item.SubItems.Count ? item.SubItems[i].Text : "";
                m_rows.Add(cells);
                m_rowColors.Add(item.BackColor);
            }
            Init();
        }

        public TablePrinter(Graphics graphics, DataTable table, List<int> relWidths)
        {
            m_graphics = graphics;
            for (int i = 0; i < table.Columns.Count; i++)
            {
                m_header.Add(table.Columns[i].ColumnName);
                m_relWidths.Add(relWidths != null && i < relWidths.Count ? relWidths[i] : 1);
            }
            foreach (DataRow row in table.Rows)
            {
                string[] cells = new string[m_header.Count];
                for (int i = 0; i < cells.Length; i++) cells[i] = Convert.ToString(row[i], CultureInfo.CurrentCulture);
                m_rows.Add(cells);
                m_rowColors.Add(Color.Empty);
            }
            Init();
        }

        private void Init()
        {
            ColumnFormat = new List<string>();
            for (int i = 0; i < m_header.Count; i++) ColumnFormat.Add("{0}");
        }

        /// <summary>Format of each column's cells; a number is formatted with it, other text is printed as it is.</summary>
        public List<string> ColumnFormat { get; private set; }

        public string ColumnFormatAll
        {
            set { for (int i = 0; i < ColumnFormat.Count; i++) ColumnFormat[i] = value; }
        }

        public Font TextFont { get; set; } = new Font("Arial", 10);

        private string Format(int column, string text)
        {
            double value;
            if (column < ColumnFormat.Count && double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out value))
                return string.Format(ColumnFormat[column], value);
            return text;
        }

        public void PrintDataTable(RectangleF bounds)
        {
            Graphics g = m_graphics;
            float total = 0;
            foreach (float w in m_relWidths) total += w;
            float rowHeight = bounds.Height / (m_rows.Count + 1);
            StringFormat sf = new StringFormat { LineAlignment = StringAlignment.Center };
            Font bold = new Font(TextFont, FontStyle.Bold);
            for (int r = -1; r < m_rows.Count; r++)
            {
                float y = bounds.Top + (r + 1) * rowHeight;
                float x = bounds.Left;
                if (r >= 0 && !m_rowColors[r].IsEmpty && m_rowColors[r].ToArgb() != Color.White.ToArgb())
                    using (Brush back = new SolidBrush(Color.FromArgb(80, m_rowColors[r]))) g.FillRectangle(back, bounds.Left, y, bounds.Width, rowHeight);
                for (int c = 0; c < m_header.Count; c++)
                {
                    float w = total > 0 ? bounds.Width * m_relWidths[c] / total : 0;
                    RectangleF cell = new RectangleF(x, y, w, rowHeight);
                    string text = r < 0 ? m_header[c] : Format(c, m_rows[r][c]);
                    // Drawn at a point: Mono's printing places a text's origin in other units than its layout
                    // rectangle, which then clips the text away.
                    g.DrawString(text, r < 0 ? bold : TextFont, Brushes.Black, cell.X + 2, cell.Y + cell.Height / 2, sf);
                    g.DrawRectangle(Pens.Gray, cell.X, cell.Y, cell.Width, cell.Height);
                    x += w;
                }
            }
        }
    }
}
