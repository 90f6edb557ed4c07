// Stand-in for DevExpress (DevExpress.XtraBars enums), written from the callers in src/.
using System;

namespace DevExpress.XtraBars
{
    /// <summary>Side of the form a bar is docked to.</summary>
    public enum BarDockStyle
    {
        None,
        Left,
        Top,
        Right,
        Bottom
    }

    /// <summary>Sides a bar may be docked to (kept as a value).</summary>
    [Flags]
    public enum BarCanDockStyle
    {
        None = 0,
        Top = 1,
        Bottom = 2,
        Left = 4,
        Right = 8,
        All = 15
    }

    /// <summary>Where a large button shows its caption relative to its image.</summary>
    public enum BarItemCaptionAlignment
    {
        Bottom,
        Right
    }

    /// <summary>Whether a bar item shows its caption, its image or both.</summary>
    public enum BarItemPaintStyle
    {
        Standard,
        CaptionInMenu,
        CaptionGlyph
    }

    /// <summary>When a bar item is shown.</summary>
    public enum BarItemVisibility
    {
        Always,
        Never,
        OnlyInRuntime
    }

    /// <summary>Which settings of a link override those of its item.</summary>
    [Flags]
    public enum BarLinkUserDefines
    {
        None = 0,
        Caption = 1,
        PaintStyle = 2
    }
}
