// Shared by the G7, NewsPrint and device settings tests.
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Zalterix.SpectroConnect;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts the plug-in of one view the way the example host does and shows its view in a form.</summary>
internal abstract class ViewStart<TView> : IDisposable where TView : Control
{
    protected ViewStart(Action<PlugInHost> setup, int width, int height)
    {
        Host = new PlugInHost();
        if (setup != null) setup(Host);
        View = (TView)Program.StartPlugIns(Host, new[] { typeof(TView).Assembly }).Single();
        Form = new Form { Width = width, Height = height };
        View.Dock = DockStyle.Fill;
        Form.Controls.Add(View);
        Form.Show();
        Application.DoEvents();
    }

    public PlugInHost Host { get; private set; }
    public TView View { get; private set; }
    public Form Form { get; private set; }
    public WorkData WorkData { get { return Host.Kernel.WorkData; } }

    public T Find<T>(string name) where T : Control { return (T)View.Controls.Find(name, true).Single(); }

    public T Field<T>(string name) { return (T)typeof(TView).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static).GetValue(View); }

    /// <summary>Lets the form run until <paramref name="done"/> holds or the time is up.</summary>
    public static void Wait(Func<bool> done, int seconds = 10)
    {
        DateTime end = DateTime.Now.AddSeconds(seconds);
        while (!done() && DateTime.Now < end) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
    }

    public virtual void Dispose() { Form.Close(); Form.Dispose(); }
}
