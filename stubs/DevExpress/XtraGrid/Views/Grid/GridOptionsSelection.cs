// Stand-in for DevExpress (DevExpress.XtraGrid.Views.Grid.GridOptionsSelection), written from the callers in src/.
namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>Selection options: MultiSelect lets the user select several rows; the others decide what is highlighted.</summary>
    public class GridOptionsSelection
    {
        public bool MultiSelect { get; set; }

        public bool EnableAppearanceFocusedRow { get; set; } = true;

        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }
}
