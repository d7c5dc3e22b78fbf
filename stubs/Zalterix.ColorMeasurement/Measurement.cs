// Replacement of the maker's measurement container Zalterix.ColorMeasurement.Measurement: the values
// of one measurement by name ("Lab", "Illuminant", "Observer", "WhiteReference",
// "MeasurementCondition", ...). Only the members ElneFen calls.
using System.Collections.Generic;

namespace Zalterix.ColorMeasurement
{
    public class Measurement
    {
        /// <summary>The measured values by content name (a Lab, or the boxed condition enums).</summary>
        public Dictionary<string, object> Values { get; } = new Dictionary<string, object>();

        /// <summary>The names of the contents this measurement holds.</summary>
        public List<string> GetContentList()
        {
            return new List<string>(Values.Keys);
        }
    }
}
