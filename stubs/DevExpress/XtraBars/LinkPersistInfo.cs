// Stand-in for DevExpress (DevExpress.XtraBars.LinkPersistInfo), written from the callers in src/.
using System.Drawing;

namespace DevExpress.XtraBars
{
    /// <summary>A link of a bar item into a bar or sub-menu, with the settings it overrides.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item)
            : this(item, false)
        {
        }

        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
            Visible = true;
        }

        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, BarItemPaintStyle paintStyle)
            : this(item, false)
        {
            UserDefine = userDefine;
            PaintStyle = paintStyle;
        }

        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string caption, bool beginGroup)
            : this(item, beginGroup)
        {
            UserDefine = userDefine;
            Caption = caption;
        }

        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string caption, bool beginGroup, bool mostRecentlyUsed, bool visible, int width, Image glyph, BarItemPaintStyle paintStyle)
            : this(userDefine, item, caption, beginGroup)
        {
            Visible = visible;
            PaintStyle = paintStyle;
        }

        public BarItem Item { get; private set; }
        public BarLinkUserDefines UserDefine { get; private set; }
        public string Caption { get; private set; }
        public bool BeginGroup { get; private set; }
        public bool Visible { get; private set; }
        public BarItemPaintStyle PaintStyle { get; private set; }

        /// <summary>The caption shown: the link's own when it overrides it, else the item's.</summary>
        internal string ShownCaption
        {
            get { return (UserDefine & BarLinkUserDefines.Caption) != 0 ? Caption : Item.Caption; }
        }
    }
}
