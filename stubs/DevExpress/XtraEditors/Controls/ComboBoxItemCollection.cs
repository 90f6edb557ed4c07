// Stand-in for DevExpress (DevExpress.XtraEditors.Controls.ComboBoxItemCollection), written from the callers in src/.
namespace DevExpress.XtraEditors.Controls
{
    /// <summary>The items of a combo box editor; raises Changed when edited.</summary>
    public class ComboBoxItemCollection : NotifyingCollection<object>
    {
        private int m_UpdateCount;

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

        protected override void OnChanged()
        {
            if (m_UpdateCount == 0)
            {
                base.OnChanged();
            }
        }
    }
}
