// Stand-in for DevExpress (DevExpress.XtraBars.Docking enums), written from the callers in src/.
namespace DevExpress.XtraBars.Docking
{
    /// <summary>Side a dock panel is docked to.</summary>
    public enum DockingStyle
    {
        Float,
        Top,
        Bottom,
        Left,
        Right,
        Fill
    }

    /// <summary>Whether a dock panel is shown, hidden, or collapsed to a tab of its auto-hide container.</summary>
    public enum DockVisibility
    {
        Visible,
        Hidden,
        AutoHide
    }
}
