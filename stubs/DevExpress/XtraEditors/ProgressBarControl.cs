// Stand-in for DevExpress (DevExpress.XtraEditors.ProgressBarControl), written from the callers in src/.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>Progress bar on a WinForms ProgressBar; Position within Properties.Minimum..Maximum.</summary>
    public class ProgressBarControl : BaseEdit
    {
        private readonly ProgressBar m_Bar = new ProgressBar();

        public ProgressBarControl()
        {
            m_Bar.Dock = DockStyle.Fill;
            Controls.Add(m_Bar);
            Size = new Size(100, 18);
            EditValue = 0;
        }

        public new RepositoryItemProgressBar Properties
        {
            get { return (RepositoryItemProgressBar)base.Properties; }
        }

        /// <summary>The progress shown, limited to the range.</summary>
        public int Position
        {
            get { return (int)EditValue; }
            set { EditValue = value; }
        }

        protected override Control InnerControl
        {
            get { return null; }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemProgressBar();
        }

        protected override object ConvertEditValue(object value)
        {
            int v = value is int ? (int)value : 0;
            return System.Math.Max(Properties.Minimum, System.Math.Min(Properties.Maximum, v));
        }

        protected override void UpdateDisplay()
        {
            m_Bar.Minimum = Properties.Minimum;
            m_Bar.Maximum = Properties.Maximum;
            m_Bar.Step = Properties.Step;
            m_Bar.Value = (int)EditValue;
        }
    }
}
