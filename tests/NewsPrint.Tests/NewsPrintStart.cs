/*
 * Starts the NewsPrint view for tests with a simulated dongle plugged in before the plug-in
 * starts, and optionally lets a test set work-data atoms before the first activation. Helpers feed
 * the simulated instrument, read list cells and the view's private measurement list, call
 * non-public methods by reflection, and answer modal dialogs from a timer. Dispose deactivates the
 * view, runs the base teardown and then removes the test dongle.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NewsPrintCheckPlugIn;
using Zalterix.SpectroConnect;

/// <summary>Starts the NewsPrint plug-in the way the example host does and shows its view in a form.</summary>
internal sealed class NewsPrintStart : ViewStart<NewsPrintCheckView>
{
    public const string SD = "/WORKDATA/SPECTRODENS/";

    /// <summary>The 21 patches of the NewsPrint bar in the instrument's file format (L a b, densities).</summary>
    public const string Bar =
        "40.5 8.0 -21.0 CMYK=0.95;0.92;0.12;0.40\n52.0 -33.0 16.0 CMYK=0.96;0.10;0.88;0.38\n77.5 -2.5 56.0 CMYK=0.03;0.08;0.90;0.07\n" +
        "72.0 0.5 2.5 CMYK=0.24;0.21;0.22;0.22\n58.0 1.0 1.5 CMYK=0.42;0.40;0.41;0.41\n51.5 40.0 24.0 CMYK=0.08;0.92;0.86;0.35\n" +
        "56.5 -22.0 -26.0 CMYK=0.98;0.10;0.03;0.28\n82.0 0.2 2.5 CMYK=0;0;0;0\n53.5 43.0 -1.5 CMYK=0.06;0.94;0.12;0.30\n" +
        "64.0 0.5 2.5 CMYK=0.30;0.30;0.30;0.40\n63.0 -18.0 -20.0 CMYK=0.71;0.06;0.02;0.18\n79.0 -2.0 40.0 CMYK=0.02;0.06;0.64;0.05\n" +
        "80.5 -1.0 24.0 CMYK=0.01;0.03;0.36;0.02\n61.0 33.0 -1.0 CMYK=0.04;0.69;0.08;0.20\n44.0 1.5 1.0 CMYK=0.72;0.70;0.68;0.70\n" +
        "35.0 1.0 2.5 CMYK=0.95;0.93;0.90;1.00\n47.0 0.8 2.5 CMYK=0.62;0.60;0.58;0.72\n70.0 -12.0 -13.0 CMYK=0.39;0.04;0.01;0.10\n" +
        "69.5 20.0 0.5 CMYK=0.02;0.38;0.05;0.11\n33.0 1.5 1.0 CMYK=1.00;1.00;0.98;1.05\n35.5 1.2 1.2 CMYK=0.92;0.90;0.88;0.95\n";

    /// <summary>
    /// beforeActivate sees the started host before the view is first activated, so atoms it sets
    /// are in place when activation reads them.
    /// </summary>
    public NewsPrintStart(bool licensed, Action<PlugInHost> beforeActivate = null) : base(host => PlugInDongle(licensed), 1200, 900)
    {
        if (beforeActivate != null) beforeActivate(Host);
        View.Activate = true;
        Application.DoEvents();
    }

    /// <summary>The view's licence check runs when the plug-in starts, so the dongle is plugged in before.</summary>
    private static void PlugInDongle(bool licensed)
    {
        // Work posted through SynchronizationContext.Current on this thread then runs on the
        // Windows Forms message loop that DoEvents and modal dialogs pump.
        SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        bool[] modules = new bool[32];
        // Licensed runs get a 32-entry module table with only index 14 set; unlicensed runs pass
        // null instead.
        modules[14] = true;
        Zalterix.TKDongle3.PlugInTestDongle(licensed ? modules : null);
    }

    /// <summary>
    /// Collects every form that WithDialogs answers, across all its calls, so a test counts dialogs
    /// by the list's length.
    /// </summary>
    public List<Form> Closed { get; } = new List<Form>();
    public string Cell(string list, int row, int column) { return Find<ListView>(list).Items[row].SubItems[column].Text; }
    /// <summary>
    /// Counts what the view kept in its private list, so refused or dropped measurements are not
    /// counted.
    /// </summary>
    public int Count { get { return Field<List<Zalterix.SpectroDens.ColorLibrary.Measurement>>("m_measurements").Count; } }

    public static void Invoke(object target, string method, params object[] args)
    {
        Type type = target.GetType();
        MethodInfo m = null;
        // Walks up the base types because GetMethod on a derived type does not return private
        // methods declared on a base class; the first match wins.
        for (; m == null && type != null; type = type.BaseType) m = type.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
        m.Invoke(target, args);
    }

    public void MeasureBar(string bar = Bar)
    {
        string file = Path.GetTempFileName();
        File.WriteAllText(file, bar);
        Host.Instrument.LoadMeasurements(file);
        for (int i = 0; i < Host.Instrument.MeasurementCount; i++) Host.Instrument.Measure();
        File.Delete(file);
    }

    /// <summary>Runs an action that opens modal forms; each one is handed to <paramref name="answer"/> and closed with its result.</summary>
    public void WithDialogs(Action action, Func<Form, DialogResult?> answer, Func<bool> until = null)
    {
        DateTime giveUp = DateTime.Now.AddSeconds(10);
        HashSet<Form> handled = new HashSet<Form>();
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
        timer.Tick += delegate
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
            {
                // A null answer leaves the form unhandled, so it is offered again on the next
                // tick, for example while it is still building its controls.
                if (!f.Modal || !f.Visible || handled.Contains(f)) continue;
                if (DateTime.Now > giveUp) { f.DialogResult = DialogResult.Cancel; continue; }
                DialogResult? r = answer(f);
                if (r == null) continue;
                handled.Add(f);
                Closed.Add(f);
                // None marks the form handled without setting DialogResult, for answers that close
                // the form themselves.
                if (r != DialogResult.None) f.DialogResult = r.Value;
            }
        };
        // This timer ticks on the UI thread's message loop, which a modal ShowDialog keeps
        // running, so dialogs opened inside action are answered while action is blocked.
        timer.Start();
        try
        {
            action();
            if (until != null) Wait(until, 5);
        }
        finally { timer.Stop(); timer.Dispose(); }
    }

    public override void Dispose()
    {
        View.Activate = false;
        base.Dispose();
        Zalterix.TKDongle3.PlugInTestDongle(null);
    }
}
