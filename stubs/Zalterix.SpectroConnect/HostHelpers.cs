// Stand-in for the host program's helpers: disabled-module form, trial check (grants no trial),
// dialog folders, printer settings and the settings file.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zalterix.SpectroConnect.Interfaces;

namespace Zalterix.SpectroConnect
{
    /// <summary>A form that covers the whole view and locks it, one per view, saying why the view is disabled.</summary>
    public static class DisabledModuleForm
    {
        private static readonly List<Form> m_forms = new List<Form>();

        public static void Display(Control owner, IPlugInHost host, bool dongleExpired, bool enabled, int trialEval)
        {
            if (owner.Controls.ContainsKey("DisabledModuleForm")) return;
            string reason;
            if (trialEval == 3)
                reason = "This module needs a connected SpectroDens Advanced with hardware version 6 or later.";
            else if (dongleExpired)
                reason = "The licence of this module has expired.";
            else if (!enabled)
                reason = "This module is not licensed: no dongle with this module and no active trial.";
            else
                reason = "This module is disabled.";
            Form form = new Form { TopLevel = false, FormBorderStyle = FormBorderStyle.FixedSingle, ControlBox = false, Text = "Module disabled", Name = "DisabledModuleForm", Dock = DockStyle.Fill };
            form.Controls.Add(new Label { Text = reason, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
            owner.Controls.Add(form);
            // While the form is shown no control of the view is reached, by mouse or keyboard.
            form.Tag = owner.Enabled;
            owner.Enabled = false;
            form.Show();
            form.BringToFront();
            m_forms.Add(form);
        }

        public static void CloseForm()
        {
            foreach (Form form in m_forms)
            {
                Control owner = form.Parent;
                form.Close();
                if (owner == null) continue;
                owner.Controls.Remove(form);
                owner.Enabled = (bool)form.Tag;
            }
            m_forms.Clear();
        }
    }

    /// <summary>Trial stand-in: grants no trial.</summary>
    public static class Trial
    {
        public static Task<TimeSpan> TrialIsActive(string moduleName, string viewDescription, ITranslator translator, bool showDialog)
        {
            return Task.FromResult(TimeSpan.Zero);
        }
    }

    public static class DialogHelper
    {
        private static readonly Dictionary<string, string> m_paths = new Dictionary<string, string>();

        public static string GetInitialPath(string key)
        {
            string path;
            return m_paths.TryGetValue(key, out path) ? path : Environment.CurrentDirectory;
        }

        public static void SetInitialPath(string fileName, string key) { m_paths[key] = Path.GetDirectoryName(Path.GetFullPath(fileName)); }
    }

    public static class MainPrinterSettings
    {
        /// <summary>The system's default printer, or null when there is none.</summary>
        public static PrinterSettings GetCurrentPrinter()
        {
            try
            {
                PrinterSettings settings = new PrinterSettings();
                return settings.IsValid && !string.IsNullOrEmpty(settings.PrinterName) ? settings : null;
            }
            catch (Exception) { return null; }
        }

        public static Bitmap GetCustomLogo() { return null; }
    }

    /// <summary>Settings from SpectroConnect.properties beside the host (name=value lines), else the default.</summary>
    public static class PropertyHandler
    {
        public static string GetProperty(string name, string defaultValue)
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SpectroConnect.properties");
            if (File.Exists(file))
                foreach (string line in File.ReadAllLines(file))
                    if (line.StartsWith(name + "=")) return line.Substring(name.Length + 1);
            return defaultValue;
        }
    }
}

namespace Zalterix
{
    /// <summary>Licence dongle stand-in: no dongle is connected. Only a test's own call may plug one in.</summary>
    public static class TKDongle3
    {
        private static bool[] m_testModules;

        public static void PlugInTestDongle(bool[] enabledModules) { m_testModules = enabledModules; }

        public static uint SecureDonglesConnected() { return m_testModules == null ? 0u : 1u; }
        public static uint DongleID(ushort index) { return m_testModules == null ? 0u : 1000u + index; }
        public static bool IsSpectroConnectDongle(uint id) { return m_testModules != null && id > 1000; }
        /// <summary>A string means the licence has expired; otherwise the expiry date.</summary>
        public static object CheckExpirationDate(uint id, string product) { return DateTime.MaxValue; }
        public static bool[] EnabledModules(uint id) { return m_testModules ?? new bool[32]; }
    }
}
