// Stand-in for DevExpress (DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit), written from the callers in src/.
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of a lookup editor; popup options kept as values.</summary>
    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        public string NullText { get; set; }
        public PopupBorderStyles PopupBorderStyle { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowHeader { get; set; }
        public SearchMode SearchMode { get; set; }
    }
}
