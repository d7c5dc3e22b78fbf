// Stand-in for the commercial Infragistics UI library (appearance, tab control and toolbar types).
// The tab control hands on to a WinForms TabControl so the pages show and switch.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public abstract class AppearanceBase
    {
        public Color BackColor { get; set; }
    }

    public class Appearance : AppearanceBase { }
}

namespace Infragistics.Win.UltraWinTabControl
{
    public delegate void SelectedTabChangedEventHandler(object sender, SelectedTabChangedEventArgs e);

    public class SelectedTabChangedEventArgs : EventArgs
    {
        public SelectedTabChangedEventArgs(UltraTab tab) { Tab = tab; }
        public UltraTab Tab { get; private set; }
    }

    public class UltraTabPageControl : Panel
    {
        public UltraTab Tab { get; internal set; }
    }

    public class UltraTabSharedControlsPage : Panel { }

    public class UltraTab
    {
        internal TabPage m_page = new TabPage();
        private UltraTabPageControl m_tabPage;
        private bool m_visible = true;
        internal UltraTabControl m_owner;

        public string Key { get; set; }

        public string Text
        {
            get { return m_page.Text; }
            set { m_page.Text = value; }
        }

        public UltraTabPageControl TabPage
        {
            get { return m_tabPage; }
            set
            {
                m_tabPage = value;
                value.Tab = this;
                m_page.Size = value.Size;
                value.Dock = DockStyle.Fill;
                m_page.Controls.Add(value);
            }
        }

        public bool Visible
        {
            get { return m_visible; }
            set { m_visible = value; if (m_owner != null) m_owner.ShowTabs(); }
        }
    }

    public class UltraTabsCollection : List<UltraTab>
    {
        private readonly UltraTabControl m_owner;
        internal UltraTabsCollection(UltraTabControl owner) { m_owner = owner; }

        public new void AddRange(IEnumerable<UltraTab> tabs)
        {
            foreach (UltraTab tab in tabs) tab.m_owner = m_owner;
            base.AddRange(tabs);
            m_owner.ShowTabs();
        }

        public UltraTab this[string key] { get { return Find(t => t.Key == key); } }
    }

    public class UltraTabControl : Panel, ISupportInitialize
    {
        private readonly TabControl m_tabControl = new TabControl { Dock = DockStyle.Fill };

        public UltraTabControl()
        {
            Tabs = new UltraTabsCollection(this);
            base.Controls.Add(m_tabControl);
            m_tabControl.SelectedIndexChanged += delegate
            {
                if (SelectedTabChanged != null) SelectedTabChanged(this, new SelectedTabChangedEventArgs(SelectedTab));
            };
        }

        public event SelectedTabChangedEventHandler SelectedTabChanged;
        public AppearanceBase Appearance { get; set; }
        /// <summary>
        /// Never added to the control here, so the controls on it never show; in Infragistics the
        /// controls on the shared controls page appear on every tab.
        /// </summary>
        public UltraTabSharedControlsPage SharedControlsPage { get; set; }
        public UltraTabsCollection Tabs { get; private set; }

        public UltraTab SelectedTab
        {
            get { return Tabs.Find(t => t.m_page == m_tabControl.SelectedTab); }
            set { m_tabControl.SelectedTab = value.m_page; }
        }

        internal void ShowTabs()
        {
            m_tabControl.TabPages.Clear();
            foreach (UltraTab tab in Tabs)
                if (tab.Visible) m_tabControl.TabPages.Add(tab.m_page);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace Infragistics.Win.UltraWinToolbars
{
    public class UltraToolbarsManager : Component { }

    public class ToolBase
    {
        public ToolBase(string key) { Key = key; }
        public string Key { get; private set; }
    }

    public class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(ToolBase tool) { Tool = tool; }
        public ToolBase Tool { get; private set; }
    }
}
