using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using G7PlugIn;
using Zalterix.SpectroConnect;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts the G7 plug-in the way the example host does and shows its view in a form.</summary>
internal sealed class G7Start : IDisposable
{
    public const string MEAS = "/WORKDATA/SPECTRODENS/SETTINGS/DEVICE/MEASUREMENT/";

    public G7Start(Action<PlugInHost> setup = null, bool activate = true)
    {
        CopyDataToStartupPath();
        Host = new PlugInHost();
        if (setup != null) setup(Host);
        View = (G7View)Program.StartPlugIns(Host, new[] { typeof(G7View).Assembly }).Single();
        Form = new Form { Width = 1100, Height = 900 };
        View.Dock = DockStyle.Fill;
        Form.Controls.Add(View);
        Form.Show();
        Application.DoEvents();
        if (activate) View.Activate = true;
        Application.DoEvents();
    }

    public PlugInHost Host { get; private set; }
    public G7View View { get; private set; }
    public Form Form { get; private set; }
    public WorkData WorkData { get { return Host.Kernel.WorkData; } }

    public T Find<T>(string name) where T : Control { return (T)View.Controls.Find(name, true).Single(); }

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

    public void Dispose() { Form.Close(); Form.Dispose(); }
}
