// Stand-in for DevExpress (DevExpress.XtraEditors.CalcEdit), written from the callers in src/.
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>Number editor (typed; no calculator popup): EditValue a decimal, Value the number.</summary>
    public class CalcEdit : ButtonEdit
    {
        public new RepositoryItemCalcEdit Properties
        {
            get { return (RepositoryItemCalcEdit)base.Properties; }
        }

        /// <summary>The number shown; 0 when the editor is empty.</summary>
        public decimal Value
        {
            get { return ToDecimal(EditValue) ?? 0m; }
            set { EditValue = value; }
        }

        protected override bool IsNumeric
        {
            get { return true; }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemCalcEdit();
        }

        protected override void BuildButtons()
        {
            BuildButtonControls(new EditorButton[0]);
        }
    }
}
