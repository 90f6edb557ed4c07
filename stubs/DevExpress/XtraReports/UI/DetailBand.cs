// Stand-in for DevExpress (DevExpress.XtraReports.UI.DetailBand), written from the callers in src/.
namespace DevExpress.XtraReports.UI
{
    /// <summary>The band printed once for each row of the report's data.</summary>
    public class DetailBand : Band
    {
    }
}
