// Stand-in for DevExpress (DevExpress.XtraBars.BarDockControl), written from the callers in src/.
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    /// <summary>A panel at one side of the form holding the bars docked there; its manager sets its Dock.</summary>
    public class BarDockControl : Panel
    {
        public BarDockControl()
        {
            Size = System.Drawing.Size.Empty;
        }

        public BarManager Manager { get; set; }
    }
}
