// Stand-in for DevExpress (DevExpress.XtraBars.BarManager), written from the callers in src/.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// Shows its bars as ToolStrips in its dock controls once initialised (EndInit): each linked item a
    /// button with its caption, sub-items as drop-downs; a click raises the item's ItemClick.
    /// </summary>
    public class BarManager : Component, ISupportInitialize
    {
        private readonly ItemList<Bar> m_Bars = new ItemList<Bar>();
        private readonly ItemList<BarItem> m_Items = new ItemList<BarItem>();
        private readonly BarDockControlCollection m_DockControls;
        private readonly RepositoryItemCollection m_RepositoryItems = new RepositoryItemCollection();
        private int m_InitCount;
        private bool m_Built;

        public BarManager()
        {
            m_DockControls = new BarDockControlCollection(this);
        }

        public BarManager(IContainer container)
            : this()
        {
            container.Add(this);
        }

        /// <summary>
        /// These settings are only stored in this stub. In DevExpress they change whether users may
        /// customize and move bars and which menus and popups they get.
        /// </summary>
        public bool AllowCustomization { get; set; }
        public bool AllowMoveBarOnToolbar { get; set; }
        public bool AllowQuickCustomization { get; set; }
        public bool AllowShowToolbarsPopup { get; set; }
        public bool ShowFullMenus { get; set; }
        public BarAndDockingController Controller { get; set; }
        public DockManager DockManager { get; set; }
        public ImageList Images { get; set; }
        public ImageList LargeImages { get; set; }
        public Bar MainMenu { get; set; }
        public int MaxItemId { get; set; }

        /// <summary>The form the bars are shown on.</summary>
        public Control Form { get; set; }

        public ItemList<Bar> Bars
        {
            get { return m_Bars; }
        }

        public ItemList<BarItem> Items
        {
            get { return m_Items; }
        }

        public BarDockControlCollection DockControls
        {
            get { return m_DockControls; }
        }

        public RepositoryItemCollection RepositoryItems
        {
            get { return m_RepositoryItems; }
        }

        public void BeginInit()
        {
            m_InitCount++;
        }

        public void EndInit()
        {
            if (m_InitCount > 0 && --m_InitCount == 0)
            {
                Build();
            }
        }

        /// <summary>Puts a ToolStrip for every bar into the dock control of its side (or the form).</summary>
        private void Build()
        {
            if (m_Built)
            {
                return;
            }
            m_Built = true;
            foreach (BarItem item in m_Items)
            {
                item.Manager = this;
            }
            foreach (Bar bar in m_Bars)
            {
                ToolStrip strip = bar.CreateToolStrip(this);
                DockStyle side = bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : DockStyle.Top;
                // Only a Bottom bar goes to the bottom dock control; Left, Right and None bars are
                // put at the top in this stub. DevExpress instead docks bars to the left or right
                // side, or floats them.
                Control host = (Control)m_DockControls.AtSide(side) ?? Form;
                if (host == null)
                {
                    continue;
                }
                host.Controls.Add(strip);
                if (host is BarDockControl)
                {
                    int height = 0;
                    foreach (Control c in host.Controls)
                    {
                        height += c.PreferredSize.Height;
                    }
                    host.Height = height;
                }
            }
        }
    }
}
