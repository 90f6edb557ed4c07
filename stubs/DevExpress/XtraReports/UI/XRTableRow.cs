// Stand-in for DevExpress (DevExpress.XtraReports.UI.XRTableRow), written from the callers in src/.
namespace DevExpress.XtraReports.UI
{
    /// <summary>A table row: its cells (XRTableCell) side by side, sized by their Width relative to the table's width.</summary>
    public class XRTableRow : XRControl
    {
        /// <summary>The cells (the same collection as Controls).</summary>
        public XRControlCollection Cells
        {
            get { return Controls; }
        }
    }
}
