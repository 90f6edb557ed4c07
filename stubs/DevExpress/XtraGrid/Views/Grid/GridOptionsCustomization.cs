// Stand-in for DevExpress (DevExpress.XtraGrid.Views.Grid.GridOptionsCustomization), written from the callers in src/.
namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>What the user may change: AllowColumnResizing is applied; columns are never moved by the user.</summary>
    public class GridOptionsCustomization
    {
        public bool AllowColumnResizing { get; set; } = true;

        public bool AllowColumnMoving { get; set; } = true;

        public bool AllowRowSizing { get; set; }

        public bool AllowFilter { get; set; } = true;
    }
}
