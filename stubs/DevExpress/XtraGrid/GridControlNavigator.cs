// Stand-in for DevExpress (DevExpress.XtraGrid.GridControlNavigator), written from the callers in src/.
namespace DevExpress.XtraGrid
{
    /// <summary>The grid's record navigator; only its name is kept (it is never shown).</summary>
    public class GridControlNavigator
    {
        public string Name { get; set; }
    }
}
