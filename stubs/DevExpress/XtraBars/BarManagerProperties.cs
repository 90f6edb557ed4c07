// Stand-in for DevExpress (DevExpress.XtraBars.BarManagerProperties), written from the callers in src/.
namespace DevExpress.XtraBars
{
    /// <summary>Bar look options; kept as plain values.</summary>
    public class BarManagerProperties
    {
        public bool AllowLinkLighting { get; set; } = true;
    }
}
