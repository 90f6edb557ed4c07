// Stand-in for DevExpress (DevExpress.XtraBars.Docking.DockPanelOptions), written from the callers in src/.
namespace DevExpress.XtraBars.Docking
{
    /// <summary>Options of a dock panel; kept as plain values (the panel never floats or moves).</summary>
    public class DockPanelOptions
    {
        public bool AllowDockBottom { get; set; } = true;
        public bool AllowDockFill { get; set; } = true;
        public bool AllowDockLeft { get; set; } = true;
        public bool AllowDockRight { get; set; } = true;
        public bool AllowDockTop { get; set; } = true;
        public bool AllowFloating { get; set; } = true;
        public bool FloatOnDblClick { get; set; } = true;
        public bool ShowAutoHideButton { get; set; } = true;
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowMaximizeButton { get; set; } = true;
    }
}
