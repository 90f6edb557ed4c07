// Stand-in for DevExpress (DevExpress.XtraReports.UI.XRTableCell), written from the callers in src/.
namespace DevExpress.XtraReports.UI
{
    /// <summary>A table cell: a label placed by its row.</summary>
    public class XRTableCell : XRLabel
    {
    }
}
