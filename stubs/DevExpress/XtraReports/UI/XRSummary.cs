// Stand-in for DevExpress (DevExpress.XtraReports.UI.XRSummary), written from the callers in src/.
namespace DevExpress.XtraReports.UI
{
    /// <summary>Over which rows a summary runs (None: no summary).</summary>
    public enum SummaryRunning
    {
        None,
        Report
    }

    /// <summary>How a summary combines the values.</summary>
    public enum SummaryFunc
    {
        Sum
    }

    /// <summary>A label's summary of its bound field: the function, the rows it runs over and the format of the result ("{0:f2}").</summary>
    public class XRSummary
    {
        public string FormatString { get; set; } = "";

        public bool IgnoreNullValues { get; set; }

        public SummaryRunning Running { get; set; }

        public SummaryFunc Func { get; set; }
    }
}
