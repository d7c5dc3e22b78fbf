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

/// <summary>Answers the next modal dialog (message box or file dialog) the way a user would.</summary>
internal static class DialogAnswer
{
    /// <summary>Once a form other than the known ones is open: types fileName into its editable combo box (if given), then clicks the button with that text.</summary>
    public static void Next(string buttonText, string fileName = null)
    {
        Timer timer = new Timer { Interval = 200 };
        int ticks = 0;
        timer.Tick += delegate
        {
            if (++ticks > 50) { timer.Stop(); return; }
            foreach (Form form in Application.OpenForms)
            {
                Button button = All(form).OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == buttonText);
                if (!form.Modal || button == null) continue;
                timer.Stop();
                if (fileName != null)
                    All(form).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown && c.Visible).Text = fileName;
                button.PerformClick();
                return;
            }
        };
        timer.Start();
    }

    private static System.Collections.Generic.IEnumerable<Control> All(Control parent)
    {
        foreach (Control child in parent.Controls)
        {
            yield return child;
            foreach (Control grandChild in All(child)) yield return grandChild;
        }
    }
}
