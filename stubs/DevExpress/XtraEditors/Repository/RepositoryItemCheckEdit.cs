// Stand-in for DevExpress (DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit), written from the callers in src/.
using System;
using DevExpress.XtraEditors;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of a check box editor: caption, grayed value; CheckedChanged event.</summary>
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string m_Caption = "";

        public event EventHandler CheckedChanged;

        public string Caption
        {
            get { return m_Caption; }
            set { m_Caption = value ?? ""; OnPropertiesChanged(); }
        }

        /// <summary>The value that shows the box grayed (kept as a value).</summary>
        public object ValueGrayed { get; set; }

        public override string GetDisplayText(object editValue)
        {
            return "";
        }

        protected override BaseEdit CreateEditorInstance()
        {
            return new CheckEdit();
        }

        internal void RaiseCheckedChanged(object sender, EventArgs e)
        {
            CheckedChanged?.Invoke(sender, e);
        }
    }
}
