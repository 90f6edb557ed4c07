// Stand-in for DevExpress (DevExpress.XtraEditors.Controls enums), written from the callers in src/.
namespace DevExpress.XtraEditors.Controls
{
    /// <summary>Kind of an editor button; decides its caption and what it does.</summary>
    public enum ButtonPredefines
    {
        Glyph,
        Ellipsis,
        Combo,
        Close,
        Plus
    }

    /// <summary>Whether the user may type into the text part of an editor.</summary>
    public enum TextEditStyles
    {
        Standard,
        DisableTextEditor,
        HideTextEditor
    }

    /// <summary>Border of a popup window (look only).</summary>
    public enum PopupBorderStyles
    {
        Default,
        Flat
    }

    /// <summary>How a lookup editor searches (kept as a value).</summary>
    public enum SearchMode
    {
        OnlyInPopup,
        AutoFilter
    }

    /// <summary>Border style of an editor (look only).</summary>
    public enum BorderStyles
    {
        Default,
        Simple,
        Office2003
    }

    /// <summary>How a progress bar draws its bar (look only).</summary>
    public enum ProgressViewStyle
    {
        Solid,
        Broken
    }

    /// <summary>When EditValueChanged is raised (kept as a value; always at once).</summary>
    public enum EditValueChangedFiringMode
    {
        Default
    }
}
