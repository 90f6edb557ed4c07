// Stand-in for DevExpress (DevExpress.XtraGrid.Views.Grid.GridOptionsNavigation), written from the callers in src/.
namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>Navigation options: EnterMoveNextColumn makes Enter go to the next cell.</summary>
    public class GridOptionsNavigation
    {
        public bool AutoFocusNewRow { get; set; }

        public bool EnterMoveNextColumn { get; set; }
    }
}
