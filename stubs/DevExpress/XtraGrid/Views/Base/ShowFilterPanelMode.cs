// Stand-in for DevExpress (DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode), written from the callers in src/.
namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>When a view shows its filter panel (kept as a value; there is no filter panel).</summary>
    public enum ShowFilterPanelMode
    {
        Default,
        ShowAlways,
        Never
    }
}
