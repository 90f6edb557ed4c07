// Stand-in for DevExpress (DevExpress.XtraEditors.Repository.RepositoryItemTextEdit), written from the callers in src/.
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of a text editor: mask, maximum length, null input; Spin event.</summary>
    public class RepositoryItemTextEdit : RepositoryItem
    {
        private readonly MaskProperties m_Mask = new MaskProperties();
        private int m_MaxLength;

        public event SpinEventHandler Spin;

        public MaskProperties Mask
        {
            get { return m_Mask; }
        }

        /// <summary>Most characters the user may type; 0 for no limit.</summary>
        public int MaxLength
        {
            get { return m_MaxLength; }
            set { m_MaxLength = value; OnPropertiesChanged(); }
        }

        public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;

        protected override BaseEdit CreateEditorInstance()
        {
            return new TextEdit();
        }

        internal void RaiseSpin(object sender, SpinEventArgs e)
        {
            Spin?.Invoke(sender, e);
        }
    }
}
