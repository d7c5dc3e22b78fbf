// Replacement of the SpectroDens measurement data model (Zalterix.SpectroDens.ColorLibrary):
// a measurement as the instrument reports it. Only the members the plug-ins call.
using Zalterix.ColorLibrary;

namespace Zalterix.SpectroDens.ColorLibrary
{
    public enum MeasurementModeType
    {
        ReflectionDensity = 0, ReflectionDensityAdvanced = 1, Printing = 2, PrintingAdvanced = 3,
        Colorimetric = 4, G7 = 5
    }

    /// <summary>The L, a, b fields of the G7 target the device reports with a G7 measurement.</summary>
    public class Lab99
    {
        public double L99 { get; set; }
        public double a99 { get; set; }
        public double b99 { get; set; }
    }

    public partial class Measurement
    {
        public int Status { get; set; }
        public bool IsAdvancedDevice { get; set; }
        public MeasurementModeType MeasurementMode { get; set; }
        public Lab LabValue { get; set; }
        public CMYK CMYKValue { get; set; }
        public Remission RemissionValue { get; set; }
        /// <summary>G7 info: [0] flags, [2] target index, [3] patch type.</summary>
        public int[] Info { get; set; } = new int[4];
        public double DeltaE { get; set; }
        /// <summary>G7 scan values: [0] ΔL, [1] L tolerance, [2] ΔC, [3] C tolerance.</summary>
        public double[] VarMeasurements { get; set; } = new double[4];
        public Lab99 Lab99Value { get; set; } = new Lab99();
    }
}
