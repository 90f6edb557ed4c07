// Stand-in for DevExpress (DevExpress.LookAndFeel.UserLookAndFeel), written from the callers in src/.
namespace DevExpress.LookAndFeel
{
    /// <summary>Drawing style of a control.</summary>
    public enum LookAndFeelStyle
    {
        Skin,
        Office2003
    }

    /// <summary>Skin and style settings of a control; kept as plain values.</summary>
    public class UserLookAndFeel
    {
        public string SkinName { get; set; } = "";
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public LookAndFeelStyle Style { get; set; }
    }
}
