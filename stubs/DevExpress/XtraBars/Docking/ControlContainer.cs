// Stand-in for DevExpress (DevExpress.XtraBars.Docking.ControlContainer), written from the callers in src/.
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    /// <summary>The content area of a dock panel (fills the panel below its caption).</summary>
    public class ControlContainer : Panel
    {
    }
}
