// Stand-in for DevExpress (DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit), written from the callers in src/.
namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of a number editor with a calculator button.</summary>
    public class RepositoryItemCalcEdit : RepositoryItemButtonEdit
    {
        public bool ShowCloseButton { get; set; }

        protected override BaseEdit CreateEditorInstance()
        {
            return new CalcEdit();
        }
    }
}
