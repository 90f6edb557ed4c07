// Stand-in for DevExpress (DevExpress.XtraGrid.Columns.OptionsColumn), written from the callers in src/.
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>What the user may do with a column: edit (AllowEdit, ReadOnly) and focus its cells; the rest are kept values.</summary>
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;

        public bool AllowFocus { get; set; } = true;

        public bool ReadOnly { get; set; }

        public bool AllowMove { get; set; } = true;

        public DefaultBoolean AllowGroup { get; set; } = DefaultBoolean.Default;

        public DefaultBoolean AllowSort { get; set; } = DefaultBoolean.Default;

        public DefaultBoolean AllowMerge { get; set; } = DefaultBoolean.Default;

        public bool AllowIncrementalSearch { get; set; } = true;
    }
}
