// Stand-in for DevExpress (DevExpress.XtraBars.BarMdiChildrenListItem), written from the callers in src/.
namespace DevExpress.XtraBars
{
    /// <summary>Bar item for the list of MDI child windows (never linked into a bar by the callers).</summary>
    public class BarMdiChildrenListItem : BarItem
    {
    }
}
