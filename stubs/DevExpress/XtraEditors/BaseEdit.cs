// Stand-in for DevExpress (DevExpress.XtraEditors.BaseEdit), written from the callers in src/.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Base of the editors: a control holding EditValue, showing it in an inner WinForms control,
    /// with its settings and events in Properties (shared with a grid column when used in place).
    /// </summary>
    public abstract class BaseEdit : Control
    {
        private RepositoryItem m_Properties;
        private object m_EditValue;
        private bool m_AppliedEnabled = true;
        private ToolTip m_ToolTip;
        private string m_ToolTipText;

        protected BaseEdit()
        {
            // The outer control is never focused itself; focus and Tab go to the inner control.
            SetStyle(ControlStyles.Selectable, false);
            m_Properties = CreateRepositoryItem();
            m_Properties.PropertiesChanged += Properties_PropertiesChanged;
        }

        /// <summary>Settings and events of this editor.</summary>
        public RepositoryItem Properties
        {
            get { return m_Properties; }
        }

        public event EventHandler EditValueChanged
        {
            add { m_Properties.EditValueChanged += value; }
            remove { m_Properties.EditValueChanged -= value; }
        }

        /// <summary>The edited value; setting it shows it and raises EditValueChanged when it differs.</summary>
        public object EditValue
        {
            get { return m_EditValue; }
            set { SetEditValue(value, true); }
        }

        /// <summary>Hint shown when the mouse rests on the editor.</summary>
        public string ToolTip
        {
            get { return m_ToolTipText; }
            set
            {
                m_ToolTipText = value;
                if (m_ToolTip == null)
                {
                    m_ToolTip = new ToolTip();
                }
                m_ToolTip.SetToolTip(this, value);
                foreach (Control c in Controls)
                {
                    m_ToolTip.SetToolTip(c, value);
                }
            }
        }

        /// <summary>Moves the keyboard focus into the editor.</summary>
        public new bool Focus()
        {
            Control inner = InnerControl;
            return inner != null ? inner.Focus() : base.Focus();
        }

        /// <summary>The control that takes the focus and the keys.</summary>
        protected abstract Control InnerControl { get; }

        /// <summary>Creates the Properties object of this editor kind.</summary>
        protected abstract RepositoryItem CreateRepositoryItem();

        /// <summary>Shows EditValue in the inner control.</summary>
        protected abstract void UpdateDisplay();

        /// <summary>Converts a value given to EditValue into the kind this editor holds.</summary>
        protected virtual object ConvertEditValue(object value)
        {
            return value;
        }

        /// <summary>Applies the behaviour settings of Properties to the inner controls.</summary>
        protected virtual void ApplyProperties()
        {
            if (m_Properties.Enabled != m_AppliedEnabled)
            {
                m_AppliedEnabled = m_Properties.Enabled;
                Enabled = m_AppliedEnabled;
            }
        }

        /// <summary>Raises the value events (EditValueChanged).</summary>
        protected virtual void OnEditValueChanged()
        {
            m_Properties.RaiseEditValueChanged(this, EventArgs.Empty);
        }

        /// <summary>Stores a value; updateDisplay false when it comes from the inner control (user input).</summary>
        protected void SetEditValue(object value, bool updateDisplay)
        {
            object v = ConvertEditValue(value);
            bool changed = !Equals(v, m_EditValue);
            m_EditValue = v;
            if (updateDisplay)
            {
                UpdateDisplay();
            }
            if (changed)
            {
                OnEditValueChanged();
            }
        }

        /// <summary>Passes the keys and clicks of an inner control on as this editor's events.</summary>
        protected void AttachInner(Control inner)
        {
            inner.KeyDown += (s, e) => OnKeyDown(e);
            inner.KeyUp += (s, e) => OnKeyUp(e);
            inner.KeyPress += (s, e) => OnKeyPress(e);
            inner.MouseDown += (s, e) => OnMouseDown(e);
            inner.MouseUp += (s, e) => OnMouseUp(e);
            inner.Click += (s, e) => OnClick(e);
            inner.DoubleClick += (s, e) => OnDoubleClick(e);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            m_Properties.RaiseClick(this, e);
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            m_Properties.RaiseDoubleClick(this, e);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            Control inner = InnerControl;
            if (inner != null && inner.CanFocus)
            {
                inner.Focus();
            }
        }

        /// <summary>Makes this editor use the given settings (a grid column's repository item).</summary>
        internal void SetProperties(RepositoryItem item)
        {
            m_Properties.PropertiesChanged -= Properties_PropertiesChanged;
            m_Properties = item;
            m_Properties.PropertiesChanged += Properties_PropertiesChanged;
            ApplyProperties();
            UpdateDisplay();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                m_Properties.PropertiesChanged -= Properties_PropertiesChanged;
                if (m_ToolTip != null)
                {
                    m_ToolTip.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void Properties_PropertiesChanged(object sender, EventArgs e)
        {
            ApplyProperties();
            // While the user types, the text is left as typed.
            if (!ContainsFocus)
            {
                UpdateDisplay();
            }
        }
    }
}
