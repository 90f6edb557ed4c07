// Stand-in for DevExpress (DevExpress.XtraBars.BarLargeButtonItem), written from the callers in src/.
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    /// <summary>A large button bar item: image with the caption below it or at its right.</summary>
    public class BarLargeButtonItem : BarItem
    {
        public BarItemCaptionAlignment CaptionAlignment { get; set; }

        internal override void RefreshLink(ToolStripItem shown, LinkPersistInfo link, bool inMenu)
        {
            base.RefreshLink(shown, link, inMenu);
            if (!inMenu)
            {
                shown.TextImageRelation = CaptionAlignment == BarItemCaptionAlignment.Bottom
                    ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText;
            }
        }
    }
}
