// Example host: the start of the plug-ins in place of the host program SpectroConnect. It loads the
// plug-in assemblies beside it, creates every IPlugIn, calls Init, creates and opens each registered
// view and shows the views in one window, a tab each. The instrument stand-in measures from the
// file named on the command line.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using Zalterix.SpectroConnect;
using Zalterix.SpectroConnect.Interfaces;

public static class Program
{
    [STAThread]
    public static void Main(string[] args)
    {
        Application.EnableVisualStyles();
        PlugInHost host = new PlugInHost();
        if (args.Length > 0) host.Instrument.LoadMeasurements(args[0]);
        string folder = AppDomain.CurrentDomain.BaseDirectory;
        // Assemblies are chosen by file name: every dll beside the executable whose name contains
        // "PlugIn" or "DeviceSetting".
        List<Assembly> assemblies = Directory.GetFiles(folder, "*PlugIn*.dll").Concat(Directory.GetFiles(folder, "*DeviceSetting*.dll"))
            .Select(Assembly.LoadFrom).ToList();
        List<IView> views = StartPlugIns(host, assemblies);
        host.Instrument.Reconnect(); // the instrument reports its connection once the views are open
        Application.Run(CreateWindow(host, views));
    }

    /// <summary>Creates every IPlugIn of the assemblies, calls Init, then creates and opens each registered view.</summary>
    public static List<IView> StartPlugIns(PlugInHost host, IEnumerable<Assembly> assemblies)
    {
        foreach (Assembly assembly in assemblies)
            foreach (Type type in assembly.GetTypes().Where(t => typeof(IPlugIn).IsAssignableFrom(t) && !t.IsAbstract))
            {
                IPlugIn plugIn = (IPlugIn)Activator.CreateInstance(type);
                // SetInfo runs before Init, so the Enabled flag is already in place when Init is
                // called.
                SetInfo(plugIn);
                plugIn.Init(host);
            }
        List<IView> views = new List<IView>();
        // The view types are read from host.ViewHandler.Views only after every Init has run.
        foreach (Type viewType in host.ViewHandler.Views)
        {
            IView view = (IView)Activator.CreateInstance(viewType);
            // A view that is also a plug-in gets its own PlugInInfo, separate from any instance
            // created in the loop above.
            if (view is IPlugIn) SetInfo((IPlugIn)view);
            view.Open();
            views.Add(view);
        }
        return views;
    }

    private static void SetInfo(IPlugIn plugIn)
    {
        // An unprotected plug-in is always enabled, and the short-circuit means CheckProtection is
        // never called for it. A protected one is enabled only when CheckProtection returns true.
        plugIn.PlugInHost = new PlugInInfo { Enabled = !plugIn.IsProtected() || plugIn.CheckProtection() };
    }

    public static Form CreateWindow(PlugInHost host, List<IView> views)
    {
        Form window = new Form { Text = "SpectroConnect (example host)", Width = 1100, Height = 900 };
        TabControl tabs = new TabControl { Dock = DockStyle.Fill, ImageList = new ImageList() };
        foreach (IView view in views)
        {
            // The image index is the icon count before the Add below, which is the position the
            // icon will take. For example, with two icons already added the next one gets index 2.
            // A view without an icon gets -1, which shows no image.
            TabPage page = new TabPage(host.Translator.Translate(view.ViewDescription)) { ImageIndex = view.Icon == null ? -1 : tabs.ImageList.Images.Count };
            if (view.Icon != null) tabs.ImageList.Images.Add(view.Icon);
            Control control = (Control)view;
            control.Dock = DockStyle.Fill;
            page.Controls.Add(control);
            tabs.TabPages.Add(page);
        }
        IView active = null;
        // Keeps at most one view active: the previous view is deactivated before the selected
        // tab's view is activated. Tab i holds views[i] because both were filled in the same
        // order, and an index of -1 leaves no view active.
        Action activate = delegate
        {
            if (active != null) active.Activate = false;
            active = tabs.SelectedIndex < 0 ? null : views[tabs.SelectedIndex];
            if (active != null) active.Activate = true;
        };
        tabs.SelectedIndexChanged += delegate { activate(); };
        window.Shown += delegate { activate(); };

        ToolStrip bar = new ToolStrip();
        bar.Items.Add("Measure", null, delegate { host.Instrument.Measure(); });
        bar.Items.Add("Scan", null, delegate { host.Instrument.Scan(); });
        bar.Items.Add("Open measurement file", null, delegate
        {
            OpenFileDialog dialog = new OpenFileDialog();
            if (dialog.ShowDialog() == DialogResult.OK) host.Instrument.LoadMeasurements(dialog.FileName);
        });
        bar.Items.Add("Copy", null, delegate
        {
            // Copy reaches only the active view, and only when that view implements
            // IToolbarProvider; its ToolClick receives the key "mnuEditCopy".
            if (active is IToolbarProvider) ((IToolbarProvider)active).ToolClick(bar, new ToolClickEventArgs(new ToolBase("mnuEditCopy")));
        });
        Action<string> language = delegate (string name)
        {
            host.Translator.SetLanguage(name);
            // Tab texts are translated again in the new language, pairing tab i with views[i].
            for (int i = 0; i < views.Count; i++) tabs.TabPages[i].Text = host.Translator.Translate(views[i].ViewDescription);
        };
        bar.Items.Add("English", null, delegate { language("en"); });
        bar.Items.Add("Deutsch", null, delegate { language("de"); });
        window.Controls.Add(tabs);
        // The bar is added after the fill-docked tabs, so it takes its docked edge first and the
        // tabs fill the remaining space.
        window.Controls.Add(bar);
        return window;
    }
}
