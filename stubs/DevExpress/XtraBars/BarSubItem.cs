// Stand-in for DevExpress (DevExpress.XtraBars.BarSubItem), written from the callers in src/.
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    /// <summary>A bar item that drops down the items linked into it.</summary>
    public class BarSubItem : BarItem
    {
        private readonly ItemList<LinkPersistInfo> m_LinksPersistInfo = new ItemList<LinkPersistInfo>();

        public ItemList<LinkPersistInfo> LinksPersistInfo
        {
            get { return m_LinksPersistInfo; }
        }

        internal override ToolStripItem CreateToolStripItem(bool inMenu)
        {
            ToolStripDropDownItem shown = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            foreach (LinkPersistInfo link in m_LinksPersistInfo)
            {
                if (link.BeginGroup && shown.DropDownItems.Count > 0)
                {
                    shown.DropDownItems.Add(new ToolStripSeparator());
                }
                link.Item.Manager = Manager;
                shown.DropDownItems.Add(link.Item.CreateLink(link, true));
            }
            return shown;
        }
    }
}
