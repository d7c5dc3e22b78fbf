// Stand-in for the host program SpectroConnect: plug-in host, service host, kernel with work data,
// view handler, translator and plug-in info.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Zalterix.SpectroConnect.Interfaces;

namespace Zalterix.SpectroConnect
{
    public class PlugInInfo : IPlugInInfo
    {
        public bool Enabled { get; set; }
    }

    public class ServiceHost
    {
        public Dictionary<string, object> ServiceList { get; } = new Dictionary<string, object>();

        public void RegisterService(string name, object service) { ServiceList[name] = service; }

        public object FindServiceByName(string name)
        {
            object service;
            return ServiceList.TryGetValue(name, out service) ? service : null;
        }
    }

    public class ViewHandler : IViewHandler
    {
        public List<Type> Views { get; } = new List<Type>();

        public void RegisterView(Type viewType) { if (!Views.Contains(viewType)) Views.Add(viewType); }
    }

    public class Kernel
    {
        public WorkData WorkData { get; } = new WorkData();
    }

    /// <summary>Texts per key from the files Translations/&lt;language&gt;/*.txt beside the host (key=text lines).</summary>
    public class Translator : ITranslator
    {
        private readonly Dictionary<string, string> m_texts = new Dictionary<string, string>();
        private readonly List<ITranslationUser> m_users = new List<ITranslationUser>();

        public Translator(string language) { Load(language); }

        public CultureInfo Language { get; private set; }

        public string Translate(string key)
        {
            string text;
            return key != null && m_texts.TryGetValue(key, out text) ? text : key;
        }

        public void AttachTranslationUser(ITranslationUser user)
        {
            m_users.Add(user);
            user.OnLanguageChanged(Language);
        }

        public void SetLanguage(string language)
        {
            Load(language);
            foreach (ITranslationUser user in m_users.ToArray()) user.OnLanguageChanged(Language);
        }

        private void Load(string language)
        {
            Language = new CultureInfo(language);
            m_texts.Clear();
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Translations", language);
            if (!Directory.Exists(folder)) return;
            foreach (string file in Directory.GetFiles(folder, "*.txt"))
                foreach (string line in File.ReadAllLines(file))
                {
                    int eq = line.IndexOf('=');
                    if (eq > 0 && !line.StartsWith("#")) m_texts[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Replace("\\n", "\n");
                }
        }
    }

    public class PlugInHost : IPlugInHost
    {
        public PlugInHost(string language = "en")
        {
            Translator = new Translator(language);
            Instrument = new SimulatedSpectroDens(Kernel.WorkData);
            ServiceHost.RegisterService("ViewHandler", ViewHandler);
            ServiceHost.RegisterService("TECHSync", Instrument);
        }

        public ServiceHost ServiceHost { get; } = new ServiceHost();
        public ViewHandler ViewHandler { get; } = new ViewHandler();
        public Translator Translator { get; private set; }
        ITranslator IPlugInHost.Translator { get { return Translator; } }
        public Kernel Kernel { get; } = new Kernel();
        public Kernel SDKernel { get { return Kernel; } }
        public SimulatedSpectroDens Instrument { get; private set; }
    }
}
