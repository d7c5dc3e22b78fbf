// Replacement of the maker's colour library Zalterix.ColorLibrary: Lab, CMYK, RGB, Remission, the
// Lab to sRGB transform and the enums, computed for real. Only the members the plug-ins call.
using System;

namespace Zalterix.ColorLibrary
{
    // One enum carries the names that the different callers use for the same value.
    public enum IlluminantType { D50 = 0, D50_2 = 0, D65 = 1, D65_2 = 1, A = 2, C = 3, F2 = 4, F7 = 5, F11 = 6 }
    public enum ObserverType { deg2 = 0, O2 = 0, TwoDegree = 0, deg10 = 1, O10 = 1, TenDegree = 1 }
    public enum MeasurementConditionType { M0 = 0, M1 = 1, M2 = 2, M3 = 3 }
    public enum WhiteRefType { D100 = 0, Absolute = 1, Paper = 2 }

    public partial class Lab : ICloneable
    {
        public Lab() { }
        public Lab(double L, double a, double b) { this.L = L; this.a = a; this.b = b; }
        public double L { get; set; }
        public double a { get; set; }
        public double b { get; set; }
        public IlluminantType Illuminant { get; set; }
        public ObserverType Observer { get; set; }

        public static Lab operator -(Lab x, Lab y) { return new Lab(x.L - y.L, x.a - y.a, x.b - y.b); }

        /// <summary>ΔE*ab as CIE76 (an assumption of this replacement).</summary>
        public double DeltaE(Lab other)
        {
            return System.Math.Sqrt((L - other.L) * (L - other.L) + (a - other.a) * (a - other.a) + (b - other.b) * (b - other.b));
        }

        /// <summary>ΔH*ab: the hue difference, sqrt(ΔE² − ΔL² − ΔC²).</summary>
        public double DeltaH(Lab other)
        {
            double dE = DeltaE(other), dL = L - other.L;
            double dC = System.Math.Sqrt(a * a + b * b) - System.Math.Sqrt(other.a * other.a + other.b * other.b);
            return System.Math.Sqrt(System.Math.Max(0, dE * dE - dL * dL - dC * dC));
        }

        public object Clone() { return MemberwiseClone(); }
        public override string ToString() { return string.Format("L {0:0.00} a {1:0.00} b {2:0.00}", L, a, b); }
    }

    public class CMYK
    {
        public CMYK() { }
        public CMYK(double c, double m, double y, double k) { C = c; M = m; Y = y; K = k; }
        public double C { get; set; }
        public double M { get; set; }
        public double Y { get; set; }
        public double K { get; set; }
    }

    /// <summary>Spectral remission values, 380 to 730 nm in 10 nm steps.</summary>
    public class Remission
    {
        public double[] Values { get; set; } = new double[36];
    }

    public class RGB
    {
        public RGB(int r, int g, int b) { R = r; G = g; B = b; }
        public int R { get; set; }
        public int G { get; set; }
        public int B { get; set; }
    }

    public static class ColorTransform
    {
        /// <summary>CIELAB (D50) to sRGB: Bradford adaptation to D65, then the sRGB matrix and gamma.</summary>
        public static RGB LabTosRGB(Lab lab)
        {
            double fy = (lab.L + 16) / 116.0, fx = fy + lab.a / 500.0, fz = fy - lab.b / 200.0;
            double x = 0.96422 * F(fx), y = 1.0 * F(fy), z = 0.82521 * F(fz);
            double xd = 0.9555766 * x - 0.0230393 * y + 0.0631636 * z;
            double yd = -0.0282895 * x + 1.0099416 * y + 0.0210077 * z;
            double zd = 0.0122982 * x - 0.0204830 * y + 1.3299098 * z;
            double r = 3.2404542 * xd - 1.5371385 * yd - 0.4985314 * zd;
            double g = -0.9692660 * xd + 1.8760108 * yd + 0.0415560 * zd;
            double bl = 0.0556434 * xd - 0.2040259 * yd + 1.0572252 * zd;
            return new RGB(Gamma(r), Gamma(g), Gamma(bl));
        }

        static double F(double t) { return t > 6.0 / 29 ? t * t * t : 3 * (6.0 / 29) * (6.0 / 29) * (t - 4.0 / 29); }

        static int Gamma(double c)
        {
            c = c <= 0.0031308 ? 12.92 * c : 1.055 * System.Math.Pow(System.Math.Max(c, 0), 1 / 2.4) - 0.055;
            return (int)System.Math.Round(System.Math.Min(1, System.Math.Max(0, c)) * 255);
        }
    }
}
