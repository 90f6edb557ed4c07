// Stand-in for DevExpress (DevExpress.XtraBars.BarButtonItem), written from the callers in src/.
namespace DevExpress.XtraBars
{
    /// <summary>A button bar item.</summary>
    public class BarButtonItem : BarItem
    {
    }
}
