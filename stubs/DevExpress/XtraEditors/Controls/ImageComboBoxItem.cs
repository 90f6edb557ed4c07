// Stand-in for DevExpress (DevExpress.XtraEditors.Controls.ImageComboBoxItem), written from the callers in src/.
namespace DevExpress.XtraEditors.Controls
{
    /// <summary>An image combo box item: the text shown (Description) and the value it stands for.</summary>
    public class ImageComboBoxItem
    {
        public ImageComboBoxItem(object value)
            : this(value == null ? "" : value.ToString(), value, -1)
        {
        }

        public ImageComboBoxItem(string description, object value, int imageIndex)
        {
            Description = description;
            Value = value;
            ImageIndex = imageIndex;
        }

        public string Description { get; set; }
        public object Value { get; set; }
        public int ImageIndex { get; set; }

        public override string ToString()
        {
            return Description ?? "";
        }
    }
}
