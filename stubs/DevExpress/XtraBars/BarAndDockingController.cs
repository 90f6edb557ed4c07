// Stand-in for DevExpress (DevExpress.XtraBars.BarAndDockingController), written from the callers in src/.
using System.ComponentModel;
using DevExpress.LookAndFeel;

namespace DevExpress.XtraBars
{
    /// <summary>Look settings shared by bars and dock panels; kept as plain values.</summary>
    public class BarAndDockingController : Component, ISupportInitialize
    {
        private readonly UserLookAndFeel m_LookAndFeel = new UserLookAndFeel();
        private readonly BarManagerProperties m_PropertiesBar = new BarManagerProperties();

        public BarAndDockingController()
        {
        }

        public BarAndDockingController(IContainer container)
        {
            container.Add(this);
        }

        public UserLookAndFeel LookAndFeel
        {
            get { return m_LookAndFeel; }
        }

        public BarManagerProperties PropertiesBar
        {
            get { return m_PropertiesBar; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
