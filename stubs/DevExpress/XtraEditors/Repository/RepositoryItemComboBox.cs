// Stand-in for DevExpress (DevExpress.XtraEditors.Repository.RepositoryItemComboBox), written from the callers in src/.
using System;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of a combo box editor: its items.</summary>
    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        private readonly ComboBoxItemCollection m_Items;

        public event EventHandler SelectedIndexChanged;

        public RepositoryItemComboBox()
        {
            m_Items = CreateItems();
            m_Items.Changed += delegate { OnPropertiesChanged(); };
        }

        public ComboBoxItemCollection Items
        {
            get { return m_Items; }
        }

        /// <summary>Open the list as soon as the user types (kept as a value).</summary>
        public bool ImmediatePopup { get; set; }

        /// <summary>Show the items sorted by text in the list.</summary>
        public bool Sorted { get; set; }

        /// <summary>Creates the item collection (image combo boxes use their own kind).</summary>
        protected virtual ComboBoxItemCollection CreateItems()
        {
            return new ComboBoxItemCollection();
        }

        protected override BaseEdit CreateEditorInstance()
        {
            return new ComboBoxEdit();
        }

        internal void RaiseSelectedIndexChanged(object sender, EventArgs e)
        {
            SelectedIndexChanged?.Invoke(sender, e);
        }
    }
}
