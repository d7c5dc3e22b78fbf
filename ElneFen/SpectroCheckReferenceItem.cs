using System.Globalization;
using Zalterix.ColorLibrary;

namespace ElneFen
{
    /// <summary>
    /// One patch: its normalized Lab at 22.5 °C, the Lab change per 10 °C, thresholds for the pass
    /// and warning ratings, and the measured value.
    /// </summary>
    public class SpectroCheckReferenceItem
    {
        string m_colorName = "";
        /// <summary>
        /// Created with zeros in each object so that missing or unreadable columns leave zero, not
        /// null.
        /// </summary>
        Lab m_labNormReference = new Lab();
        Lab m_labCoefficients = new Lab();
        Lab m_labReference = new Lab();
        Lab m_labValue = null;
        double m_temperature = 22.5;
        double m_deltaEWarning = 0.5;
        double m_deltaEError = 1.0;
        /// <summary>
        /// constructor without parameters
        /// </summary>
        public SpectroCheckReferenceItem()
        {
        }

        /// <summary>
        /// constructor with line in a reference file
        /// </summary>
        /// <param name="line"></param>
        public SpectroCheckReferenceItem(string line)
        {
            // Runs of separators count as one, so no empty field shifts later columns.
            string[] entries = line.Split(new char[] { '\t', ' ' }, System.StringSplitOptions.RemoveEmptyEntries);
            InitReferenceItem(entries);
        }

        /// <summary>
        /// constructor with values
        /// </summary>
        /// <param name="entries"></param>
        public SpectroCheckReferenceItem(string[] entries)
        {
            InitReferenceItem(entries);
        }

        /// <summary>
        /// Column layout: name, L a b, coefficients L a b, error dE, warning dE. A column that
        /// can't be read keeps its default. LabReference is recalculated for the current
        /// Temperature once the columns are read.
        /// </summary>
        public void InitReferenceItem(string[] entries)
        {
            if (entries.Length >= 1)
            {
                m_colorName = entries[0];
            }
            // A fixed culture keeps the decimal point independent of the machine's locale.
            CultureInfo culture = new CultureInfo("en-US");
            if (entries.Length >= 4)
            {
                double dVal;
                if (double.TryParse(entries[1], NumberStyles.Any, culture, out dVal))
                {
                    m_labNormReference.L = dVal;
                }
                if (double.TryParse(entries[2], NumberStyles.Any, culture, out dVal))
                {
                    m_labNormReference.a = dVal;
                }
                if (double.TryParse(entries[3], NumberStyles.Any, culture, out dVal))
                {
                    m_labNormReference.b = dVal;
                }
            }
            if (entries.Length >= 7)
            {
                double dVal;
                if (double.TryParse(entries[4], NumberStyles.Any, culture, out dVal))
                {
                    m_labCoefficients.L = dVal;
                }
                if (double.TryParse(entries[5], NumberStyles.Any, culture, out dVal))
                {
                    m_labCoefficients.a = dVal;
                }
                if (double.TryParse(entries[6], NumberStyles.Any, culture, out dVal))
                {
                    m_labCoefficients.b = dVal;
                }
            }
            if (entries.Length >= 8)
            {
                double deltaE;
                if (double.TryParse(entries[7], NumberStyles.Any, culture, out deltaE))
                {
                    m_deltaEError = deltaE;
                }
            }
            if (entries.Length >= 9)
            {
                double deltaE;
                if (double.TryParse(entries[8], NumberStyles.Any, culture, out deltaE))
                {
                    m_deltaEWarning = deltaE;
                }
            }
            RecalcReference();
        }

        /// <summary>
        /// Name of the reference
        /// </summary>
        public string ColorName
        {
            get
            {
                return m_colorName;
            }
            set
            {
                m_colorName = value;
            }
        }

        /// <summary>
        /// Reference color in D50/2° at 22.5 °C
        /// </summary>
        public Lab LabNormReference
        {
            get
            {
                return m_labNormReference;
            }
            set
            {
                m_labNormReference = value;
                // The setter recalculates, but changing components of the returned object in place
                // does not; LabReference updates only on the next recalculation.
                RecalcReference();
            }
        }

        /// <summary>
        /// Lab change per 10° C
        /// </summary>
        public Lab LabCoefficients
        {
            get
            {
                return m_labCoefficients;
            }
            set
            {
                m_labCoefficients = value;
                RecalcReference();
            }
        }

        /// <summary>
        /// Reference color based on temperature
        /// </summary>
        public Lab LabReference
        {
            get
            {
                return m_labReference;
            }
        }

        /// <summary>
        /// Measured value
        /// </summary>
        public Lab LabValue
        {
            get
            {
                return m_labValue;
            }
            set
            {
                m_labValue = value;
            }
        }

        /// <summary>
        /// Delta E between reference and current measurement - maximum value if no measurement yet
        /// </summary>
        public double DeltaE
        {
            get
            {
                if (m_labValue == null)
                {
                    return double.MaxValue;
                }
                return m_labValue.DeltaE(m_labReference);
            }
        }

        /// <summary>
        /// Quality of the measurement as text
        /// </summary>
        public string Quality
        {
            get
            {
                if(m_labValue == null)
                {
                    return "";
                }
                double delta = DeltaE;
                // A dE equal to a threshold passes that threshold. With defaults, 0.5 gives "+",
                // 0.8 gives "0" and 1.2 gives "-".
                if(delta <= m_deltaEWarning)
                {
                    return "+";
                }
                if(delta <= m_deltaEError)
                {
                    return "0";
                }
                return "-";
            }
        }

        /// <summary>
        /// Surrounding temperature in °C
        /// </summary>
        public double Temperature
        {
            get
            {
                return m_temperature;
            }
            set
            {
                m_temperature = value;
                RecalcReference();
            }
        }

        /// <summary>
        /// delta E value that defines a warning rating
        /// </summary>
        public double DeltaEWarning
        {
            get
            {
                return m_deltaEWarning;
            }

            set
            {
                m_deltaEWarning = value;
            }
        }

        /// <summary>
        /// delta E value that defines an error rating
        /// </summary>
        public double DeltaEError
        {
            get
            {
                return m_deltaEError;
            }

            set
            {
                m_deltaEError = value;
            }
        }

        private void RecalcReference()
        {
            // Linear shift per 10 °C from 22.5 °C. Example: coefficient L of 0.4 at 27.5 °C adds
            // 0.4*5/10 = 0.2 to L.
            m_labReference.L = m_labNormReference.L + m_labCoefficients.L * (m_temperature - 22.5) / 10;
            m_labReference.a = m_labNormReference.a + m_labCoefficients.a * (m_temperature - 22.5) / 10;
            m_labReference.b = m_labNormReference.b + m_labCoefficients.b * (m_temperature - 22.5) / 10;
        }
    }
}
