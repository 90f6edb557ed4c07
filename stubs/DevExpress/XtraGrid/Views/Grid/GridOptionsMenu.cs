// Stand-in for DevExpress (DevExpress.XtraGrid.Views.Grid.GridOptionsMenu), written from the callers in src/.
namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>Context menu options (kept values; the grid shows no menus).</summary>
    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;

        public bool EnableFooterMenu { get; set; } = true;

        public bool EnableGroupPanelMenu { get; set; } = true;
    }
}
