// Stand-in for DevExpress (DevExpress.XtraEditors.Repository.RepositoryItemProgressBar), written from the callers in src/.
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of a progress bar: range and step; looks kept as values.</summary>
    public class RepositoryItemProgressBar : RepositoryItem
    {
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 100;
        public int Step { get; set; } = 10;
        public bool ShowTitle { get; set; }
        public ProgressViewStyle ProgressViewStyle { get; set; }

        protected override BaseEdit CreateEditorInstance()
        {
            return new ProgressBarControl();
        }
    }
}
