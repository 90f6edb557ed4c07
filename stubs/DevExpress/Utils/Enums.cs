// Stand-in for DevExpress (DevExpress.Utils enums), written from the callers in src/.
namespace DevExpress.Utils
{
    /// <summary>Three-state option value.</summary>
    public enum DefaultBoolean
    {
        True,
        False,
        Default
    }

    /// <summary>Horizontal alignment of text or an image.</summary>
    public enum HorzAlignment
    {
        Default,
        Near,
        Center,
        Far
    }

    /// <summary>How a value is formatted for display.</summary>
    public enum FormatType
    {
        None,
        Numeric,
        DateTime,
        Custom
    }

    /// <summary>When a grid cell opens its editor.</summary>
    public enum EditorShowMode
    {
        Default,
        MouseUp
    }
}
