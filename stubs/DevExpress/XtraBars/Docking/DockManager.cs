// Stand-in for DevExpress (DevExpress.XtraBars.Docking.DockManager), written from the callers in src/.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    /// <summary>Holds the docking settings of a form; its panels are placed by the form's own layout.</summary>
    public class DockManager : Component, ISupportInitialize
    {
        private readonly ItemList<AutoHideContainer> m_AutoHideContainers = new ItemList<AutoHideContainer>();
        private readonly ItemList<string> m_TopZIndexControls = new ItemList<string>();
        private readonly DockingOptions m_DockingOptions = new DockingOptions();

        public DockManager()
        {
        }

        public DockManager(IContainer container)
        {
            container.Add(this);
        }

        public BarAndDockingController Controller { get; set; }
        public ContainerControl Form { get; set; }

        public ItemList<AutoHideContainer> AutoHideContainers
        {
            get { return m_AutoHideContainers; }
        }

        public ItemList<string> TopZIndexControls
        {
            get { return m_TopZIndexControls; }
        }

        public DockingOptions DockingOptions
        {
            get { return m_DockingOptions; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
