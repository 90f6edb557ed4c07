// Stand-in for DevExpress (DevExpress.XtraReports.UI.PageHeaderBand), written from the callers in src/.
namespace DevExpress.XtraReports.UI
{
    /// <summary>The band printed at the top of every page.</summary>
    public class PageHeaderBand : Band
    {
    }
}
