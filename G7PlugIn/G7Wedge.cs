/*
 * A grid control that paints one colour patch per wedge cell and explains the patch under the
 * mouse. Each cell's reference Lab is converted to sRGB and fills the whole square, then the
 * measured Lab fills its lower-right triangle on top. A mouse press picks a cell, stores it in the
 * wedge definition, repaints the highlight and raises CursorPosition. Mouse movement shows a
 * tooltip from GetPatchData, which names the patch from its CMYK percentages and formats reference
 * Lab, measured Lab and delta values. Paint, MouseDown and MouseMove each compute the same
 * square-cell geometry, so they must be changed together. A result comparer and an XML-backed
 * wedge value container follow.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Xml;
using SDPlugInHelpers;
using Zalterix.ColorLibrary;

namespace G7PlugIn
{
    public class G7Wedge : System.Windows.Forms.UserControl
    {
        private System.Windows.Forms.PictureBox picWedge;        
        private System.ComponentModel.IContainer components;
        private ToolTip toolTipLAB;

        public List<float> dE2000Coefficients { get; set; }
        /// <summary>
        /// Last mouse position seen by picWedge_MouseMove, so repeated move events at the same
        /// point do not rebuild the tooltip.
        /// </summary>
        private Point m_lastPoint = Point.Empty;

        /// <summary>
        /// Carries the 1-based row and column of the cell chosen in picWedge_MouseDown, already
        /// clamped to the grid.
        /// </summary>
        public class CursorPositionEventArgs : System.EventArgs
        {
            public readonly int Row;
            public readonly int Column;
            public CursorPositionEventArgs(int intRow, int intColumn)
            {
                Row = intRow;
                Column = intColumn;
            }
        }

        public delegate void CursorPositionEventHandler(object sender, CursorPositionEventArgs args);

        /// <summary>
        /// Backing delegate for the CursorPosition event's custom add and remove accessors.
        /// </summary>
        private CursorPositionEventHandler CursorPositionEventHandlerDelegate;

        /// <summary>
        /// Field initializers have already created m_wedgeRefs and m_wedgeValues before this body
        /// runs. The values table is then rebuilt as a copy of the reference table, using new Lab
        /// objects so that later edits to measured values leave the references unchanged.
        /// </summary>
        public G7Wedge()
        {
            InitializeComponent();

            m_wedgeValues.LabTable = new HashtableSerializable(typeof(Lab));

            foreach (string name in m_wedgeRefs.LabTable.Keys)
            {
                Lab lab = (Lab)m_wedgeRefs.LabTable[name];

                Lab newLab = new Lab();
                newLab.L = lab.L;
                newLab.a = lab.a;
                newLab.b = lab.b;

                m_wedgeValues.LabTable.Add(name, newLab);

            }

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.picWedge = new System.Windows.Forms.PictureBox();
            toolTipLAB = new ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.picWedge)).BeginInit();
            this.SuspendLayout();
            // 
            // picWedge
            // 
            this.picWedge.BackColor = System.Drawing.Color.Transparent;
            this.picWedge.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picWedge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picWedge.Location = new System.Drawing.Point(0, 0);
            this.picWedge.Name = "picWedge";
            this.picWedge.Size = new System.Drawing.Size(440, 96);
            this.picWedge.TabIndex = 0;
            this.picWedge.TabStop = false;
            this.picWedge.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picWedge_MouseMove);
            this.picWedge.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picWedge_MouseDown);
            this.picWedge.Click += new System.EventHandler(this.picWedge_Click);
            this.picWedge.Resize += new System.EventHandler(this.MediaWedge_Resize);
            this.picWedge.Paint += new System.Windows.Forms.PaintEventHandler(this.picWedge_Paint);
            // 
            // MediaWedge
            // 
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.picWedge);
            this.Name = "MediaWedge";
            this.Size = new System.Drawing.Size(440, 96);
            this.Resize += new System.EventHandler(this.MediaWedge_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.picWedge)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Assigning the reference set repaints at once, because every cell's colour comes from
        /// this table.
        /// </summary>
        public MediaWedgeValues Reference
        {
            get
            {
                return m_wedgeRefs ;
            }
            set
            {
                m_wedgeRefs = value;
                this.picWedge.Refresh();
            }
        }

        public MediaWedgeValues Values
        {
            get
            {
                return m_wedgeValues;
            }
            set
            {
                m_wedgeValues = value;
                this.picWedge.Refresh();
            }
        }

        /// <summary>
        /// Supplies the grid size, the key for each cell and the selected Row and Column. The mouse
        /// handlers write into this same object, so a caller that shares it sees the selection
        /// change.
        /// </summary>
        public G7WedgeDefinition WedgeDefinition
        {
            get
            {
                return m_wedgeDefinition;
            }
            set
            {
                m_wedgeDefinition = value;
                this.picWedge.Refresh();
            }
        }

        /// <summary>
        /// Delta arrays indexed by the integer value of a G7_Patches member, read only by
        /// GetPatchData.
        /// </summary>
        public GrayGuideValues G7Values { get; internal set; }
        /// <summary>
        /// Reference Lab for each patch type. When it is null or lacks the classified patch,
        /// GetPatchData returns an empty string.
        /// </summary>
        public Dictionary<GrayGuideValues.G7_Patches, Lab> PatchLabRefs { get; internal set; }

        private MediaWedgeValues m_wedgeRefs = new G7WedgeValues();
        private MediaWedgeValues m_wedgeValues = new G7WedgeValues();
        private G7WedgeDefinition m_wedgeDefinition = new G7WedgeDefinition();

        private void picWedge_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // The divisor is the cell count plus one, so at least half a cell of margin stays free
            // on each side. The smaller of the two sizes is used for both, which keeps the cells
            // square.
            float fltWidth = (float)this.Width / (float)(m_wedgeDefinition.Columns + 1);
            float fltHeight = (float)this.Height / (float)(m_wedgeDefinition.Rows + 1);
            fltWidth = Math.Min(fltWidth, fltHeight);
            fltHeight = fltWidth;

            // Centres the grid. For example, a 440×96 control with 10 columns and 1 row gives a
            // 40-pixel cell, margins of (440−400)/2 = 20 horizontally and (96−40)/2 = 28
            // vertically.
            float fltSeitenabstand = (this.Width - (fltWidth * m_wedgeDefinition.Columns)) / 2;
            float fltHeightabstand = (this.Height - (fltHeight * m_wedgeDefinition.Rows)) / 2;
            float fltLeft = fltSeitenabstand;
            float fltTop = fltHeightabstand;

            // GetKey takes a 1-based row first, then a 1-based column.
            for (int row = 0; row < m_wedgeDefinition.Rows; row++)
            {
                // Each row starts again at the left margin, while fltTop keeps advancing.
                fltLeft = fltSeitenabstand;

                for (int col = 0; col < m_wedgeDefinition.Columns; col++)
                {
                    // draw reference 

                    string key = m_wedgeDefinition.GetKey(row + 1, col + 1);

                    // A cell whose key is missing from the reference table is left unpainted, so
                    // the background shows through.
                    if (m_wedgeRefs != null && m_wedgeRefs.LabTable != null && m_wedgeRefs.LabTable.ContainsKey(key))
                    {
                        // convert LAB back to sRGB
                        Lab lab = (Lab)m_wedgeRefs.LabTable[key];
                        RGB rgbValues = ColorTransform.LabTosRGB(lab);

                        // fill wedge rectangle with calculated color
                        using (SolidBrush brush = new SolidBrush(Color.FromArgb(rgbValues.R, rgbValues.G, rgbValues.B)))
                            e.Graphics.FillRectangle(
                                brush,
                                fltLeft,
                                fltTop,
                                fltWidth,
                                fltHeight);
                    }

                    // The measured colour is drawn after the reference, so it covers the reference
                    // in the lower-right half of the square.
                    if (m_wedgeValues !=null && m_wedgeValues.LabTable != null && m_wedgeValues.LabTable.ContainsKey(key))
                    {
                        // draw values 
                        Lab lab = (Lab)m_wedgeValues.LabTable[key];
                        RGB rgbValues = ColorTransform.LabTosRGB(lab);

                        Point[] points = new Point[3];
                        // Points are bottom-left, bottom-right and top-right. The diagonal they
                        // form leaves the upper-left triangle showing the reference colour.
                        points[0] = new Point((int)fltLeft, (int)(fltTop + fltHeight));
                        points[1] = new Point((int)(fltLeft + fltWidth), (int)(fltTop + fltHeight));
                        points[2] = new Point((int)(fltLeft + fltWidth), (int)fltTop);


                        // fill wedge rectangle with calculated color
                        using (SolidBrush brush = new SolidBrush(Color.FromArgb(rgbValues.R, rgbValues.G, rgbValues.B)))
                            e.Graphics.FillPolygon(
                                brush,
                                points);

                    }

                    fltLeft += fltWidth;
                }

                fltTop += fltHeight;
            }

            // draw highlight on selected position
            fltLeft = fltSeitenabstand + (fltWidth * (m_wedgeDefinition.Column - 1));
            // The selection's Row and Column are 1-based, hence the −1. The 3-pixel pen is centred
            // on the cell's outline.
            fltTop = fltHeightabstand + (fltHeight * (m_wedgeDefinition.Row - 1));
            using (Pen pen = new Pen(Color.Black, 3))
                e.Graphics.DrawRectangle(pen, fltLeft, fltTop, fltWidth, fltHeight);
            

        }

        /// <summary>
        /// Wired to both the control's and picWedge's Resize. All geometry depends on the current
        /// size, so the picture is repainted immediately.
        /// </summary>
        private void MediaWedge_Resize(object sender, System.EventArgs e)
        {
            picWedge.Refresh();
        }

        private void picWedge_Click(object sender, System.EventArgs e)
        {
        }

        public event CursorPositionEventHandler CursorPosition
        {
            add
            {
                CursorPositionEventHandlerDelegate += value;
            }
            remove
            {
                CursorPositionEventHandlerDelegate -= value;
            }
        }

        /// <summary>
        /// With no subscribers nothing is raised.
        /// </summary>
        protected virtual void OnCursorPosition(CursorPositionEventArgs e)
        {
            if ((CursorPositionEventHandlerDelegate != null))
            {
                CursorPositionEventHandlerDelegate(this, e);
            }
        }

        private void picWedge_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {

            // Repeats the Paint geometry exactly, so that a click maps onto the cell drawn at that
            // position.
            float width = (float)this.Width / (float)(m_wedgeDefinition.Columns + 1);
            float height = (float)this.Height / (float)(m_wedgeDefinition.Rows + 1);

            width = Math.Min(width, height);
            height = width;

            float fltSeitenabstand = (this.Width - (width * m_wedgeDefinition.Columns)) / 2;
            float fltHeightabstand = (this.Height - (height * m_wedgeDefinition.Rows)) / 2;

            // The +1 makes the result 1-based, and the cast truncates toward zero. For example,
            // with a margin of 20 and a cell of 40, X = 105 gives 85/40 + 1 = 3.125, which becomes
            // column 3. X = 5 gives 0.625, which becomes 0.
            int intColumn = (int)(((e.X - fltSeitenabstand) / width) + (1));
            int intRow = (int)(((e.Y - fltHeightabstand) / height) + (1));

            // Clicks in the margins are clamped to the nearest edge cell, so the result is always
            // between 1 and the column or row count.
            intColumn = Math.Max(1,Math.Min(intColumn, m_wedgeDefinition.Columns));
            intRow = Math.Max(1, Math.Min(intRow, m_wedgeDefinition.Rows));


            // The selection is stored before the refresh so that Paint draws the highlight in the
            // new cell. Subscribers are notified only after that.
            m_wedgeDefinition.Column = intColumn;
            m_wedgeDefinition.Row = intRow;
            this.picWedge.Refresh();
            this.OnCursorPosition(new CursorPositionEventArgs(intRow, intColumn));
        }

        private void picWedge_MouseMove(object sender, MouseEventArgs e)
        {
            // Mouse move events can repeat without the pointer moving. Only a real change of
            // position recomputes the cell and the tooltip.
            if (m_lastPoint != e.Location)
            {
                m_lastPoint = e.Location;
                float width = (float)this.Width / (float)(m_wedgeDefinition.Columns + 1);
                float height = (float)this.Height / (float)(m_wedgeDefinition.Rows + 1);

                width = Math.Min(width, height);
                height = width;

                float fltSeitenabstand = (this.Width - (width * m_wedgeDefinition.Columns)) / 2;
                float fltHeightabstand = (this.Height - (height * m_wedgeDefinition.Rows)) / 2;

                int col = (int)(((e.X - fltSeitenabstand) / width) + (1));
                int row = (int)(((e.Y - fltHeightabstand) / height) + (1));
                
                // Debug.WriteLine is compiled only into DEBUG builds, so these traces do not
                // affect release behaviour.
                Debug.WriteLine("X: " + e.X + " Y: " + e.Y);
                Point relative = picWedge.PointToClient(Control.MousePosition);
                Debug.WriteLine("mX: " + relative.X + " mY: " + relative.Y);
                col = Math.Max(1, Math.Min(col, m_wedgeDefinition.Columns));
                row = Math.Max(1, Math.Min(row, m_wedgeDefinition.Rows));

                // Here row and col are already 1-based after clamping, which is why no +1 is added
                // as in Paint.
                string key = m_wedgeDefinition.GetKey(row, col);
                // The Hashtable indexer yields null for a missing key. If either the reference or
                // the measured Lab is missing, the method returns early and the previous tooltip
                // stays.
                Lab refLab = (Lab)m_wedgeRefs.LabTable[key];
                Lab valLab = (Lab)m_wedgeValues.LabTable[key];

                if (refLab == null || valLab == null)
                {
                    return;
                }

                // calculate delta values
                string val = GetPatchData(row, col);

                this.toolTipLAB.SetToolTip(picWedge, val);
            }
        }

        /// <summary>
        /// Classifies the patch from its CMYK percentages through a series of independent checks. A
        /// later matching check overwrites the name set by an earlier one. For example,
        /// {100,0,0,50} first matches as cyan through the single-100 rule, then becomes mediumCyan
        /// through the single-tint rule. If no rule matches, the name stays unknown.
        /// </summary>
        public string GetPatchData(int row, int col, bool suppressInvalidVals = true)
        {
            string val = "";
            // A copy of the column's CMYK percentages, with index 0 to 3 meaning C, M, Y and K, as
            // the switches below assume.
            List<int> cmykRef = new List<int>(Reference.CMYKVals[col - 1]);
            GrayGuideValues.G7_Patches name = GrayGuideValues.G7_Patches.unknown;
            List<int> vals100 = cmykRef.FindAll(x => x == 100);
            List<int> valsBetween = new List<int>(cmykRef);
            // Only strictly partial values count as tints here, so 0 and 100 are excluded.
            valsBetween = valsBetween.FindAll(x => x > 0 && x < 100);

            // Target Colors
            if (vals100.Count == 0 && valsBetween.Count == 0)
            {
                name = GrayGuideValues.G7_Patches.white;
            }

            // Exactly one solid channel gives the primary at that index. For example, {0,100,0,0}
            // gives magenta.
            if (vals100.Count == 1)
            {
                switch (cmykRef.IndexOf(100))
                {
                    case 0:
                        name = GrayGuideValues.G7_Patches.cyan;
                        break;
                    case 1:
                        name = GrayGuideValues.G7_Patches.magenta;
                        break;
                    case 2:
                        name = GrayGuideValues.G7_Patches.yellow;
                        break;
                    case 3:
                        name = GrayGuideValues.G7_Patches.black;
                        break;
                }
            }

            // Two-colour overprints are recognised only when K is 0. After K is dropped, the
            // position of the remaining 0 among C, M and Y names the overprint. For example,
            // {0,100,100,0} has its 0 at index 0, which gives red.
            if (vals100.Count == 2)
            {
                List<int> binaryResult = new List<int>(cmykRef);
                if (binaryResult[3] == 0)
                {
                    binaryResult.RemoveAt(3);
                    switch (binaryResult.IndexOf(0))
                    {
                        case 0:
                            name = GrayGuideValues.G7_Patches.red;
                            break;
                        case 1:
                            name = GrayGuideValues.G7_Patches.green;
                            break;
                        case 2:
                            name = GrayGuideValues.G7_Patches.blue;
                            break;
                    }
                }
            }

            // Three-channel tints count as a gray balance patch only when all three partial values
            // fall in the same band. For example, {50,40,40,0} gives medium. Three solids, as in
            // {100,100,100,0}, give black_combo.
            if (valsBetween.Count == 3 || vals100.Count == 3)
            {
                if (valsBetween.FindAll(x => x >= 18 && x <= 30).Count == 3)
                {
                    name = GrayGuideValues.G7_Patches.light;
                }
                if (valsBetween.FindAll(x => x >= 40 && x <= 60).Count == 3)
                {
                    name = GrayGuideValues.G7_Patches.medium;
                }
                if (valsBetween.FindAll(x => x > 60 && x <= 80).Count == 3)
                {
                    name = GrayGuideValues.G7_Patches.dark;
                }
                if (vals100.FindAll(x => x == 100).Count == 3)
                {
                    name = GrayGuideValues.G7_Patches.black_combo;
                }
            }

            if (valsBetween.Count == 1)
            {
                // FindIndex returns the first nonzero channel, which picks the primary whose tint
                // this is. Only exact percentages of 25, 50 and 75 get a name. For example,
                // {0,0,0,50} gives mediumBlack.
                int idx_measured_color = cmykRef.FindIndex(x => x > 0);
                switch (idx_measured_color)
                {
                    case 0:
                        switch (valsBetween[0])
                        {
                            case 25:
                                name = GrayGuideValues.G7_Patches.lightCyan;
                                break;
                            case 50:
                                name = GrayGuideValues.G7_Patches.mediumCyan;
                                break;
                            case 75:
                                name = GrayGuideValues.G7_Patches.darkCyan;
                                break;
                        }
                        break;

                    case 1:
                        switch (valsBetween[0])
                        {
                            case 25:
                                name = GrayGuideValues.G7_Patches.lightMagenta;
                                break;
                            case 50:
                                name = GrayGuideValues.G7_Patches.mediumMagenta;
                                break;
                            case 75:
                                name = GrayGuideValues.G7_Patches.darkMagenta;
                                break;
                        }
                        break;

                    case 2:
                        switch (valsBetween[0])
                        {
                            case 25:
                                name = GrayGuideValues.G7_Patches.lightYellow;
                                break;
                            case 50:
                                name = GrayGuideValues.G7_Patches.mediumYellow;
                                break;
                            case 75:
                                name = GrayGuideValues.G7_Patches.darkYellow;
                                break;
                        }
                        break;

                    case 3:
                        switch (valsBetween[0])
                        {
                            case 25:
                                name = GrayGuideValues.G7_Patches.lightBlack;
                                break;
                            case 50:
                                name = GrayGuideValues.G7_Patches.mediumBlack;
                                break;
                            case 75:
                                name = GrayGuideValues.G7_Patches.darkBlack;
                                break;
                        }
                        break;
                }
            }

            // Only patch names whose enum value comes before white_from_background produce any
            // text. Every other name returns an empty string.
            if (name < GrayGuideValues.G7_Patches.white_from_background)
            {
                // Return nothing if no reference lab is given
                if (PatchLabRefs == null || !PatchLabRefs.ContainsKey(name))
                {
                    return "";
                }
                // The F1 format uses the current culture, so the decimal separator follows the
                // user's settings.
                val = "Ref L: " + PatchLabRefs[name].L.ToString("F1") + " a: " + PatchLabRefs[name].a.ToString("F1") + " b: " + PatchLabRefs[name].b.ToString("F1") + Environment.NewLine;
                // The measured Lab is looked up in Values under the column number as a string, not
                // under the definition's GetKey result.
                val += "Val L: " + ((Lab)Values.LabTable[col.ToString()]).L.ToString("F1") + " a: " + ((Lab)Values.LabTable[col.ToString()]).a.ToString("F1") + " b: " + ((Lab)Values.LabTable[col.ToString()]).b.ToString("F1") + Environment.NewLine;

                // ΔE is indexed by the patch's enum value. Negative values are treated as invalid
                // and hidden while suppressInvalidVals is true, which is the default. For example,
                // −1 is omitted, but with false it shows as "ΔE00: -1.0".
                var deltaE = G7Values.DeltaEValues[(int)name];
                if (!suppressInvalidVals || deltaE >= 0)
                {
                    val += "ΔE00: " + deltaE.ToString("F1") + Environment.NewLine;
                }
                // Gray balance patches add weighted ΔL and ΔC, and black tints add only weighted
                // ΔL. Other patches end after the ΔE line. The last appended line has no trailing
                // newline.
                switch (name)
                {
                    case GrayGuideValues.G7_Patches.light:
                    case GrayGuideValues.G7_Patches.medium:
                    case GrayGuideValues.G7_Patches.dark:
                        val += "wΔL: " + (G7Values.DeltaLValues[(int)name] ).ToString("F1") + Environment.NewLine;
                        val += "wΔC: " + (G7Values.DeltaCValues[(int)name] ).ToString("F1"); 
                        break;
                    case GrayGuideValues.G7_Patches.darkBlack:
                    case GrayGuideValues.G7_Patches.mediumBlack:
                    case GrayGuideValues.G7_Patches.lightBlack:
                        val += "wΔL: " + (G7Values.DeltaLValues[(int)name] ).ToString("F1");
                        break;
                }
            }
            return val;
        }
    }

    /// <summary>
    /// Orders G7ResultEntry objects by FieldNo, treated as a one-character prefix followed by a
    /// number. Any pair that is not two G7ResultEntry objects compares as equal.
    /// </summary>
    class MWResultEntryComparer : IComparer
    {
        private SortOrder m_order;

        public MWResultEntryComparer(SortOrder order)
        {
            m_order = order;
        }

        public int Compare(object x, object y)
        {
            if (x is G7ResultEntry && y is G7ResultEntry)
            {
                G7ResultEntry entry_x = x as G7ResultEntry;
                G7ResultEntry entry_y = y as G7ResultEntry;

                // With equal prefixes the remainders are compared as integers, so "A3" and "A12"
                // are ordered by 3 and 12, not as text. A remainder that is not an integer makes
                // int.Parse throw FormatException.
                if (entry_x.FieldNo[0] == entry_y.FieldNo[0])
                {
                    int i = int.Parse(entry_x.FieldNo.Remove(0, 1));
                    int i2 = int.Parse(entry_y.FieldNo.Remove(0, 1));

                    if (i == i2)
                    {
                        return 0;
                    }
                    else if (m_order == SortOrder.Ascending)
                    {
                        // The sign is swapped between the two orders. With Ascending, 3 against 12
                        // returns 1, and with Descending it returns −1.
                        if (i < i2)
                            return 1;
                        else
                            return -1;
                    }
                    else
                    {
                        if (i < i2)
                            return -1;
                        else
                            return 1;
                    }
                }
                else
                {
                    if (m_order == SortOrder.Ascending)
                    {
                        // Different prefixes fall back to a culture-sensitive comparison of the
                        // whole FieldNo, with the argument order swapped by sort order.
                        return String.Compare(entry_y.FieldNo, entry_x.FieldNo);
                    }
                    else
                    {
                        return String.Compare(entry_x.FieldNo, entry_y.FieldNo);
                    }
                }

            }

            return 0;
        }
    }

    /// <summary>
    /// Measured wedge values together with wedge name, paper type, gray guide results and the patch
    /// type of each measured index. All of these are saved and loaded as one XML document.
    /// </summary>
    public class G7WedgeValues : MediaWedgeValues
    {
        public string WedgeName { get; set; }

        public string PaperType { get; set; }

        public G7WedgeValues()
        {
            // Each constructor empties the CMYK list it inherits, so CMYK data exists only if it
            // is loaded or assigned.
            CMYKVals.Clear();
        }

        public G7WedgeValues(Lab[] labVal, string[] newDesc)
            : base(labVal, newDesc)
        {
            CMYKVals.Clear();
        }

        public G7WedgeValues(int noValues)
            : base(noValues)
        {
            CMYKVals.Clear();
        }

        /// <summary>
        /// Property initializers run before any constructor body, so a new instance never starts
        /// with these two properties null.
        /// </summary>
        public GrayGuideValues G7Values { get; set; } = new GrayGuideValues();

        public SerializableDictionary<int, GrayGuideValues.G7_Patches> MeasuredPatchTypeDict { get; set; } = new SerializableDictionary<int, GrayGuideValues.G7_Patches>();

        /// <summary>
        /// Overwrites this object's illuminant, observer, condition, patch dictionary, gray guide
        /// values and paper type with the arguments, then serializes the whole object. The instance
        /// therefore keeps the saved values after the call.
        /// </summary>
        public override void SaveToFile(string fileName, IlluminantType ill, ObserverType obs, string mCond, SerializableDictionary<int, GrayGuideValues.G7_Patches> measPatchDict, GrayGuideValues g7Values, string paperType, string referenceFile = null, int standardIndex = -1)
        {
            base.Illuminant = ill.ToString();
            base.Observer = obs.ToString();
            base.MCondition = mCond;
            this.MeasuredPatchTypeDict = measPatchDict;
            this.G7Values = g7Values;
            this.PaperType = paperType;

            // Serialize xml
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(G7WedgeValues));
            // A null encoding makes XmlTextWriter write UTF-8 without an encoding declaration. The
            // file is created or overwritten at fileName.
            XmlTextWriter xmlWriter = new XmlTextWriter(fileName, null);
            xmlSerializer.Serialize(xmlWriter, this);
            xmlWriter.Close();
            return;
        }

        /// <summary>
        /// Deserializes into a temporary instance, then copies its fields into this one. Errors are
        /// reported in a message box and are not rethrown, so the caller cannot tell whether the
        /// load succeeded.
        /// </summary>
        public override void LoadFromFile(string fileName)
        {
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(G7WedgeValues));
            XmlTextReader xmlReader = new XmlTextReader(fileName);
            // A null resolver stops the reader from fetching external DTDs or entities referenced
            // by the file.
            xmlReader.XmlResolver = null;

            var currentCulture = CultureInfo.CurrentCulture;
            CultureInfo ci = new CultureInfo("de-DE");
            ci.NumberFormat.NumberDecimalSeparator = ",";
            // For the duration of the load, both the current culture and the current UI culture
            // use a comma decimal separator. Any culture-dependent number handling during
            // deserialization sees that format, and the finally block restores the originals.
            CultureInfo.CurrentCulture = ci;
            CultureInfo.CurrentUICulture = ci;
            try {
                G7WedgeValues newObject = (G7WedgeValues)xmlSerializer.Deserialize(xmlReader);

                // Fields are copied before the enum strings are validated below. A parse failure
                // therefore leaves this object partly updated.
                base.LabTable = newObject.LabTable;
                base.Illuminant = newObject.Illuminant;
                base.Observer = newObject.Observer;
                base.MCondition = newObject.MCondition;
                this.CMYKVals = newObject.CMYKVals;
                this.WedgeName = newObject.WedgeName;
                this.MeasuredPatchTypeDict = newObject.MeasuredPatchTypeDict;
                this.G7Values = newObject.G7Values;
                this.PaperType = newObject.PaperType;

                // Enum.Parse throws for a stored name that is not a member, which ends in the
                // catch block. The measurement condition is parsed only as a check and is not
                // stored.
                IlluminantType illuminant = (IlluminantType)Enum.Parse(typeof(IlluminantType), base.Illuminant);
                ObserverType observer = (ObserverType)Enum.Parse(typeof(ObserverType), base.Observer);
                MeasurementConditionType mCondition = (MeasurementConditionType)Enum.Parse(typeof(MeasurementConditionType), base.MCondition);

                // Sets the loaded illuminant and observer on every Lab in the table, because these
                // are kept once per file rather than once per patch.
                foreach (string keyEntry in base.LabTable.Keys)
                {
                    ((Lab)base.LabTable[keyEntry]).Illuminant = illuminant;
                    ((Lab)base.LabTable[keyEntry]).Observer = observer;
                }
            }
            catch (Exception ex)
            {
                // The message combines the file name, the exception message and, if present, the
                // inner exception's message. XmlSerializer errors usually carry the useful detail
                // in the inner exception.
                string strError = fileName + Environment.NewLine + Environment.NewLine + ex.Message;

                if (ex.InnerException != null)
                {
                    strError += Environment.NewLine + Environment.NewLine + ex.InnerException.Message;
                }

                MessageBox.Show(strError, "Error loading Wedge definition");
            }
            finally {
                // Runs on success and on failure. It closes the reader and puts the caller's
                // culture back.
                xmlReader.Close();
                CultureInfo.CurrentCulture = currentCulture;
                CultureInfo.CurrentUICulture = currentCulture;
            }
        }

        /// <summary>
        /// Creates new containers but shares their contents. The Lab objects, the CMYK arrays and
        /// G7Values are the same instances as in the original, so changing one of them through the
        /// clone also changes the original.
        /// </summary>
        internal G7WedgeValues Clone() 
        {
            var retVal = new G7WedgeValues();
            retVal.Illuminant = this.Illuminant;
            retVal.Observer = this.Observer;
            retVal.MCondition = this.MCondition;
            retVal.WedgeName = this.WedgeName;
            retVal.PaperType = this.PaperType;

            // LabTable            
            retVal.LabTable = new HashtableSerializable(this.LabTable.ValueType);
            foreach (DictionaryEntry entry in this.LabTable)
            {
                retVal.LabTable.Add(entry.Key, entry.Value);
            }
            
            // CMYKVals
            retVal.CMYKVals = new List<int[]>(this.CMYKVals);

            // MeasuredPatchTypeDict
            retVal.MeasuredPatchTypeDict = new SerializableDictionary<int, GrayGuideValues.G7_Patches>();
            foreach (var entry in this.MeasuredPatchTypeDict)
            {
                retVal.MeasuredPatchTypeDict.Add(entry.Key, entry.Value);
            }

            // G7Values
            retVal.G7Values = this.G7Values;

            return retVal;
        }
    }
}
