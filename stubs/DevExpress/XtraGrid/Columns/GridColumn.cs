// Stand-in for DevExpress (DevExpress.XtraGrid.Columns.GridColumn), written from the callers in src/.
using System.ComponentModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>Where a column is fixed while the others scroll.</summary>
    public enum FixedStyle
    {
        None,
        Left
    }

    /// <summary>
    /// A grid column: the field it shows, its caption, visibility and order (VisibleIndex, -1 when hidden),
    /// width, fixed position, editor (ColumnEdit), display format and footer summary.
    /// </summary>
    public class GridColumn : Component
    {
        private string m_FieldName = "";
        private string m_Caption = "";
        private int m_VisibleIndex = -1;
        private int m_Width = 75;
        private FixedStyle m_Fixed;
        private RepositoryItem m_ColumnEdit;

        public string Name { get; set; } = "";

        public string FieldName
        {
            get { return m_FieldName; }
            set { m_FieldName = value ?? ""; Changed(); }
        }

        public string Caption
        {
            get { return m_Caption; }
            set { m_Caption = value ?? ""; Changed(); }
        }

        /// <summary>Position among the shown columns; -1 hides the column.</summary>
        public int VisibleIndex
        {
            get { return m_VisibleIndex; }
            set { m_VisibleIndex = value < 0 ? -1 : value; Changed(); }
        }

        /// <summary>Showing a hidden column puts it after the shown ones.</summary>
        public bool Visible
        {
            get { return m_VisibleIndex >= 0; }
            set
            {
                if (value == Visible)
                {
                    return;
                }
                VisibleIndex = value ? (View != null ? View.NextVisibleIndex() : 0) : -1;
            }
        }

        public int Width
        {
            get { return m_Width; }
            set { m_Width = value; Changed(); }
        }

        /// <summary>Takes over a width the user dragged (the grid already shows it).</summary>
        internal void SetShownWidth(int width)
        {
            m_Width = width;
        }

        public FixedStyle Fixed
        {
            get { return m_Fixed; }
            set { m_Fixed = value; Changed(); }
        }

        /// <summary>The editor used for the column's cells (a text editor when null).</summary>
        public RepositoryItem ColumnEdit
        {
            get { return m_ColumnEdit; }
            set { m_ColumnEdit = value; Changed(); }
        }

        public FormatInfo DisplayFormat { get; } = new FormatInfo();

        public GridColumnSummaryItem SummaryItem { get; } = new GridColumnSummaryItem();

        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();

        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();

        public UnboundColumnType UnboundType { get; set; }

        /// <summary>Index of the column in its view's Columns.</summary>
        public int ColumnHandle { get; internal set; } = -1;

        /// <summary>The view holding the column.</summary>
        internal GridView View { get; set; }

        /// <summary>Text shown for a cell value: DisplayFormat when set, else the editor's.</summary>
        internal string GetDisplayText(object value)
        {
            if (DisplayFormat.FormatType != FormatType.None && !string.IsNullOrEmpty(DisplayFormat.FormatString))
            {
                return DisplayFormat.GetDisplayText(value);
            }
            if (m_ColumnEdit != null)
            {
                return m_ColumnEdit.GetDisplayText(value);
            }
            return value == null ? "" : value.ToString();
        }

        private void Changed()
        {
            if (View != null)
            {
                View.OnColumnsChanged();
            }
        }
    }
}
