using System;
using System.Globalization;
using System.Xml;

namespace G7PlugIn
{
    /// <summary>
    /// Layout of a G7 media wedge: rows and columns of patches, their width, and the cursor (1-based
    /// row and column) at which the next measurement is stored. Patch keys are numeric, "1".."N", row
    /// by row.
    /// </summary>
    public class G7WedgeDefinition
    {
        public G7WedgeDefinition()
        {
            Rows = 1;
            Columns = 0;
            Row = 1;
            Column = 1;
            PatchWidth = 6;
        }

        /// <summary>
        /// Reads a node of G7Wedges.tmw: &lt;mediawedge name="..." rows="1" columns="14" patchwidth="6"/&gt;.
        /// </summary>
        public G7WedgeDefinition(XmlNode node) : this()
        {
            Rows = int.Parse(node.Attributes["rows"].Value, CultureInfo.InvariantCulture);
            Columns = int.Parse(node.Attributes["columns"].Value, CultureInfo.InvariantCulture);
            if (node.Attributes["patchwidth"] != null)
                PatchWidth = double.Parse(node.Attributes["patchwidth"].Value, CultureInfo.InvariantCulture);
        }

        public int Rows { get; private set; }
        public int Columns { get; private set; }
        public double PatchWidth { get; set; }
        public int Row { get; set; }
        public int Column { get; set; }

        /// <summary>The key of the patch at the 1-based row and column.</summary>
        public string GetKey(int row, int col)
        {
            return ((row - 1) * Columns + col).ToString(CultureInfo.InvariantCulture);
        }

        public string GetCurrentKey()
        {
            return GetKey(Row, Column);
        }

        /// <summary>Moves the cursor to the next patch; after the last one it wraps to row 1, column 1.</summary>
        public void CursorUp()
        {
            Column++;
            if (Column > Columns)
            {
                Column = 1;
                Row++;
                if (Row > Rows)
                    Row = 1;
            }
        }

        public void CursorReset()
        {
            Row = 1;
            Column = 1;
        }
    }
}
