// Stand-in for DevExpress (DevExpress.Utils.AppearanceOptions), written from the callers in src/.
namespace DevExpress.Utils
{
    /// <summary>Which settings of an AppearanceObject are in use.</summary>
    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
    }
}
