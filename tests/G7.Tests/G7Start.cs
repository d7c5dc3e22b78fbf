using System;
using System.IO;
using System.Windows.Forms;
using G7PlugIn;
using Zalterix.SpectroConnect;

/// <summary>Starts the G7 plug-in the way the example host does and shows its view in a form.</summary>
internal sealed class G7Start : ViewStart<G7View>
{
    public const string MEAS = "/WORKDATA/SPECTRODENS/SETTINGS/DEVICE/MEASUREMENT/";

    public G7Start(Action<PlugInHost> setup = null, bool activate = true)
        : base(host => { CopyDataToStartupPath(); if (setup != null) setup(host); }, 1100, 900)
    {
        if (activate) View.Activate = true;
        Application.DoEvents();
    }

    /// <summary>The view reads MediaWedge/ and Targets/ below Application.StartupPath, which is the test runner's folder.</summary>
    private static void CopyDataToStartupPath()
    {
        string from = AppDomain.CurrentDomain.BaseDirectory;
        if (Path.GetFullPath(from).TrimEnd('/') == Path.GetFullPath(Application.StartupPath).TrimEnd('/')) return;
        foreach (string dir in new[] { "MediaWedge", "Targets" })
        {
            Directory.CreateDirectory(Path.Combine(Application.StartupPath, dir));
            foreach (string file in Directory.GetFiles(Path.Combine(from, dir)))
                File.Copy(file, Path.Combine(Application.StartupPath, dir, Path.GetFileName(file)), true);
        }
    }
}
