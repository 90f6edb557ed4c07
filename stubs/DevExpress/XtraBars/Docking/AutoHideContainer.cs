// Stand-in for DevExpress (DevExpress.XtraBars.Docking.AutoHideContainer), written from the callers in src/.
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    /// <summary>
    /// A strip at a side of the form holding dock panels: a tab button for each auto-hidden panel
    /// (a click shows or hides it) and the shown panels. It sizes itself to them, and hides when empty.
    /// </summary>
    public class AutoHideContainer : Panel
    {
        private readonly FlowLayoutPanel m_Tabs = new FlowLayoutPanel();

        public AutoHideContainer()
        {
            m_Tabs.Dock = DockStyle.Top;
            m_Tabs.Height = 22;
            Controls.Add(m_Tabs);
        }

        /// <summary>Rebuilds the tabs and fits the height (or width) to the tabs and shown panels.</summary>
        internal void UpdateLayout()
        {
            Control[] oldTabs = new Control[m_Tabs.Controls.Count];
            m_Tabs.Controls.CopyTo(oldTabs, 0);
            m_Tabs.Controls.Clear();
            foreach (Control c in oldTabs)
            {
                c.Dispose();
            }
            int size = 0;
            bool vertical = Dock == DockStyle.Left || Dock == DockStyle.Right;
            foreach (Control c in Controls)
            {
                DockPanel panel = c as DockPanel;
                if (panel == null)
                {
                    continue;
                }
                if (panel.Visibility == DockVisibility.AutoHide)
                {
                    Button tab = new Button();
                    tab.Text = string.IsNullOrEmpty(panel.TabText) ? panel.Text : panel.TabText;
                    tab.AutoSize = true;
                    tab.Height = 20;
                    tab.Margin = Padding.Empty;
                    tab.Click += delegate { panel.ShowContent(!panel.Shown); };
                    m_Tabs.Controls.Add(tab);
                }
                if (panel.Shown)
                {
                    size += vertical ? panel.Width : panel.Height;
                }
            }
            m_Tabs.Visible = m_Tabs.Controls.Count > 0;
            if (m_Tabs.Visible)
            {
                size += m_Tabs.Height;
            }
            if (vertical)
            {
                Width = size;
            }
            else
            {
                Height = size;
            }
            Visible = size > 0;
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is DockPanel)
            {
                // The tab strip stays on the outside of the panels.
                m_Tabs.SendToBack();
                UpdateLayout();
            }
        }
    }
}
