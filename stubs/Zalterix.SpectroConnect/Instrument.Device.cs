// Stand-in for the SpectroDens instrument as the device settings view (004) sees it through the older
// host API: its settings under /WORKDATA/SETTINGS/DEVICE/..., the connection under /WORKDATA/CONNECTION,
// its display as a bitmap in /WORKDATA/OBJECTS/DISPLAYDATA, key presses and display contrast, a
// measurement on request, and a USB connection with a boot loader for firmware flashing. The simulated
// instrument accepts no upgrade code (item 10240).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Text;
using Zalterix.SpectroDens.ColorLibrary;
using Zalterix.SpectroDens.IO;

namespace Zalterix.SpectroConnect
{
    public partial class SimulatedSpectroDens
    {
        public const string DEV = "/WORKDATA/SETTINGS/DEVICE/";
        public const string ISCONNECTED = "/WORKDATA/CONNECTION/ISCONNECTED";
        public const string DISPLAYDATA = "/WORKDATA/OBJECTS/DISPLAYDATA";
        public const string CURRENTMEASUREMENT = "/WORKDATA/OBJECTS/CURRENTMEASUREMENT";
        /// <summary>Display size: 240 x 160 pixels with 16 grey levels, 19200 bytes.</summary>
        public const int DisplayWidth = 240, DisplayHeight = 160;

        // Modes (device numbering) and the device types holding them.
        private static readonly string[] ModeNames = {
            "Auto density", "Density CMYK", "Dot area", "Dot gain/contrast", "Trapping", "Print curve",
            "Plate measurement", "Slur and doubling", "Spectral density", "- CIE -", "CIE L*a*b*",
            "CIE colour circle", "Reflectance curve", "CIE L*C*h* ab", "CIE L*u*v*", "CIE L*C*h* uv",
            "CIE XYZ", "CIE xyY", "DIN Lab99", "Metamerism index", "Whiteness/yellowness", "Pass / Fail",
            "Media wedge", "ColorGuide" };

        private Measurement m_lastMeasurement;
        private string m_lastKey = "";
        private string m_displayMessage = "";

        public SimulatedUSB USB { get; private set; }
        public string LastKey { get { return m_lastKey; } }
        /// <summary>The codes written to the upgrade item (10240); none is accepted.</summary>
        public List<string> RefusedUpgradeCodes { get; } = new List<string>();

        partial void InitDevice()
        {
            WorkData w = WorkData;
            w.InitAtom(ISCONNECTED, true);
            w.InitAtom(DEV + "DEVICETYPE", DeviceType);
            w.InitAtom(DEV + "SERIALNUMBER", PropertyHandler.GetProperty("SerialNumber", "A3102003"));
            w.InitAtom(DEV + "HARDWAREVERSION", (byte)7);
            w.InitAtom(DEV + "FIRMWAREVERSION", PropertyHandler.GetProperty("FirmwareVersion", "8.02"));
            w.InitAtom(DEV + "FIRMWAREDATE", new DateTime(2009, 3, 16));
            w.InitAtom(DEV + "SETTINGS/SIGNAL", (byte)1);
            w.InitAtom(DEV + "SETTINGS/CMYKRESOLUTION", (byte)0);
            w.InitAtom(DEV + "SETTINGS/DPAUTODENSITY", (byte)0);
            w.InitAtom(DEV + "SETTINGS/AUTOWHITECALIBRATION", (byte)1);
            w.InitAtom(DEV + "SETTINGS/BUTTONSENABLE", (ushort)0x51FF);
            w.InitAtom(DEV + "SETTINGS/DISPLAYCONTRAST", (byte)8);
            w.InitAtom(DEV + "MEASUREMENT/MEASUREMENTMODE", (byte)(DeviceModes().Contains(10) ? 10 : 0));
            w.InitAtom(DEV + "MEASUREMENT/POLFILTER", (byte)0);
            w.InitAtom(DEV + "MEASUREMENT/WHITEREFERENCE", (byte)1);
            w.InitAtom(DEV + "MEASUREMENT/DENSITYFILTER", (byte)0);
            w.InitAtom(DEV + "MEASUREMENT/YULENIELSENFACTOR", 1.0f);
            w.InitAtom(DEV + "MEASUREMENT/TRAPPINGFORMULA", (byte)0);
            w.InitAtom(DEV + "MEASUREMENT/ILLUMINANT", (byte)2);
            w.InitAtom(DEV + "MEASUREMENT/OBSERVER", (byte)0);
            w.InitAtom(DEV + "MEASUREMENT/DEFORMULA", (byte)0);
            w.InitAtom(DEV + "MEASUREMENT/PASSFAILTOLERANCE", 3.0f);
            w.InitAtom(DEV + "SERVICE/SENDDISPLAYDATA", (ushort)0);
            w.InitAtom(DEV + "SERVICE/KEYPRESS", "");
            w.InitAtom(DEV + "MEASUREMENTBUFFER/CURRENTMEASUREMENT", (ushort)0);
            w.InitAtom(DISPLAYDATA, null);
            w.InitAtom(CURRENTMEASUREMENT, null);
            USB = new SimulatedUSB(this);
            USBConnection = USB;
            w.ValueWritten += OnDeviceValueWritten;
        }

        public bool IsConnected { get { return true.Equals(WorkData.GetAtomValue(ISCONNECTED)); } }
        public string FirmwareVersion { get { return (string)WorkData.GetAtomValue(DEV + "FIRMWAREVERSION"); } }

        /// <summary>The host reconnects: it reads the device information again and reports the connection.</summary>
        public void Reconnect()
        {
            foreach (string key in new[] { "DEVICETYPE", "SERIALNUMBER", "HARDWAREVERSION", "FIRMWAREVERSION", "FIRMWAREDATE" })
                WorkData.SetAtomValue(DEV + key, WorkData.GetAtomValue(DEV + key));
            WorkData.SetAtomValue(SD + "CONNECTION/ISCONNECTED", true);
        }

        private void OnDeviceValueWritten(DataAtom atom)
        {
            string key = atom.AtomKey;
            if (key == SD + "CONNECTION/ISCONNECTED")
            {
                WorkData.SetAtomValue(ISCONNECTED, atom.Value);
                return;
            }
            if (!IsConnected) return;
            switch (key)
            {
                case DEV + "SERVICE/SENDDISPLAYDATA":
                    WorkData.SetAtomValue(DISPLAYDATA, RenderDisplay());
                    break;
                case DEV + "MEASUREMENTBUFFER/CURRENTMEASUREMENT":
                    if (Convert.ToInt32(atom.Value) == 1) MeasureFromDevice();
                    break;
                case DEV + "SERVICE/KEYPRESS":
                    PressKey((string)atom.Value);
                    break;
                case DEV + "SETTINGS/DISPLAYCONTRAST":
                    // the display takes 0 (light) to 15 (dark)
                    if (Convert.ToInt32(atom.Value) > 15) atom.Value = (byte)15;
                    break;
            }
        }

        private void MeasureFromDevice()
        {
            m_lastMeasurement = Measure();
            m_displayMessage = m_lastMeasurement == null ? "No sample (no measurement file)" : "";
            WorkData.SetAtomValue(CURRENTMEASUREMENT, m_lastMeasurement);
        }

        private ushort Buttons { get { return Convert.ToUInt16(WorkData.GetAtomValue(DEV + "SETTINGS/BUTTONSENABLE")); } }

        /// <summary>Keys of the instrument: UP/DOWN step through the modes of the device (unless the
        /// measurement-mode function is locked), MEASURE measures, ENTER and ESC are only shown.</summary>
        private void PressKey(string keyName)
        {
            m_lastKey = keyName ?? "";
            m_displayMessage = "";
            switch (m_lastKey)
            {
                case "UP":
                case "DOWN":
                    if ((Buttons & 0x0100) == 0) { m_displayMessage = "Measurement mode locked"; break; }
                    List<int> modes = DeviceModes();
                    int current = modes.IndexOf(Convert.ToInt32(WorkData.GetAtomValue(DEV + "MEASUREMENT/MEASUREMENTMODE")));
                    int next = (current + (m_lastKey == "UP" ? modes.Count - 1 : 1)) % modes.Count;
                    WorkData.SetAtomValue(DEV + "MEASUREMENT/MEASUREMENTMODE", (byte)modes[next]);
                    break;
                case "MEASURE":
                    MeasureFromDevice();
                    break;
            }
        }

        private List<int> DeviceModes()
        {
            List<int> modes = new List<int>();
            bool colour = !DeviceType.EndsWith("Basic");
            bool premium = DeviceType.EndsWith("Premium");
            for (int m = 0; m < ModeNames.Length; m++)
                if (m < 8 || (colour && m != 9 && m < 22) || (premium && m >= 22)) modes.Add(m);
            return modes;
        }

        /// <summary>The display as the instrument shows it, in its 16 grey levels set by the contrast.</summary>
        public Bitmap RenderDisplay()
        {
            int contrast = Convert.ToInt32(WorkData.GetAtomValue(DEV + "SETTINGS/DISPLAYCONTRAST"));
            int ink = 255 - 255 * (contrast + 1) / 16;
            Bitmap bmp = new Bitmap(DisplayWidth, DisplayHeight);
            using (Graphics g = Graphics.FromImage(bmp))
            using (Font font = new Font(FontFamily.GenericSansSerif, 9f, GraphicsUnit.Pixel))
            using (Font big = new Font(FontFamily.GenericSansSerif, 14f, FontStyle.Bold, GraphicsUnit.Pixel))
            using (Brush brush = new SolidBrush(Color.FromArgb(ink, ink, ink)))
            using (Pen pen = new Pen(brush))
            {
                g.Clear(Color.FromArgb(0xE0, 0xE8, 0xD8));
                int mode = Convert.ToInt32(WorkData.GetAtomValue(DEV + "MEASUREMENT/MEASUREMENTMODE"));
                string[] illuminants = { "A", "C", "D50", "D65", "F2", "F7", "F11" };
                int ill = Convert.ToInt32(WorkData.GetAtomValue(DEV + "MEASUREMENT/ILLUMINANT"));
                int obs = Convert.ToInt32(WorkData.GetAtomValue(DEV + "MEASUREMENT/OBSERVER"));
                g.FillRectangle(brush, 0, 0, DisplayWidth, 16);
                g.DrawString(mode >= 0 && mode < ModeNames.Length ? ModeNames[mode] : "Mode " + mode, font, Brushes.White, 2, 2);
                g.DrawString((ill >= 0 && ill < illuminants.Length ? illuminants[ill] : "?") + "/" + (obs == 0 ? "2" : "10") + "°", font, Brushes.White, 190, 2);
                Measurement m = m_lastMeasurement;
                if (m != null && m.LabValue != null)
                {
                    g.DrawString(String.Format(CultureInfo.InvariantCulture, "L* {0,7:F2}", m.LabValue.L), big, brush, 10, 26);
                    g.DrawString(String.Format(CultureInfo.InvariantCulture, "a* {0,7:F2}", m.LabValue.a), big, brush, 10, 48);
                    g.DrawString(String.Format(CultureInfo.InvariantCulture, "b* {0,7:F2}", m.LabValue.b), big, brush, 10, 70);
                    if (m.CMYKValue != null)
                        g.DrawString(String.Format(CultureInfo.InvariantCulture, "C {0:F2}  M {1:F2}  Y {2:F2}  K {3:F2}", m.CMYKValue.C, m.CMYKValue.M, m.CMYKValue.Y, m.CMYKValue.K), font, brush, 10, 96);
                }
                else
                    g.DrawString("Ready to measure", big, brush, 10, 48);
                g.DrawLine(pen, 0, 128, DisplayWidth, 128);
                g.DrawString(m_displayMessage.Length > 0 ? m_displayMessage : (m_lastKey.Length > 0 ? "Key: " + m_lastKey : DeviceType), font, brush, 2, 132);
                g.DrawString("FW " + FirmwareVersion, font, brush, 2, 146);
                if ((Buttons & 0x01F9) != 0x01F9) g.DrawString("LOCK", font, brush, 200, 146);
            }
            return bmp;
        }

        internal int WriteItem(int item, string value)
        {
            if (item == 10240)
            {
                // upgrade code: the simulated instrument accepts none, the device type stays as it is
                RefusedUpgradeCodes.Add(value);
                m_displayMessage = "Upgrade code refused";
            }
            return -1;
        }

        /// <summary>After a flash the firmware reports the version written in its image ("FWVERSION=x.yy").</summary>
        internal void FirmwareRestarted(string imageVersion)
        {
            if (imageVersion != null)
            {
                WorkData.InitAtom(DEV + "FIRMWAREVERSION", imageVersion);
                WorkData.InitAtom(DEV + "FIRMWAREDATE", DateTime.Today);
            }
        }
    }

    /// <summary>The instrument's USB connection with its boot loader (program memory of 1 MB).</summary>
    public class SimulatedUSB : IUSB
    {
        private readonly SimulatedSpectroDens m_device;
        private readonly byte[] m_flash = new byte[0x100000];
        private bool m_open;

        public SimulatedUSB(SimulatedSpectroDens device)
        {
            m_device = device;
            for (int i = 0; i < m_flash.Length; i++) m_flash[i] = 0xFF;
        }

        public int BytesWritten { get; private set; }

        /// <summary>With notification on again the host finds the plugged instrument and reconnects.</summary>
        public bool USBEnablePNPNotification
        {
            set
            {
                if (value && !m_device.IsConnected)
                {
                    m_open = false;
                    m_device.Reconnect();
                }
            }
        }

        public long GetDeviceList() { return 1; }

        public int OpenDevice(int index)
        {
            m_open = index == 0;
            return m_open ? 0 : -1;
        }

        public int WriteItem(int item, string value)
        {
            if (!m_open) return -2;
            return m_device.WriteItem(item, value);
        }

        public int FlashErase()
        {
            if (!m_open) return -2;
            for (int i = 0; i < m_flash.Length; i++) m_flash[i] = 0xFF;
            return 0;
        }

        public int FlashWrite(int address, byte[] data)
        {
            if (!m_open) return -2;
            if (address < 0 || address + data.Length > m_flash.Length) return 3;
            Array.Copy(data, 0, m_flash, address, data.Length);
            BytesWritten += data.Length;
            return 0;
        }

        public byte[] FlashRead(int address, int length)
        {
            if (!m_open || address < 0 || address + length > m_flash.Length) return null;
            byte[] data = new byte[length];
            Array.Copy(m_flash, address, data, 0, length);
            return data;
        }

        public int FlashRestart()
        {
            if (!m_open) return -2;
            string image = Encoding.ASCII.GetString(m_flash, 0, 0x10000);
            int at = image.IndexOf("FWVERSION=", StringComparison.Ordinal);
            string version = null;
            if (at >= 0)
            {
                int end = at + 10;
                while (end < image.Length && (char.IsDigit(image[end]) || image[end] == '.' || image[end] == 'G' || image[end] == 'A')) end++;
                version = image.Substring(at + 10, end - at - 10);
            }
            m_device.FirmwareRestarted(version);
            return 0;
        }
    }
}

// Namespaces of the device layer that the device settings view imports without using a type of them.
namespace HidDevice { internal static class NamespaceHolder { } }
namespace HidFirmwareUpd { internal static class NamespaceHolder { } }
namespace Zalterix.SpectroConnect.DeviceInterface { internal static class NamespaceHolder { } }
