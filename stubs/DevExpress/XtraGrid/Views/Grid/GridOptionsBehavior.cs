// Stand-in for DevExpress (DevExpress.XtraGrid.Views.Grid.GridOptionsBehavior), written from the callers in src/.
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>Behaviour options: Editable decides whether cells open editors.</summary>
    public class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;

        public EditorShowMode EditorShowMode { get; set; }

        public bool AutoUpdateTotalSummary { get; set; } = true;
    }
}
