// Stand-in for DevExpress (the bar and dock collections: Bars, BarItems, LinksInfo, …), written from the callers in src/.
using System.Collections.ObjectModel;

namespace DevExpress.XtraBars
{
    /// <summary>A list with AddRange, used for the bar and dock collections.</summary>
    public class ItemList<T> : Collection<T>
    {
        public void AddRange(T[] items)
        {
            foreach (T item in items)
            {
                Add(item);
            }
        }
    }
}
