// Stand-in for DevExpress (DevExpress.XtraEditors.CheckEdit), written from the callers in src/.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Check box editor with Properties.Caption. EditValue keeps the kind of value it was given
    /// (bool, "1"/"0", a number); clicking toggles Checked and raises CheckedChanged, then EditValueChanged.
    /// </summary>
    public class CheckEdit : BaseEdit
    {
        private readonly CheckBox m_Check = new CheckBox();
        private Type m_ValueType = typeof(bool);
        private bool m_Updating;

        public CheckEdit()
        {
            m_Check.Dock = DockStyle.Fill;
            m_Check.CheckedChanged += Check_CheckedChanged;
            AttachInner(m_Check);
            Controls.Add(m_Check);
            Size = new Size(75, 19);
            EditValue = false;
            ApplyProperties();
        }

        public new RepositoryItemCheckEdit Properties
        {
            get { return (RepositoryItemCheckEdit)base.Properties; }
        }

        public event EventHandler CheckedChanged
        {
            add { Properties.CheckedChanged += value; }
            remove { Properties.CheckedChanged -= value; }
        }

        public bool Checked
        {
            get { return ToBool(EditValue); }
            set { EditValue = ValueOf(value); }
        }

        /// <summary>The caption (Properties.Caption).</summary>
        public override string Text
        {
            get { return Properties.Caption; }
            set { Properties.Caption = value; }
        }

        protected override Control InnerControl
        {
            get { return m_Check; }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemCheckEdit();
        }

        protected override object ConvertEditValue(object value)
        {
            if (value != null && !(value is DBNull))
            {
                m_ValueType = value.GetType();
            }
            return value;
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            m_Check.Text = Properties.Caption;
            m_Check.AutoCheck = !Properties.ReadOnly;
        }

        protected override void UpdateDisplay()
        {
            m_Updating = true;
            try
            {
                m_Check.Checked = ToBool(EditValue);
            }
            finally
            {
                m_Updating = false;
            }
        }

        protected override void OnEditValueChanged()
        {
            Properties.RaiseCheckedChanged(this, EventArgs.Empty);
            base.OnEditValueChanged();
        }

        /// <summary>
        /// Reads a non-zero number or "true" in any case as checked, and anything else as
        /// unchecked; ValueOf below writes back true/false, "1"/"0", or 1/0 converted to the type
        /// last given. DevExpress instead compares EditValue with Properties.ValueChecked and
        /// ValueUnchecked, and setting Checked stores one of those two values.
        /// </summary>
        private static bool ToBool(object value)
        {
            if (value == null || value is DBNull)
            {
                return false;
            }
            if (value is bool)
            {
                return (bool)value;
            }
            string s = value.ToString().Trim();
            decimal d;
            if (decimal.TryParse(s, NumberStyles.Number, CultureInfo.InvariantCulture, out d))
            {
                return d != 0m;
            }
            return string.Equals(s, "true", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>The checked state as a value of the kind last given.</summary>
        private object ValueOf(bool value)
        {
            if (m_ValueType == typeof(bool))
            {
                return value;
            }
            if (m_ValueType == typeof(string))
            {
                return value ? "1" : "0";
            }
            return Convert.ChangeType(value ? 1 : 0, m_ValueType, CultureInfo.InvariantCulture);
        }

        private void Check_CheckedChanged(object sender, EventArgs e)
        {
            if (!m_Updating)
            {
                SetEditValue(ValueOf(m_Check.Checked), false);
            }
        }
    }
}
