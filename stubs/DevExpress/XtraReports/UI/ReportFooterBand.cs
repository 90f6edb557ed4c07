// Stand-in for DevExpress (DevExpress.XtraReports.UI.ReportFooterBand), written from the callers in src/.
namespace DevExpress.XtraReports.UI
{
    /// <summary>The band printed once after the last row (its summaries show totals).</summary>
    public class ReportFooterBand : Band
    {
    }
}
