// Stand-in for DevExpress (DevExpress.XtraBars.ItemClickEventArgs and handler), written from the callers in src/.
using System;

namespace DevExpress.XtraBars
{
    /// <summary>Arguments of ItemClick: the clicked bar item.</summary>
    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; private set; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);
}
