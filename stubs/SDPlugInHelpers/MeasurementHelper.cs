// Replacement of the maker's measurement helper (SDPlugInHelpers.MeasurementHelper): removes the
// paper-white readings a scan takes before and after the colour bar.
using System.Collections.Generic;
using Zalterix.SpectroDens.ColorLibrary;

namespace SDPlugInHelpers
{
    public static class MeasurementHelper
    {
        /// <summary>Largest ΔE*ab to the scan's lightest reading for which a reading still counts as paper white.</summary>
        public const double PaperWhiteDeltaE = 3.0;

        /// <summary>
        /// Removes the leading and trailing readings of a scan that are paper white (within
        /// PaperWhiteDeltaE of the scan's lightest reading); paper patches inside the bar stay.
        /// </summary>
        public static void TrimPaperWhite(ref List<Measurement> measurements)
        {
            if (measurements == null || measurements.Count == 0) return;
            Measurement paper = null;
            foreach (Measurement m in measurements)
                if (m.LabValue != null && (paper == null || m.LabValue.L > paper.LabValue.L)) paper = m;
            if (paper == null) return;
            List<Measurement> trimmed = new List<Measurement>(measurements);
            while (trimmed.Count > 0 && IsPaper(trimmed[0], paper)) trimmed.RemoveAt(0);
            while (trimmed.Count > 0 && IsPaper(trimmed[trimmed.Count - 1], paper)) trimmed.RemoveAt(trimmed.Count - 1);
            measurements = trimmed;
        }

        private static bool IsPaper(Measurement m, Measurement paper)
        {
            return m.LabValue != null && m.LabValue.DeltaE(paper.LabValue) <= PaperWhiteDeltaE;
        }
    }
}
