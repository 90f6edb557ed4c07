// Stand-in for DevExpress (DevExpress.XtraGrid.Columns.GridColumnCollection), written from the callers in src/.
using System.Collections.ObjectModel;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>The columns of a view; a column's ColumnHandle is its index here.</summary>
    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly GridView m_View;

        internal GridColumnCollection(GridView view)
        {
            m_View = view;
        }

        public void AddRange(GridColumn[] columns)
        {
            foreach (GridColumn c in columns)
            {
                Items.Add(c);
            }
            Renumber();
        }

        /// <summary>The column showing a field, or null.</summary>
        internal GridColumn ColumnByFieldName(string fieldName)
        {
            foreach (GridColumn c in Items)
            {
                if (string.Equals(c.FieldName, fieldName, System.StringComparison.OrdinalIgnoreCase))
                {
                    return c;
                }
            }
            return null;
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            base.InsertItem(index, item);
            Renumber();
        }

        protected override void RemoveItem(int index)
        {
            Items[index].View = null;
            base.RemoveItem(index);
            Renumber();
        }

        protected override void ClearItems()
        {
            foreach (GridColumn c in Items)
            {
                c.View = null;
            }
            base.ClearItems();
            Renumber();
        }

        private void Renumber()
        {
            for (int i = 0; i < Items.Count; i++)
            {
                Items[i].View = m_View;
                Items[i].ColumnHandle = i;
            }
            m_View.OnColumnsChanged();
        }
    }
}
