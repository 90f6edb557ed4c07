// Stand-in for DevExpress (DevExpress.XtraEditors.ComboBoxEdit), written from the callers in src/.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Combo box editor: a text box whose combo button (or Up/Down, Alt+Down, F4) picks one of
    /// Properties.Items. EditValue is the picked item, or the typed text.
    /// SelectedIndexChanged is raised before EditValueChanged when the index changes.
    /// </summary>
    public class ComboBoxEdit : ButtonEdit
    {
        private int m_LastIndex = -1;

        public ComboBoxEdit()
        {
            Box.KeyDown += Box_KeyDown;
        }

        public new RepositoryItemComboBox Properties
        {
            get { return (RepositoryItemComboBox)base.Properties; }
        }

        public event EventHandler SelectedIndexChanged
        {
            add { Properties.SelectedIndexChanged += value; }
            remove { Properties.SelectedIndexChanged -= value; }
        }

        /// <summary>Index of EditValue in the items, or -1; setting it picks that item (-1 clears).</summary>
        public int SelectedIndex
        {
            get { return IndexOfValue(EditValue); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? ItemValue(Properties.Items[value]) : null; }
        }

        /// <summary>The picked item, or null.</summary>
        public object SelectedItem
        {
            get
            {
                int i = SelectedIndex;
                return i < 0 ? null : Properties.Items[i];
            }
            set { EditValue = value == null ? null : ItemValue(value); }
        }

        protected override ButtonPredefines DefaultButtonKind
        {
            get { return ButtonPredefines.Combo; }
        }

        // The mask only limits typing: the items keep their own text.
        protected override bool IsNumeric
        {
            get { return false; }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemComboBox();
        }

        /// <summary>The value an item stands for.</summary>
        protected virtual object ItemValue(object item)
        {
            return item;
        }

        /// <summary>The text shown for an item.</summary>
        protected virtual string ItemText(object item)
        {
            return item == null ? "" : item.ToString();
        }

        /// <summary>Index of the item standing for value, or -1.</summary>
        protected virtual int IndexOfValue(object value)
        {
            if (value == null || value is DBNull)
            {
                return -1;
            }
            int i = Properties.Items.IndexOf(value);
            if (i >= 0)
            {
                return i;
            }
            string text = value.ToString();
            for (i = 0; i < Properties.Items.Count; i++)
            {
                if (ItemText(Properties.Items[i]) == text)
                {
                    return i;
                }
            }
            return -1;
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            m_LastIndex = SelectedIndex;
        }

        protected override void OnEditValueChanged()
        {
            int index = SelectedIndex;
            if (index != m_LastIndex)
            {
                m_LastIndex = index;
                Properties.RaiseSelectedIndexChanged(this, EventArgs.Empty);
            }
            base.OnEditValueChanged();
        }

        protected override void OnButtonPressed(EditorButton button)
        {
            base.OnButtonPressed(button);
            if (button.Kind == ButtonPredefines.Combo && !Properties.ReadOnly)
            {
                ShowPopup();
            }
        }

        protected override void OnBoxClickWhenLocked()
        {
            ShowPopup();
        }

        /// <summary>Opens the list of items; a click or Enter picks one.</summary>
        protected void ShowPopup()
        {
            ListBox list = new ListBox();
            list.IntegralHeight = false;
            list.BorderStyle = BorderStyle.None;
            foreach (object item in Properties.Items)
            {
                list.Items.Add(ItemText(item));
            }
            list.Sorted = Properties.Sorted;
            list.Width = Math.Max(Width, 60);
            // Shows at most 12 rows and half a row more, plus 4 pixels: 3 items at an ItemHeight
            // of 13 give (3*2+1)*13/2+4 = 49. The DevExpress popup instead shows
            // Properties.DropDownRows rows, 7 by default.
            list.Height = (Math.Max(1, Math.Min(Properties.Items.Count, 12)) * 2 + 1) * list.ItemHeight / 2 + 4;
            int index = SelectedIndex;
            if (index >= 0 && !list.Sorted)
            {
                list.SelectedIndex = index;
            }
            list.MouseClick += (s, e) =>
            {
                if (list.IndexFromPoint(e.Location) >= 0)
                {
                    PickFromList(list);
                }
            };
            list.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter)
                {
                    PickFromList(list);
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    CloseDropDown();
                    Focus();
                    e.Handled = true;
                }
            };
            ShowDropDown(list);
        }

        private void PickFromList(ListBox list)
        {
            int shown = list.SelectedIndex;
            if (shown >= 0)
            {
                string text = (string)list.Items[shown];
                // Matches the shown text back to an item, so among items with equal text the first
                // is always picked. DevExpress picks the item that was clicked.
                for (int i = 0; i < Properties.Items.Count; i++)
                {
                    if (ItemText(Properties.Items[i]) == text)
                    {
                        SelectedIndex = i;
                        break;
                    }
                }
            }
            CloseDropDown();
            Focus();
        }

        protected override object ParseText(string text)
        {
            int i = IndexOfValue(text);
            return i >= 0 ? ItemValue(Properties.Items[i]) : text;
        }

        protected override string FormatEditValue(object value)
        {
            int i = IndexOfValue(value);
            if (i >= 0)
            {
                return ItemText(Properties.Items[i]);
            }
            return value == null || value is DBNull ? "" : value.ToString();
        }

        private void Box_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Handled || Properties.ReadOnly)
            {
                return;
            }
            if ((e.Alt && e.KeyCode == Keys.Down) || e.KeyCode == Keys.F4)
            {
                ShowPopup();
                e.Handled = true;
            }
            else if ((e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) && Properties.Items.Count > 0)
            {
                int i = SelectedIndex + (e.KeyCode == Keys.Up ? -1 : 1);
                SelectedIndex = Math.Max(0, Math.Min(Properties.Items.Count - 1, i));
                Box.SelectAll();
                e.Handled = true;
            }
        }
    }
}
