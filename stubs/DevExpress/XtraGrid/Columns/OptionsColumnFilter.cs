// Stand-in for DevExpress (DevExpress.XtraGrid.Columns.OptionsColumnFilter), written from the callers in src/.
namespace DevExpress.XtraGrid.Columns
{
    /// <summary>Filter options of a column (kept values; the grid has no filter row).</summary>
    public class OptionsColumnFilter
    {
        public bool AllowAutoFilter { get; set; } = true;

        public bool AllowFilter { get; set; } = true;

        public bool ImmediateUpdateAutoFilter { get; set; } = true;
    }
}
