// Replacement of the maker's data helpers (SDPlugInHelpers.DataHelpers): reads a colour bar file into
// a patch table and computes the effective dot area of a screen patch (Murray-Davies).
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Zalterix.ColorLibrary;
using Zalterix.SpectroDens.ColorLibrary;

namespace SDPlugInHelpers
{
    public static class DataHelpers
    {
        /// <summary>
        /// Reads a colour bar file (one patch a line: name, C, M, Y, K coverage in percent, separated by
        /// tabs or semicolons; '#' starts a comment line) into a table with the columns Index, Name, C, M,
        /// Y, K. A name without a folder is looked up beside the program. Returns null when the file is missing.
        /// </summary>
        public static DataTable GetColorBarInfo(string fileName)
        {
            string path = fileName;
            if (!File.Exists(path) && !Path.IsPathRooted(fileName))
            {
                path = Path.Combine(Application.StartupPath, fileName);
                if (!File.Exists(path)) path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName);
            }
            if (!File.Exists(path)) return null;

            DataTable table = new DataTable(Path.GetFileNameWithoutExtension(path));
            table.Columns.Add("Index", typeof(int));
            table.Columns.Add("Name", typeof(string));
            foreach (string ink in new[] { "C", "M", "Y", "K" }) table.Columns.Add(ink, typeof(double));
            foreach (string line in File.ReadAllLines(path))
            {
                if (line.Trim().Length == 0 || line.TrimStart().StartsWith("#")) continue;
                string[] parts = line.Split(new[] { '\t', ';' });
                DataRow row = table.NewRow();
                row["Index"] = table.Rows.Count;
                row["Name"] = parts[0].Trim();
                for (int i = 1; i <= 4; i++)
                    row[i + 1] = i < parts.Length && parts[i].Trim().Length > 0 ? double.Parse(parts[i], CultureInfo.InvariantCulture) : 0.0;
                table.Rows.Add(row);
            }
            return table;
        }

        /// <summary>
        /// Effective dot area of the screen patch of one ink as a fraction (Murray-Davies):
        /// (1 - 10^-(Dt - Dp)) / (1 - 10^-(Ds - Dp)) with the ink's densities of screen (Dt), solid (Ds)
        /// and paper white (Dp). The paper's density comes from its remission when one is given, else from
        /// the CMYK part of the pair (zero: the densities are relative to the paper).
        /// </summary>
        public static double CalcDotgainValue(Measurement solid, Tuple<CMYK, Remission> paperWhite, Measurement screen, string inkName)
        {
            double dp = PaperDensity(paperWhite, inkName);
            double ds = Density(solid.CMYKValue, inkName) - dp;
            double dt = Density(screen.CMYKValue, inkName) - dp;
            if (ds <= 0) return 0.0;
            return (1 - Math.Pow(10, -dt)) / (1 - Math.Pow(10, -ds));
        }

        private static double Density(CMYK cmyk, string inkName)
        {
            if (cmyk == null) return 0.0;
            switch (inkName)
            {
                case "C": return cmyk.C;
                case "M": return cmyk.M;
                case "Y": return cmyk.Y;
                case "K": return cmyk.K;
            }
            throw new ArgumentException("Unknown ink: " + inkName, "inkName");
        }

        /// <summary>
        /// Density of the paper for the ink's filter from its remission (fractions, 380-730 nm in 10 nm
        /// steps): the mean remission in the complementary band (C red 600-700 nm, M green 500-580 nm,
        /// Y blue 400-500 nm, K visual 400-700 nm).
        /// </summary>
        private static double PaperDensity(Tuple<CMYK, Remission> paperWhite, string inkName)
        {
            if (paperWhite == null) return 0.0;
            Remission r = paperWhite.Item2;
            if (r == null || r.Values == null || r.Values.Length < 36 || Array.TrueForAll(r.Values, v => v <= 0))
                return Density(paperWhite.Item1, inkName);
            int from = inkName == "C" ? 600 : inkName == "M" ? 500 : 400;
            int to = inkName == "C" ? 700 : inkName == "M" ? 580 : inkName == "Y" ? 500 : 700;
            double sum = 0;
            int n = 0;
            for (int nm = from; nm <= to; nm += 10, n++) sum += r.Values[(nm - 380) / 10];
            return -Math.Log10(sum / n);
        }
    }
}
