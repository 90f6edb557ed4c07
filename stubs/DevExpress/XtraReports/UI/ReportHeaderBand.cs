// Stand-in for DevExpress (DevExpress.XtraReports.UI.ReportHeaderBand), written from the callers in src/.
namespace DevExpress.XtraReports.UI
{
    /// <summary>The band printed once at the top of the report.</summary>
    public class ReportHeaderBand : Band
    {
    }
}
