// Stand-in for DevExpress (DevExpress.XtraGrid.Views.Grid.GridOptionsPrint), written from the callers in src/.
namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>Print options: AutoWidth stretches the printed columns to the page width.</summary>
    public class GridOptionsPrint
    {
        public bool AutoWidth { get; set; } = true;
    }
}
