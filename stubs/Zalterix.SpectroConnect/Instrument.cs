// Stand-in for the SpectroDens instrument: a simulated device behind the work data. Its state starts
// with plausible values; measurements come from a text file the user names, one per line:
//   L a b [CMYK=c;m;y;k] [Mode=G7] [Info=i0;i1;i2;i3] [DeltaE=x] [Var=v0;v1;v2;v3] [Lab99=L;a;b] [Status=n]
// Lines starting with # are comments; numbers use a decimal point.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Zalterix.ColorLibrary;
using Zalterix.SpectroConnect.Interfaces;
using Zalterix.SpectroDens.ColorLibrary;
using Zalterix.SpectroDens.IO;

namespace Zalterix.SpectroConnect
{
    public partial class SimulatedSpectroDens : ITECHSync
    {
        public const string SD = "/WORKDATA/SPECTRODENS/";
        private readonly List<Measurement> m_measurements = new List<Measurement>();
        private int m_next;

        public SimulatedSpectroDens(WorkData workData)
        {
            WorkData = workData;
            workData.TECHSync = this;
            DeviceType = PropertyHandler.GetProperty("DeviceType", "SpectroDens Advanced");
            workData.InitAtom(SD + "CONNECTION/ISCONNECTED", true);
            workData.InitAtom(SD + "CONNECTION/TECHSYNC", false);
            workData.InitAtom(SD + "SETTINGS/DEVICE/DEVICETYPE", DeviceType);
            workData.InitAtom(SD + "SETTINGS/DEVICE/HARDWAREVERSION", (byte)7);
            workData.InitAtom(SD + "SETTINGS/DEVICE/MEASUREMENT/MEASUREMENTMODE", (byte)(MeasurementModeType)Enum.Parse(typeof(MeasurementModeType), PropertyHandler.GetProperty("MeasurementMode", "G7")));
            workData.InitAtom(SD + "SETTINGS/DEVICE/MEASUREMENT/MEASUREMENTCONDITION", (byte)MeasurementConditionType.M0);
            workData.InitAtom(SD + "SETTINGS/DEVICE/MEASUREMENT/ILLUMINANT", (byte)IlluminantType.D50);
            workData.InitAtom(SD + "SETTINGS/DEVICE/MEASUREMENT/OBSERVER", (byte)ObserverType.deg2);
            InitG7();
            InitDevice();
        }

        partial void InitG7();
        partial void InitDevice();

        public WorkData WorkData { get; private set; }
        public string DeviceType { get; private set; }
        public IUSB USBConnection { get; set; }

        /// <summary>The instrument answers with its current value of the atom.</summary>
        public object RequestObject(IDataAtomScalar atom) { return atom == null ? null : atom.Value; }

        public void Disconnect()
        {
            WorkData.SetAtomValue(SD + "CONNECTION/ISCONNECTED", false);
        }

        public int MeasurementCount { get { return m_measurements.Count; } }

        public void LoadMeasurements(string fileName)
        {
            m_measurements.Clear();
            m_next = 0;
            foreach (string line in File.ReadAllLines(fileName))
                if (line.Trim().Length > 0 && !line.TrimStart().StartsWith("#")) m_measurements.Add(ParseMeasurement(line));
        }

        /// <summary>Puts the next measurement of the file into CURRENT/LASTMEASUREMENT.</summary>
        public Measurement Measure()
        {
            if (m_measurements.Count == 0) return null;
            Measurement m = m_measurements[m_next];
            m_next = (m_next + 1) % m_measurements.Count;
            WorkData.SetAtomValue(SD + "CURRENT/LASTMEASUREMENT", m);
            return m;
        }

        /// <summary>Puts all measurements of the file into CURRENT/LASTSCANMEASUREMENT.</summary>
        public List<Measurement> Scan()
        {
            List<Measurement> scan = new List<Measurement>(m_measurements);
            WorkData.SetAtomValue(SD + "CURRENT/LASTSCANMEASUREMENT", scan);
            return scan;
        }

        public Measurement ParseMeasurement(string line)
        {
            string[] parts = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            Measurement m = new Measurement();
            m.LabValue = new Lab(Num(parts[0]), Num(parts[1]), Num(parts[2]));
            m.IsAdvancedDevice = DeviceType.Contains("Advanced");
            m.MeasurementMode = (MeasurementModeType)Convert.ToInt32(WorkData.GetAtomValue(SD + "SETTINGS/DEVICE/MEASUREMENT/MEASUREMENTMODE"));
            for (int i = 3; i < parts.Length; i++)
            {
                string[] kv = parts[i].Split('=');
                string[] v = kv[1].Split(';');
                switch (kv[0].ToLowerInvariant())
                {
                    case "cmyk": m.CMYKValue = new CMYK(Num(v[0]), Num(v[1]), Num(v[2]), Num(v[3])); break;
                    case "mode": m.MeasurementMode = (MeasurementModeType)Enum.Parse(typeof(MeasurementModeType), v[0], true); break;
                    case "info": m.Info = Array.ConvertAll(v, int.Parse); break;
                    case "deltae": m.DeltaE = Num(v[0]); break;
                    case "var": m.VarMeasurements = Array.ConvertAll(v, Num); break;
                    case "lab99": m.Lab99Value = new Lab99 { L99 = Num(v[0]), a99 = Num(v[1]), b99 = Num(v[2]) }; break;
                    case "status": m.Status = int.Parse(v[0]); break;
                    default: throw new FormatException("Unknown measurement field: " + kv[0]);
                }
            }
            return m;
        }

        private static double Num(string s) { return double.Parse(s, CultureInfo.InvariantCulture); }
    }
}
