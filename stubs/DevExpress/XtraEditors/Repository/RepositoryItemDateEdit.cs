// Stand-in for DevExpress (DevExpress.XtraEditors.Repository.RepositoryItemDateEdit), written from the callers in src/.
namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of a date editor; popup options kept as values.</summary>
    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public object NullDate { get; set; }
        public bool ShowToday { get; set; } = true;
        public bool ShowClear { get; set; } = true;

        protected override BaseEdit CreateEditorInstance()
        {
            return new DateEdit();
        }
    }
}
