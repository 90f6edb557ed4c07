// Stand-in for DevExpress (DevExpress.XtraReports.UI.XRTable), written from the callers in src/.
namespace DevExpress.XtraReports.UI
{
    /// <summary>A table: its rows (XRTableRow) stacked over its Size; cells without Borders take the table's.</summary>
    public class XRTable : XRControl
    {
        /// <summary>The rows (the same collection as Controls).</summary>
        public XRControlCollection Rows
        {
            get { return Controls; }
        }
    }
}
