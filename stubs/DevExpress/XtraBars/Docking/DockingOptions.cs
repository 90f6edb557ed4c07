// Stand-in for DevExpress (DevExpress.XtraBars.Docking.DockingOptions), written from the callers in src/.
namespace DevExpress.XtraBars.Docking
{
    /// <summary>Docking options of a dock manager; kept as plain values.</summary>
    public class DockingOptions
    {
        public bool CloseActiveTabOnly { get; set; } = true;
        public bool FloatOnDblClick { get; set; } = true;
        public bool HideImmediatelyOnAutoHide { get; set; }
        public bool ShowMaximizeButton { get; set; } = true;
    }
}
