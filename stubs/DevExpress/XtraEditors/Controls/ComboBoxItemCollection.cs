// Stand-in for DevExpress (DevExpress.XtraEditors.Controls.ComboBoxItemCollection), written from the callers in src/.
using System;
using System.Collections.ObjectModel;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>The items of a combo box editor; raises Changed when edited.</summary>
    public class ComboBoxItemCollection : Collection<object>
    {
        private int m_UpdateCount;

        internal event EventHandler Changed;

        /// <summary>Holds back change notices until EndUpdate.</summary>
        public void BeginUpdate()
        {
            m_UpdateCount++;
        }

        public void EndUpdate()
        {
            if (m_UpdateCount > 0 && --m_UpdateCount == 0)
            {
                OnChanged();
            }
        }

        public void AddRange(object[] items)
        {
            foreach (object o in items)
            {
                Items.Add(o);
            }
            OnChanged();
        }

        protected override void InsertItem(int index, object item)
        {
            base.InsertItem(index, item);
            OnChanged();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            OnChanged();
        }

        protected override void SetItem(int index, object item)
        {
            base.SetItem(index, item);
            OnChanged();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            OnChanged();
        }

        private void OnChanged()
        {
            if (m_UpdateCount == 0)
            {
                Changed?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
