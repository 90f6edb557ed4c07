// Stand-in for DevExpress (DevExpress.XtraEditors.ImageComboBoxEdit), written from the callers in src/.
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Combo box whose items pair a description (shown) with a value: EditValue is the Value of the
    /// picked ImageComboBoxItem, SelectedItem the item. Only the items can be picked.
    /// </summary>
    public class ImageComboBoxEdit : ComboBoxEdit
    {
        public new RepositoryItemImageComboBox Properties
        {
            get { return (RepositoryItemImageComboBox)base.Properties; }
        }

        /// <summary>The value of the picked item (same as EditValue); setting it picks the item with that value.</summary>
        public object Value
        {
            get { return EditValue; }
            set { EditValue = value; }
        }

        protected override bool CanType
        {
            get { return false; }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemImageComboBox();
        }

        protected override object ItemValue(object item)
        {
            ImageComboBoxItem i = item as ImageComboBoxItem;
            return i != null ? i.Value : item;
        }

        protected override string ItemText(object item)
        {
            ImageComboBoxItem i = item as ImageComboBoxItem;
            return i != null ? i.Description : (item == null ? "" : item.ToString());
        }

        protected override int IndexOfValue(object value)
        {
            return Properties.Items.IndexOfValue(value);
        }
    }
}
