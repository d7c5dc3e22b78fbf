// Stand-in for the SpectroDens instrument, G7 part: the G7 paper type, strip, tolerances and
// references the device holds (G7 aims on a GRACoL 2013 / CRPC6 substrate, paper 95/1/-4).
using System.Collections.Generic;

namespace Zalterix.SpectroConnect
{
    public partial class SimulatedSpectroDens
    {
        partial void InitG7()
        {
            WorkData.InitAtom(SD + "SETTINGS/DEVICE/MEASUREMENT/G7PAPERTYPE", "CGATS21-2 CRPC6");
            WorkData.InitAtom(SD + "SETTINGS/DEVICE/MEASUREMENT/G7STRIP", (byte)1);
            // 0 CMY ΔE00, 1 black ΔE00, 2 RGB ΔE00, 3/4 wΔL CMY grey average/max, 5/6 wΔCh CMY grey
            // average/max, 7/8 wΔL K average/max, 9 paper white ΔE00.
            WorkData.InitAtom(SD + "SETTINGS/DEVICE/MEASUREMENT/G7TOLERANCES",
                new List<float> { 3.5f, 5.0f, 4.0f, 1.5f, 3.0f, 1.5f, 3.0f, 1.5f, 3.0f, 3.0f });
            // Rows of 16 cells: row 0 unused, rows 1, 2, 3 = L*, a*, b*. Cells: 0 black reference, 1-3 C M Y,
            // 4-6 R G B, 7 white, 8 black, 9-11 CMY greys 25/19/19, 50/40/40, 75/66/66,
            // 12-14 K tints 25, 75, 50 (the view's order of its patch types).
            float[][] lab =
            {
                new float[] { 16f, 0f, 0f }, new float[] { 56f, -37f, -50f }, new float[] { 48f, 75f, -4f },
                new float[] { 89f, -4f, 93f }, new float[] { 47f, 68f, 48f }, new float[] { 50f, -65f, 27f },
                new float[] { 24f, 22f, -46f }, new float[] { 95f, 1f, -4f }, new float[] { 16f, 0f, 0f },
                new float[] { 77.0f, 0.79f, -3.15f }, new float[] { 57.6f, 0.58f, -2.30f }, new float[] { 37.4f, 0.36f, -1.45f },
                new float[] { 77.0f, 0.79f, -3.15f }, new float[] { 37.4f, 0.36f, -1.45f }, new float[] { 57.6f, 0.58f, -2.30f },
                new float[] { 0f, 0f, 0f }
            };
            List<float> references = new List<float>(new float[64]);
            for (int cell = 0; cell < 16; cell++)
                for (int row = 1; row < 4; row++)
                    references[row * 16 + cell] = lab[cell][row - 1];
            WorkData.InitAtom(SD + "SETTINGS/DEVICE/MEASUREMENT/G7REFERENCES", references);
        }
    }
}
