// Stand-in for DevExpress (DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit), written from the callers in src/.
using System;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of a button editor: its buttons and whether the text part can be typed in.</summary>
    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private readonly EditorButtonCollection m_Buttons = new EditorButtonCollection();
        private TextEditStyles m_TextEditStyle;

        public event ButtonPressedEventHandler ButtonClick;

        public RepositoryItemButtonEdit()
        {
            m_Buttons.Changed += delegate { OnPropertiesChanged(); };
        }

        /// <summary>The buttons; when empty the editor shows its default button.</summary>
        public EditorButtonCollection Buttons
        {
            get { return m_Buttons; }
        }

        public TextEditStyles TextEditStyle
        {
            get { return m_TextEditStyle; }
            set { m_TextEditStyle = value; OnPropertiesChanged(); }
        }

        protected override BaseEdit CreateEditorInstance()
        {
            return new ButtonEdit();
        }

        internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ButtonClick?.Invoke(sender, e);
        }
    }
}
