// Stand-in for DevExpress (DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit), written from the callers in src/.
namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of a spin editor: limits (both 0 = none), step, whether fractions are allowed.</summary>
    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public decimal Increment { get; set; } = 1m;
        public bool IsFloatValue { get; set; } = true;

        protected override BaseEdit CreateEditorInstance()
        {
            return new SpinEdit();
        }
    }
}
