// Replacement of the maker's maths library Zalterix.Math: only the members the plug-ins call.
using System;
using System.Collections.Generic;

namespace Zalterix.Math
{
    public static class ZalterixMath
    {
        /// <summary>The mean of the values that pass the filter; -1 when none passes.</summary>
        public static double Average(List<double> values, Func<double, bool> filter)
        {
            double sum = 0;
            int count = 0;
            foreach (double value in values)
                if (filter(value)) { sum += value; count++; }
            return count == 0 ? -1 : sum / count;
        }
    }
}
