// Stand-in for DevExpress (DevExpress.XtraBars.BarOptions), written from the callers in src/.
namespace DevExpress.XtraBars
{
    /// <summary>Options of a bar; kept as plain values.</summary>
    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
    }
}
