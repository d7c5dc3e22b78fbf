/*
 * Loads a SpectroCheck reference set from an encrypted archive, keeps its patch items and
 * per-device correction sections, and rates measured Lab values against them. The file constructor
 * picks the archive entry by device type through ReadReferenceFile. It then reads a version line,
 * a date, a serial number and one item per line, switching to correction lists at each header. The
 * handler sets Temperature, which pushes it to each main item, then feeds values through
 * AddLabValue, which assigns each to its nearest patch. MeasurementComplete and Quality read the
 * stored values; Quality also honours SkipUVPatch, which the caller sets before reading it.
 */
using Zalterix.ColorLibrary;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace ElneFen
{
    public class SpectroCheckReference
    {
        /// <summary>
        /// Stays at the default DateTime value when the file has no date line or could not be read.
        /// </summary>
        private DateTime m_referenceDateTime;
        private string m_serialNumber;
        /// <summary>
        /// The default of 22.5 matches the item default, so items agree with it until Temperature
        /// is set.
        /// </summary>
        private double m_temperature = 22.5;
        /// <summary>
        /// Keyed by the untrimmed header line of each correction section; the handler looks up
        /// names such as "SD2 Corrections", so a header must match that text exactly.
        /// </summary>
        private Dictionary<string, List<SpectroCheckReferenceItem>> m_deviceCorrections = new Dictionary<string, List<SpectroCheckReferenceItem>>();
        /// <summary>
        /// Holds SpectroCheckReferenceItem objects in file order; that order decides ties in
        /// AddLabValue and the order of the result text the handler builds.
        /// </summary>
        private ArrayList m_items = new ArrayList();

        /// <summary>
        /// constructor
        /// </summary>
        public SpectroCheckReference()
        {
        }

        /// <summary>
        /// constructor with filename
        /// </summary>
        /// <param name="fileName"></param>
        public SpectroCheckReference(string fileName, string deviceType = null)
        {
            try
            {
                bool bCorrections = false;
                string currentDeviceType = "";
                // Any missing file, archive error or I/O exception leaves an empty item list with
                // version 0; a date that can't be read leaves it empty with the version read.
                m_items.Clear();
                if (! System.IO.File.Exists(fileName))
                {
                    return;
                }
                string fileValues = "";
                if (! ReadReferenceFile(fileName, ref fileValues, deviceType))
                {
                    return;
                }
                StreamReader streamReader = new StreamReader(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(fileValues)));
                if(streamReader == null)
                {
                    return;
                }
                if(streamReader.Peek() >= 0)
                {
                    // check version
                    string line = streamReader.ReadLine();
                    // Any readable first line sets version 1, even one that is neither version
                    // header, so Version alone does not show that items were read.
                    Version = 1;
                    if (line.Trim().ToUpper() == "VERSION 2.0")
                    {
                        Version = 2;
                    }
                    // The comparison trims and upper-cases, so "version 2.0 " counts too; with any
                    // other first line nothing more is read and the item list stays empty.
                    if (line.Trim().ToUpper() == "VERSION 1.0" || line.Trim().ToUpper() == "VERSION 2.0")
                    {
                        // check reference date
                        if (streamReader.Peek() >= 0)
                        {
                            // A date the parser can't read throws FormatException, caught below.
                            m_referenceDateTime = DateTime.Parse(streamReader.ReadLine().Trim());
                        }
                        // check serial number
                        if (streamReader.Peek() >= 0)
                        {
                            m_serialNumber = streamReader.ReadLine().Trim();
                        }

                        while (streamReader.Peek() >= 0)
                        {
                            string itemLine = streamReader.ReadLine();
                            // Contains is a substring test anywhere in the line, so any line
                            // holding "Corrections" opens a section rather than becoming a patch.
                            if (itemLine.Contains("Corrections"))
                            {
                                // switch generation of items
                                currentDeviceType = itemLine;
                                // A repeated section header starts that section anew.
                                m_deviceCorrections[currentDeviceType] = new List<SpectroCheckReferenceItem>();
                                // The flag is never reset: once a section starts, every later item
                                // line goes into a correction list, so main patches must come
                                // before the first header.
                                bCorrections = true;
                            }
                            else if (itemLine != "")
                            {
                                // The item splits the trimmed line into name, Lab, coefficients
                                // and thresholds.
                                SpectroCheckReferenceItem newItem = new SpectroCheckReferenceItem(itemLine.Trim());
                                if (bCorrections)
                                {
                                    m_deviceCorrections[currentDeviceType].Add(newItem);
                                }
                                else
                                {
                                    m_items.Add(newItem);
                                }
                            }
                        }
                    }
                }
                streamReader.Close();
            }
            catch (System.IO.IOException)
            {
            }
            catch (FormatException)
            {
            }
        }

        /// <summary>
        /// constructor with array of text lines from file
        /// </summary>
        /// <param name="lines"></param>
        public SpectroCheckReference(string[] lines)
        {
            // No version, date or serial lines are expected and no correction sections are built;
            // Version stays 0 and each item keeps 22.5 °C until Temperature is set.
            foreach(string line in lines)
            {
                if(line.Length > 0)
                {
                    m_items.Add(new SpectroCheckReferenceItem(line));
                }
            }
        }

        public bool SkipUVPatch { get; set; }

        /// <summary>
        /// Date for reference relevance check
        /// </summary>
        public DateTime ReferenceDateTime
        {
            get
            {
                return m_referenceDateTime;
            }
            set
            {
                m_referenceDateTime = value;
            }
        }

        /// <summary>
        /// Serial number of device
        /// </summary>
        public string SerialNumber
        {
            get
            {
                return m_serialNumber;
            }
        }

        /// <summary>
        /// Required temperature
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
                // Only main items follow the temperature; correction items keep their own, and the
                // handler subtracts their LabNormReference, which temperature does not change.
                foreach(SpectroCheckReferenceItem item in m_items)
                {
                    item.Temperature = m_temperature;
                }
            }
        }

        /// <summary>
        /// device specific corrections to the reference data
        /// </summary>
        public Dictionary<string, List<SpectroCheckReferenceItem>> DeviceCorrections
        {
            get { return m_deviceCorrections; }
        }

        /// <summary>
        /// Array of reference items
        /// </summary>
        public ArrayList Items
        {
            get
            {
                return m_items;
            }
        }

        public int Version { get; private set; }

        /// <summary>
        /// return quality value as text representation
        /// </summary>
        public string Quality
        {
            get
            {
                bool hasError = false;
                double sum = 0;
                int count = 0;
                for (int i = 0; i < m_items.Count; i++)
                {
                    SpectroCheckReferenceItem item = (SpectroCheckReferenceItem)m_items[i];
                    if (item.ColorName == "UV_White" && SkipUVPatch)
                    {
                        continue;
                    }
                    // Unmeasured patches are not counted, so a partial set can still be rated; the
                    // handler's GetResult checks MeasurementComplete first.
                    if (item.LabValue != null && item.LabReference != null)
                    {
                        count++;
                        // Each patch scores 0 for "+", 1 for "0" and 2 for "-"; any "-" decides
                        // the result alone.
                        switch (item.Quality)
                        {
                            case "-":
                                hasError = true;
                                sum += 2.0;
                                break;
                            case "0":
                                sum += 1.0;
                                break;
                            case "+":
                                break;
                        }
                    }
                }
                if (count > 0)
                {
                    // The average is over the rated patches only, leaving out a skipped UV patch
                    // and unmeasured patches.
                    sum /= count;
                    int qualityValue = 0;
                    if (hasError)
                    {
                        return "-";
                    }
                    else
                    {
                        // Without a "-" the average lies between 0 and 1, and the 0.001 offset
                        // sends an exact half to "+". Example: "0","+" gives 0.5, rounded from
                        // 0.499 to 0, so "+"; "0","0","+" gives 0.667, rounded to 1, so "0".
                        qualityValue = (int)Math.Round(sum - 0.001);
                        switch (qualityValue)
                        {
                            case 1:
                                return "0";
                            case 2:
                                return "-";
                            default:
                                return "+";
                        }
                    }
                }
                // With no rated patch the result is a fail.
                return "-";
            }
        }

        private bool ReadReferenceFile(string zipFileName, ref string fileValues, string deviceType = null)
        {
            // Reads one text entry from the archive into fileValues and reports whether every step
            // succeeded.
            CDUnZipNET cd = new CDUnZipNET();

            cd.ZIPFile = zipFileName;
            // SJ and SJ2 read SpectroCheck3.txt, SDR and SDR2 read SpectroCheck2.txt, and any
            // other value, null included, reads SpectroCheck.txt.
            if (deviceType == "SJ" || deviceType == "SJ2")
            {
                cd.Filespec = "SpectroCheck3.txt";
            }
            else if (deviceType == "SDR" || deviceType == "SDR2")
            {
                cd.Filespec = "SpectroCheck2.txt";
            }
            else
            {
                cd.Filespec = "SpectroCheck.txt";
            }
            cd.UnZIPStringSize = 1000;
            cd.UnZIPStringSizeH = 0;
            cd.UnZIPStringOffset = 0;
            cd.UnZIPStringOffsetH = 0;
            cd.DecryptFlag = true;
            cd.DecryptCode = "DECRYPT_CODE_PLACEHOLDER";
            // Each ActionDZ assignment runs one step of the component; the ErrorCode check after
            // each stops at the first failure and leaves fileValues unchanged.
            cd.ActionDZ = CDUnZipNET.DUZACTION.diZipFile;
            if (cd.ErrorCode != 0)
                return false;
            cd.ActionDZ = CDUnZipNET.DUZACTION.uzgono;
            if (cd.ErrorCode != 0)
                return false;
            // The size reported as zi_oSize by the previous step replaces the initial 1000 before
            // the entry is fetched.
            cd.UnZIPStringSize = cd.zi_oSize;
            cd.ActionDZ = CDUnZipNET.DUZACTION.uzGetFile;
            if (cd.ErrorCode != 0)
                return false;
            fileValues = cd.UnZIPString;
            return true;
        }

        /// <summary>
        /// Add a measured value and return the color name the value belonged to
        /// </summary>
        /// <param name="labValue"></param>
        /// <returns></returns>
        public string AddLabValue(Lab labValue)
        {
            // Only references closer than dE 10 can match; the strict comparison keeps the earlier
            // item on a tie.
            double bestDeltaE = 10;
            int bestFit = -1;
            for (int i = 0; i < m_items.Count; i++)
            {
                SpectroCheckReferenceItem item = (SpectroCheckReferenceItem)m_items[i];
                // Compares with the temperature-adjusted LabReference, not with the normed value.
                double deltaE = labValue.DeltaE(item.LabReference);
                if (deltaE < bestDeltaE)
                {
                    bestDeltaE = deltaE;
                    bestFit = i;
                }
            }
            if (bestFit >= 0)
            {
                SpectroCheckReferenceItem item = (SpectroCheckReferenceItem)m_items[bestFit];
                // A clone is stored, so later changes to the caller's Lab don't reach the item; a
                // second value for the same patch replaces the first.
                item.LabValue = (Lab)labValue.Clone();
                return item.ColorName;
            }
            // Returned when no patch lies within dE 10, including when the item list is empty;
            // nothing is stored then.
            return "Failed";
        }

        /// <summary>
        /// check if set of measured values is complete
        /// </summary>
        public bool MeasurementComplete
        {
            get
            {
                // An empty item list counts as complete.
                foreach(SpectroCheckReferenceItem item in m_items)
                {
                    if(item.LabValue == null)
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// check if file contains SpectroCheck reference data
        /// </summary>
        /// <param name="zipFileName"></param>
        /// <returns></returns>
        public static bool ContainsReferenceFile(string zipFileName)
        {
            CDUnZipNET cd = new CDUnZipNET();
            cd.ZIPFile = zipFileName;
            // Looks for the SpectroCheck3.txt entry by name; a nonzero ErrorCode gives false,
            // otherwise any count above zero gives true.
            cd.Filespec = "SpectroCheck3.txt";
            cd.UnZIPStringSize = 1000;
            cd.UnZIPStringSizeH = 0;
            cd.UnZIPStringOffset = 0;
            cd.UnZIPStringOffsetH = 0;
            cd.DecryptFlag = true;
            cd.DecryptCode = "DECRYPT_CODE_PLACEHOLDER";
            cd.ActionDZ = CDUnZipNET.DUZACTION.uznumentries;
            if (cd.ErrorCode != 0)
                return false;
            return cd.ReturnCount > 0;
        }
    }
}
