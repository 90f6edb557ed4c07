// Stand-in for DevExpress (DevExpress.XtraEditors.TextEdit), written from the callers in src/.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Text editor on a TextBox. With a numeric mask only numbers can be typed and EditValue is a
    /// decimal (null when empty); otherwise EditValue is the text. Up/Down and the mouse wheel raise Spin.
    /// </summary>
    public class TextEdit : BaseEdit
    {
        private readonly TextBox m_Box = new TextBox();
        private bool m_Updating;

        public TextEdit()
        {
            m_Box.Dock = DockStyle.Fill;
            m_Box.TextChanged += Box_TextChanged;
            m_Box.KeyPress += Box_KeyPress;
            m_Box.KeyDown += Box_KeyDown;
            m_Box.MouseWheel += Box_MouseWheel;
            m_Box.Leave += Box_Leave;
            AttachInner(m_Box);
            Controls.Add(m_Box);
            Size = new Size(100, 20);
            ApplyProperties();
        }

        public new RepositoryItemTextEdit Properties
        {
            get { return (RepositoryItemTextEdit)base.Properties; }
        }

        public event SpinEventHandler Spin
        {
            add { Properties.Spin += value; }
            remove { Properties.Spin -= value; }
        }

        /// <summary>The text in the box; setting it is the same as the user typing it.</summary>
        public override string Text
        {
            get { return m_Box.Text; }
            set { m_Box.Text = value ?? ""; }
        }

        /// <summary>The text box that shows the value.</summary>
        protected TextBox Box
        {
            get { return m_Box; }
        }

        protected override Control InnerControl
        {
            get { return m_Box; }
        }

        /// <summary>True when the user may type into the box.</summary>
        protected virtual bool CanType
        {
            get { return !Properties.ReadOnly; }
        }

        /// <summary>True when the editor holds a number.</summary>
        protected virtual bool IsNumeric
        {
            get { return Properties.Mask.MaskType == MaskType.Numeric; }
        }

        /// <summary>Decimals allowed and shown for a number; -1 for no limit.</summary>
        protected virtual int Decimals
        {
            get { return Properties.Mask.Decimals; }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemTextEdit();
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            m_Box.ReadOnly = !CanType;
            m_Box.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
        }

        protected override object ConvertEditValue(object value)
        {
            if (IsNumeric && value != null && !(value is DBNull))
            {
                decimal? d = ToDecimal(value);
                return d.HasValue ? (object)d.Value : null;
            }
            return value;
        }

        protected override void UpdateDisplay()
        {
            SetBoxText(FormatEditValue(EditValue));
        }

        /// <summary>Text shown for a value.</summary>
        protected virtual string FormatEditValue(object value)
        {
            if (value == null || value is DBNull)
            {
                return "";
            }
            if (IsNumeric)
            {
                decimal? d = ToDecimal(value);
                if (d.HasValue)
                {
                    return Decimals >= 0 ? d.Value.ToString("F" + Decimals, CultureInfo.CurrentCulture) : d.Value.ToString(CultureInfo.CurrentCulture);
                }
            }
            return value.ToString();
        }

        /// <summary>Value for a text the user typed.</summary>
        protected virtual object ParseText(string text)
        {
            if (IsNumeric)
            {
                return ToDecimal(text);
            }
            return text;
        }

        /// <summary>Shows a text without treating it as user input.</summary>
        protected void SetBoxText(string text)
        {
            if (m_Box.Text == text)
            {
                return;
            }
            m_Updating = true;
            try
            {
                m_Box.Text = text;
            }
            finally
            {
                m_Updating = false;
            }
        }

        /// <summary>Raises Spin; when no handler marks it handled, steps the value.</summary>
        protected void DoSpin(bool up)
        {
            SpinEventArgs e = new SpinEventArgs(up);
            Properties.RaiseSpin(this, e);
            if (!e.Handled && CanType)
            {
                OnSpin(up);
            }
        }

        /// <summary>Steps the value up or down (nothing for a plain text editor).</summary>
        protected virtual void OnSpin(bool up)
        {
        }

        /// <summary>Converts a number or a number text to decimal; null when it is none.</summary>
        internal static decimal? ToDecimal(object value)
        {
            if (value == null || value is DBNull)
            {
                return null;
            }
            string s = value as string;
            if (s == null)
            {
                try
                {
                    return Convert.ToDecimal(value, CultureInfo.CurrentCulture);
                }
                catch (Exception)
                {
                    s = value.ToString();
                }
            }
            decimal d;
            if (decimal.TryParse(s.Trim(), NumberStyles.Number, CultureInfo.CurrentCulture, out d)
                || decimal.TryParse(s.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out d))
            {
                return d;
            }
            return null;
        }

        /// <summary>True when text is (the start of) a number with at most the given decimals and integer digits.</summary>
        private static bool IsNumberText(string text, int decimals, int maxIntegerDigits)
        {
            string sep = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            int intDigits = 0;
            int fracDigits = 0;
            bool point = false;
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (char.IsDigit(c))
                {
                    if (point)
                    {
                        fracDigits++;
                    }
                    else
                    {
                        intDigits++;
                    }
                }
                else if (c == '-' && i == 0)
                {
                }
                else if ((c == '.' || sep.IndexOf(c) >= 0) && !point && decimals != 0)
                {
                    point = true;
                }
                else
                {
                    return false;
                }
            }
            return (decimals < 0 || fracDigits <= decimals) && (maxIntegerDigits < 0 || intDigits <= maxIntegerDigits);
        }

        private void Box_TextChanged(object sender, EventArgs e)
        {
            if (!m_Updating)
            {
                SetEditValue(ParseText(m_Box.Text), false);
            }
            OnTextChanged(e);
        }

        private void Box_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.Handled || char.IsControl(e.KeyChar) || !CanType || !IsNumeric)
            {
                return;
            }
            string text = m_Box.Text.Remove(m_Box.SelectionStart, m_Box.SelectionLength)
                .Insert(m_Box.SelectionStart, e.KeyChar.ToString());
            if (!IsNumberText(text, Decimals, Properties.Mask.MaxIntegerDigits))
            {
                e.Handled = true;
            }
        }

        private void Box_KeyDown(object sender, KeyEventArgs e)
        {
            if (!e.Handled && !e.Alt && (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down))
            {
                DoSpin(e.KeyCode == Keys.Up);
            }
        }

        private void Box_MouseWheel(object sender, MouseEventArgs e)
        {
            if (e.Delta != 0)
            {
                DoSpin(e.Delta > 0);
            }
        }

        private void Box_Leave(object sender, EventArgs e)
        {
            // Shows the value in its settled form once the user leaves the editor.
            if (IsNumeric)
            {
                UpdateDisplay();
            }
        }
    }
}
