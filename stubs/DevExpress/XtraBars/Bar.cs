// Stand-in for DevExpress (DevExpress.XtraBars.Bar), written from the callers in src/.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    /// <summary>A toolbar of a BarManager: the items linked by LinksPersistInfo, shown as a ToolStrip.</summary>
    public class Bar
    {
        private readonly ItemList<LinkPersistInfo> m_LinksPersistInfo = new ItemList<LinkPersistInfo>();
        private readonly BarOptions m_OptionsBar = new BarOptions();

        public string BarName { get; set; }
        public string Text { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public Point FloatLocation { get; set; }

        public ItemList<LinkPersistInfo> LinksPersistInfo
        {
            get { return m_LinksPersistInfo; }
        }

        public BarOptions OptionsBar
        {
            get { return m_OptionsBar; }
        }

        /// <summary>Creates the tool strip showing this bar's links.</summary>
        internal ToolStrip CreateToolStrip(BarManager manager)
        {
            ToolStrip strip = new ToolStrip();
            strip.Text = Text;
            strip.GripStyle = ToolStripGripStyle.Hidden;
            strip.Dock = DockStyle == BarDockStyle.Bottom ? System.Windows.Forms.DockStyle.Bottom : System.Windows.Forms.DockStyle.Top;
            foreach (LinkPersistInfo link in m_LinksPersistInfo)
            {
                if (link.BeginGroup && strip.Items.Count > 0)
                {
                    strip.Items.Add(new ToolStripSeparator());
                }
                link.Item.Manager = manager;
                strip.Items.Add(link.Item.CreateLink(link, false));
            }
            return strip;
        }
    }
}
