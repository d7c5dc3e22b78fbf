// Example of the ElneFen library: loads a SpectroCheck reference archive for a device at a temperature,
// checks measured Lab values against it and prints the results.
// Usage: ElneFenExample <archive.zip> <device: SD2|SD3|SDR|SDR2|SJ|SJ2> <temperature °C> <values.txt>
// values.txt: one measurement per line, "L a b" (D50/2°/D100/M0) or "L a b <illuminant>" (e.g. D65);
// a line "calibrate" stands for the absolute calibration: values above it are measured without one.
using System;
using System.Globalization;
using System.IO;
using ElneFen;
using Zalterix.ColorLibrary;
using Zalterix.ColorMeasurement;

class Program
{
    static int Main(string[] args)
    {
        if (args.Length < 4)
        {
            Console.WriteLine("Usage: ElneFenExample <archive.zip> <device> <temperature> <values.txt>");
            return 1;
        }
        CultureInfo inv = CultureInfo.InvariantCulture;
        string archive = Path.GetFullPath(args[0]);
        // The library polls until the archive holds SpectroCheck3.txt; say so rather than wait.
        if (!File.Exists(archive) || !SpectroCheckReference.ContainsReferenceFile(archive))
        {
            Console.WriteLine("Not a SpectroCheck reference archive (needs SpectroCheck3.txt): " + archive);
            return 1;
        }
        using (SpectroCheckHandler handler = new SpectroCheckHandler())
        {
            handler.AttachChanged += a => Console.WriteLine("Attached: " + a);
            handler.ErrorOccured += m => Console.WriteLine("Error: " + m);
            handler.SelectedDevice = args[1];
            handler.Temperature = double.Parse(args[2], inv);
            handler.CustomReferenceFile = archive;
            Console.WriteLine("Receiving measurements: " + handler.ReceivingMeasurements);
            Console.WriteLine("Version " + handler.SCVersion + ", serial " + handler.SCSerialNo);
            if (!handler.ReceivingMeasurements)
                return 1;
            // SJ/SJ2 read SpectroCheck3.txt, SDR/SDR2 SpectroCheck2.txt, other devices SpectroCheck.txt
            Console.WriteLine(handler.ReferenceItems.Count + " reference patches for device " + handler.SelectedDevice);
            foreach (SpectroCheckReferenceItem item in handler.ReferenceItems)
                Console.WriteLine("Reference " + item.ColorName + ": " + item.LabReference);

            foreach (string line in File.ReadAllLines(args[3]))
            {
                string[] f = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (f.Length == 0)
                    continue;
                if (f[0].ToLower() == "calibrate")
                {
                    handler.AbsCalibrationPerformed = true;
                    Console.WriteLine("Absolute calibration performed");
                    continue;
                }
                Measurement m = new Measurement();
                m.Values["Lab"] = new Lab(double.Parse(f[0], inv), double.Parse(f[1], inv), double.Parse(f[2], inv));
                m.Values["Illuminant"] = f.Length > 3 ? (IlluminantType)Enum.Parse(typeof(IlluminantType), f[3], true) : IlluminantType.D50_2;
                m.Values["Observer"] = ObserverType.TwoDegree;
                m.Values["WhiteReference"] = WhiteRefType.D100;
                m.Values["MeasurementCondition"] = MeasurementConditionType.M0;
                Console.WriteLine(line.Trim() + " -> " + handler.AddMeasurement(m));
            }
            Console.WriteLine("Data complete: " + handler.DataComplete);
            Console.WriteLine(handler.GetResult());
            Console.WriteLine("Overall result for saving: " + handler.GetResultOverallResultForSaving());
        }
        return 0;
    }
}
