// Stand-in for DevExpress (DevExpress.XtraReports.UI.XRLabel), written from the callers in src/.
namespace DevExpress.XtraReports.UI
{
    /// <summary>A printed text; with a Summary its bound field is totalled instead of shown row by row.</summary>
    public class XRLabel : XRControl
    {
        public XRSummary Summary { get; set; }
    }
}
