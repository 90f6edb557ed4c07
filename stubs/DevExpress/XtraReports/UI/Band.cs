// Stand-in for DevExpress (DevExpress.XtraReports.UI.Band), written from the callers in src/.
namespace DevExpress.XtraReports.UI
{
    /// <summary>A horizontal strip of a report holding controls; its Height is the strip's height (the controls' extent when 0).</summary>
    public abstract class Band : XRControl
    {
    }
}
