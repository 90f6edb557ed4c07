// Stand-in for DevExpress (DevExpress.XtraGrid.Views.Grid.GridOptionsView), written from the callers in src/.
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>Display options: ColumnAutoWidth, ShowFooter and EnableAppearanceEvenRow are applied; the rest are kept values.</summary>
    public class GridOptionsView
    {
        public bool ColumnAutoWidth { get; set; } = true;

        public bool ShowFooter { get; set; }

        public bool EnableAppearanceEvenRow { get; set; }

        public bool ShowDetailButtons { get; set; } = true;

        public bool ShowGroupPanel { get; set; } = true;

        public bool ShowGroupedColumns { get; set; }

        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
    }
}
