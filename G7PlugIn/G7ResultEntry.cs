/*
 * Holds measurement results as plain data. G7Results wraps a list that callers fill with
 * G7ResultEntry objects, one per measured field. Each entry keeps target and measured L, a, b
 * values and deltas as strings, flags marking each delta as out of range, and a patch color.
 * Entries do no computation; every value arrives through the constructor or the setters.
 */
using System.Collections.Generic;

using System.Drawing;

namespace G7PlugIn
{
    // Measurement results...
    ////////////////////////////////////////////////////////////
    public class G7Results
    {
        /// <summary>
        /// Created with the object, so the list starts empty rather than null, but as a public
        /// field it can be replaced.
        /// </summary>
        public List<G7ResultEntry> ResultList = new List<G7ResultEntry>();
        public G7Results()
        { }
    }

    ////////////////////////////////////////////////////////////
       
    /// <summary>
    /// class for one measured value
    /// build by the analyzing and evaluating routines
    /// </summary>
    public class G7ResultEntry
    {
        /// <summary>
        /// Values are stored as given, with no parsing or range checks; string arguments may be
        /// null.
        /// </summary>
        public G7ResultEntry(string fieldNo, string targL, string targa, string targb, string valL, string vala, string valb, string dE, string dL, string dC, bool dEOut, bool dLOut, bool dCOut, Color patchColor)
        {
            this.FieldNo = fieldNo;
            this.TargetL = targL;
            this.Targeta = targa;
            this.Targetb = targb;
            this.ValueL = valL;
            this.Valuea = vala;
            this.Valueb = valb;
            this.deltaE = dE;
            this.deltaC = dC;
            this.deltaL = dL;
            this.DEOut = dEOut;
            this.DLOut = dLOut;
            this.DCOut = dCOut;
            this.PatchColor = patchColor;
        }

        public string FieldNo { get; set; }
        public string TargetL { get; set; }
        public string Targeta { get; set; }
        public string Targetb { get; set; }
        public string ValueL { get; set; }
        public string Valuea { get; set; }
        public string Valueb { get; set; }
        public string deltaE { get; set; }
        public string deltaL { get; set; }
        public string deltaC { get; set; }
        /// <summary>
        /// Unlike the other properties, the color can only be set by the constructor.
        /// </summary>
        public Color PatchColor { get; private set; }
        public bool DEOut { get; set; }
        public bool DLOut { get; set; }
        public bool DCOut { get; set; }
    }
}
