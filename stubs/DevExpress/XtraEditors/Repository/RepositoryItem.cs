// Stand-in for DevExpress (DevExpress.XtraEditors.Repository.RepositoryItem), written from the callers in src/.
using System;
using System.ComponentModel;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// Settings and events of an editor. A standalone editor owns one (its Properties); a grid column
    /// shares one among the editors it creates with CreateEditor. Events are raised with the editor as sender.
    /// </summary>
    public abstract class RepositoryItem : Component, ISupportInitialize
    {
        private bool m_ReadOnly;
        private bool m_Enabled = true;
        private int m_InitCount;
        private readonly FormatInfo m_DisplayFormat = new FormatInfo();
        private readonly FormatInfo m_EditFormat = new FormatInfo();
        private readonly AppearanceObject m_Appearance = new AppearanceObject();
        private readonly UserLookAndFeel m_LookAndFeel = new UserLookAndFeel();

        /// <summary>Raised (to the editors using this item) when a setting that changes behaviour changes.</summary>
        internal event EventHandler PropertiesChanged;

        public event EventHandler EditValueChanged;
        public event EventHandler Click;
        public event EventHandler DoubleClick;

        public string Name { get; set; }

        public bool AutoHeight { get; set; }

        public bool AllowFocused { get; set; } = true;

        public BorderStyles BorderStyle { get; set; }

        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }

        /// <summary>When true the user cannot change the value.</summary>
        public bool ReadOnly
        {
            get { return m_ReadOnly; }
            set { m_ReadOnly = value; OnPropertiesChanged(); }
        }

        /// <summary>When false the editors using this item are disabled.</summary>
        public bool Enabled
        {
            get { return m_Enabled; }
            set { m_Enabled = value; OnPropertiesChanged(); }
        }

        public FormatInfo DisplayFormat
        {
            get { return m_DisplayFormat; }
        }

        public FormatInfo EditFormat
        {
            get { return m_EditFormat; }
        }

        public AppearanceObject Appearance
        {
            get { return m_Appearance; }
        }

        public UserLookAndFeel LookAndFeel
        {
            get { return m_LookAndFeel; }
        }

        public void BeginInit()
        {
            m_InitCount++;
        }

        public void EndInit()
        {
            if (m_InitCount > 0 && --m_InitCount == 0)
            {
                OnPropertiesChanged();
            }
        }

        /// <summary>Creates an editor control that uses this item as its Properties (for in-place editing).</summary>
        public BaseEdit CreateEditor()
        {
            BaseEdit edit = CreateEditorInstance();
            edit.SetProperties(this);
            return edit;
        }

        /// <summary>Text shown for a value when no editor is open (DisplayFormat applied).</summary>
        public virtual string GetDisplayText(object editValue)
        {
            return DisplayFormat.GetDisplayText(editValue);
        }

        /// <summary>Creates the editor kind matching this item.</summary>
        protected abstract BaseEdit CreateEditorInstance();

        /// <summary>Tells the editors using this item to apply changed settings.</summary>
        protected void OnPropertiesChanged()
        {
            if (m_InitCount == 0)
            {
                PropertiesChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        internal void RaiseEditValueChanged(object sender, EventArgs e)
        {
            EditValueChanged?.Invoke(sender, e);
        }

        internal void RaiseClick(object sender, EventArgs e)
        {
            Click?.Invoke(sender, e);
        }

        internal void RaiseDoubleClick(object sender, EventArgs e)
        {
            DoubleClick?.Invoke(sender, e);
        }
    }
}
