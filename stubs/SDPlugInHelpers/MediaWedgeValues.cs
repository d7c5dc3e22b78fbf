// Replacement of the maker's SDPlugInHelpers library: the values of a media wedge (Lab per patch
// key, the C, M, Y, K percentages of each column and the measurement conditions), XML-serializable.
using System;
using System.Collections.Generic;
using Zalterix.ColorLibrary;

namespace SDPlugInHelpers
{
    public class MediaWedgeValues
    {
        public MediaWedgeValues() { }

        /// <summary>One patch per Lab value, keyed by the description of the same index.</summary>
        public MediaWedgeValues(Lab[] labVal, string[] newDesc)
        {
            for (int i = 0; i < labVal.Length; i++) LabTable.Add(newDesc[i], labVal[i]);
        }

        /// <summary>noValues patches with the keys "1".."noValues", each an empty Lab.</summary>
        public MediaWedgeValues(int noValues)
        {
            for (int i = 1; i <= noValues; i++) LabTable.Add(i.ToString(), new Lab());
        }

        public HashtableSerializable LabTable { get; set; } = new HashtableSerializable(typeof(Lab));
        public List<int[]> CMYKVals { get; set; } = new List<int[]>();
        public string Illuminant { get; set; }
        public string Observer { get; set; }
        public string MCondition { get; set; }
        public string ReferenceFile { get; set; }
        public int StandardIndex { get; set; }

        /// <summary>G7WedgeValues, the only subclass, overrides both with its own file format.</summary>
        public virtual void SaveToFile(string fileName, IlluminantType ill, ObserverType obs, string mCond, SerializableDictionary<int, GrayGuideValues.G7_Patches> measPatchDict, GrayGuideValues g7Values, string paperType, string referenceFile = null, int standardIndex = -1) { }

        public virtual void LoadFromFile(string fileName) { }
    }
}
