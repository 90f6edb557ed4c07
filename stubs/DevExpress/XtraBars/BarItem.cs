// Stand-in for DevExpress (DevExpress.XtraBars.BarItem), written from the callers in src/.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// A command shown by a BarManager as a tool strip button (or a menu entry in a sub-menu).
    /// Caption, Enabled, Visibility and the images may change at any time; the shown links follow.
    /// </summary>
    public class BarItem : Component
    {
        private readonly List<KeyValuePair<ToolStripItem, LinkPersistInfo>> m_Links = new List<KeyValuePair<ToolStripItem, LinkPersistInfo>>();
        private string m_Caption = "";
        private bool m_Enabled = true;
        private BarItemVisibility m_Visibility;
        private Image m_Glyph;
        private Image m_LargeGlyph;

        public event ItemClickEventHandler ItemClick;

        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public int ImageIndex { get; set; } = -1;
        public int LargeImageIndex { get; set; } = -1;
        public BarItemPaintStyle PaintStyle { get; set; }

        public string Caption
        {
            get { return m_Caption; }
            set { m_Caption = value ?? ""; RefreshLinks(); }
        }

        public bool Enabled
        {
            get { return m_Enabled; }
            set { m_Enabled = value; RefreshLinks(); }
        }

        /// <summary>Never hides the item; Always and OnlyInRuntime show it.</summary>
        public BarItemVisibility Visibility
        {
            get { return m_Visibility; }
            set { m_Visibility = value; RefreshLinks(); }
        }

        public Image Glyph
        {
            get { return m_Glyph; }
            set { m_Glyph = value; RefreshLinks(); }
        }

        public Image LargeGlyph
        {
            get { return m_LargeGlyph; }
            set { m_LargeGlyph = value; RefreshLinks(); }
        }

        /// <summary>The manager whose bars show this item (set when the bars are built).</summary>
        internal BarManager Manager { get; set; }

        /// <summary>Creates the shown form of one link: a button on a bar, a menu entry in a sub-menu.</summary>
        internal ToolStripItem CreateLink(LinkPersistInfo link, bool inMenu)
        {
            ToolStripItem shown = CreateToolStripItem(inMenu);
            shown.ImageScaling = ToolStripItemImageScaling.None;
            m_Links.Add(new KeyValuePair<ToolStripItem, LinkPersistInfo>(shown, link));
            RefreshLink(shown, link, inMenu);
            return shown;
        }

        /// <summary>Creates the tool strip item; a click raises ItemClick.</summary>
        internal virtual ToolStripItem CreateToolStripItem(bool inMenu)
        {
            ToolStripItem shown = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
            shown.Click += delegate { PerformClick(); };
            return shown;
        }

        /// <summary>Applies the settings of this item to one shown link.</summary>
        internal virtual void RefreshLink(ToolStripItem shown, LinkPersistInfo link, bool inMenu)
        {
            shown.Text = link.ShownCaption;
            shown.Enabled = Enabled;
            shown.Available = link.Visible && Visibility != BarItemVisibility.Never;
            shown.Image = inMenu ? (SmallImage ?? LargeImage) : (LargeImage ?? SmallImage);
            shown.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
        }

        /// <summary>Raises ItemClick.</summary>
        public void PerformClick()
        {
            ItemClick?.Invoke(Manager != null ? (object)Manager : this, new ItemClickEventArgs(this));
        }

        private Image SmallImage
        {
            get { return Glyph ?? ImageFromList(Manager == null ? null : Manager.Images, ImageIndex); }
        }

        private Image LargeImage
        {
            get { return LargeGlyph ?? ImageFromList(Manager == null ? null : Manager.LargeImages, LargeImageIndex); }
        }

        private static Image ImageFromList(ImageList list, int index)
        {
            return list != null && index >= 0 && index < list.Images.Count ? list.Images[index] : null;
        }

        private void RefreshLinks()
        {
            foreach (KeyValuePair<ToolStripItem, LinkPersistInfo> p in m_Links)
            {
                RefreshLink(p.Key, p.Value, p.Key.IsOnDropDown);
            }
        }
    }
}
