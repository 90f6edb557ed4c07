// Stand-in for DevExpress (DevExpress.XtraTab.TabHeaderLocation), written from the callers in src/.
namespace DevExpress.XtraTab
{
    /// <summary>Where tab headers are placed.</summary>
    public enum TabHeaderLocation
    {
        Top,
        Bottom,
        Left,
        Right
    }
}
