// Stand-in for DevExpress (DevExpress.XtraReports.UI.BandCollection), written from the callers in src/.
using System.Collections.ObjectModel;

namespace DevExpress.XtraReports.UI
{
    /// <summary>The bands of a report.</summary>
    public class BandCollection : Collection<Band>
    {
        public void AddRange(Band[] bands)
        {
            foreach (Band b in bands)
            {
                Add(b);
            }
        }
    }
}
