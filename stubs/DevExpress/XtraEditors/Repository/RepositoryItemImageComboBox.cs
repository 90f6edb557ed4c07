// Stand-in for DevExpress (DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox), written from the callers in src/.
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of an image combo box: items pairing a description with a value.</summary>
    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public new ImageComboBoxItemCollection Items
        {
            get { return (ImageComboBoxItemCollection)base.Items; }
        }

        /// <summary>The description of the item holding editValue, or "".</summary>
        public override string GetDisplayText(object editValue)
        {
            int i = Items.IndexOfValue(editValue);
            return i < 0 ? "" : Items[i].Description;
        }

        protected override ComboBoxItemCollection CreateItems()
        {
            return new ImageComboBoxItemCollection();
        }

        protected override BaseEdit CreateEditorInstance()
        {
            return new ImageComboBoxEdit();
        }
    }
}
