// Stand-in for DevExpress (DevExpress.XtraEditors.LabelControl), written from the callers in src/.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    /// <summary>How a LabelControl sizes itself to its text.</summary>
    public enum LabelAutoSizeMode
    {
        Default,
        None,
        Horizontal
    }

    /// <summary>A label (WinForms Label).</summary>
    public class LabelControl : Label
    {
        private LabelAutoSizeMode m_AutoSizeMode;

        public LabelControl()
        {
            AutoSize = true;
        }

        /// <summary>Default and Horizontal grow the label with its text; None keeps its size.</summary>
        public LabelAutoSizeMode AutoSizeMode
        {
            get { return m_AutoSizeMode; }
            set
            {
                m_AutoSizeMode = value;
                AutoSize = value != LabelAutoSizeMode.None;
            }
        }
    }
}
