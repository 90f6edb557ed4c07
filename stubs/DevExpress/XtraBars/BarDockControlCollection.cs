// Stand-in for DevExpress (the BarManager.DockControls collection), written from the callers in src/.
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    /// <summary>The dock controls of a manager, added in the order top, bottom, left, right; each is docked to its side.</summary>
    public class BarDockControlCollection : ItemList<BarDockControl>
    {
        private static readonly DockStyle[] Sides = { DockStyle.Top, DockStyle.Bottom, DockStyle.Left, DockStyle.Right };
        private readonly BarManager m_Manager;

        internal BarDockControlCollection(BarManager manager)
        {
            m_Manager = manager;
        }

        protected override void InsertItem(int index, BarDockControl item)
        {
            base.InsertItem(index, item);
            item.Manager = m_Manager;
            if (index < Sides.Length)
            {
                item.Dock = Sides[index];
            }
        }

        /// <summary>The dock control at the given side, or null.</summary>
        internal BarDockControl AtSide(DockStyle side)
        {
            foreach (BarDockControl c in this)
            {
                if (c.Dock == side)
                {
                    return c;
                }
            }
            return null;
        }
    }
}
