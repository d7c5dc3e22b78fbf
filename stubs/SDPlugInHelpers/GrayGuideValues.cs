// Replacement of the maker's SDPlugInHelpers library: the G7 grey-guide values of one measurement
// set (ΔE, ΔL, ΔC and tolerances per patch slot) and the patch and flag enums of the G7 plug-in.
using System;

namespace SDPlugInHelpers
{
    public class GrayGuideValues
    {
        /// <summary>
        /// The G7 patches. The values are the slots of the arrays below: 0 black, 1-3 C M Y, 4-6 R G B,
        /// 7 white, 8 black reference, 9-11 CMY greys, 12-14 K tints. The lowercase names (from the
        /// wedge's CMYK classification) are the same patches as their PascalCase ones (from the device);
        /// patches without a slot come after ColorPatchMax.
        /// </summary>
        public enum G7_Patches
        {
            Black = 0, Cyan = 1, Magenta = 2, Yellow = 3, Red = 4, Green = 5, Blue = 6, White = 7,
            BlackReference = 8, CloseToDark = 9, CloseToMid = 10, CloseToLight = 11,
            RDark = 12, RMid = 13, RLight = 14, ColorPatchMax = 15,

            black = Black, cyan = Cyan, magenta = Magenta, yellow = Yellow, red = Red, green = Green,
            blue = Blue, white = White, dark = CloseToDark, medium = CloseToMid, light = CloseToLight,
            darkBlack = RDark, mediumBlack = RMid, lightBlack = RLight,

            unknown = 16, black_combo, lightCyan, mediumCyan, darkCyan, lightMagenta, mediumMagenta,
            darkMagenta, lightYellow, mediumYellow, darkYellow, white_from_background
        }

        /// <summary>What a single G7 measurement of the device is (Info[0]); its slot comes with it (Info[2]).</summary>
        public enum G7_Flags { Black = 0, White = 1, CMY = 2, LCMYMin = 3, LCMYMid = 4, LCMYMax = 5, HCMYMin = 6, HCMYMid = 7, HCMYMax = 8 }

        /// <summary>The value of a slot that holds no measurement.</summary>
        public const double NotMeasured = -1;

        public GrayGuideValues() { Clear(); }

        public double[] DeltaEValues { get; set; }
        public double[] DeltaLValues { get; set; }
        public double[] DeltaCValues { get; set; }
        public double[] ToleranceValues { get; set; }
        public double[] CToleranceValues { get; set; }

        /// <summary>Sets every slot to "not measured".</summary>
        public void Clear()
        {
            DeltaEValues = NewSlots();
            DeltaLValues = NewSlots();
            DeltaCValues = NewSlots();
            ToleranceValues = NewSlots();
            CToleranceValues = NewSlots();
        }

        private static double[] NewSlots()
        {
            double[] slots = new double[(int)G7_Patches.ColorPatchMax];
            for (int i = 0; i < slots.Length; i++) slots[i] = NotMeasured;
            return slots;
        }
    }
}
