// Stand-in for DevExpress (DevExpress.XtraEditors.Controls.ImageComboBoxItemCollection), written from the callers in src/.
namespace DevExpress.XtraEditors.Controls
{
    /// <summary>The items of an image combo box.</summary>
    public class ImageComboBoxItemCollection : ComboBoxItemCollection
    {
        public new ImageComboBoxItem this[int index]
        {
            get { return (ImageComboBoxItem)base[index]; }
            set { base[index] = value; }
        }

        public void AddRange(ImageComboBoxItem[] items)
        {
            base.AddRange(items);
        }

        /// <summary>Index of the first item whose Value equals value (also compared as text), or -1.</summary>
        internal int IndexOfValue(object value)
        {
            if (value == null || value is System.DBNull)
            {
                return -1;
            }
            for (int i = 0; i < Count; i++)
            {
                object v = this[i].Value;
                if (Equals(v, value) || (v != null && v.ToString() == value.ToString()))
                {
                    return i;
                }
            }
            return -1;
        }
    }
}
