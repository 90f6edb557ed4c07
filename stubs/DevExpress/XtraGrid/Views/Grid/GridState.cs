// Stand-in for DevExpress (DevExpress.XtraGrid.Views.Grid.GridState), written from the callers in src/.
namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>What the user is doing in a grid view: ColumnDown while a column header is pressed.</summary>
    public enum GridState
    {
        Normal,
        ColumnDown
    }
}
