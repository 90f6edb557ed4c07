// Stand-in for DevExpress (DevExpress.XtraGrid.GridColumnSummaryItem), written from the callers in src/.
using System;
using System.Data;
using DevExpress.Data;
using DevExpress.XtraEditors;

namespace DevExpress.XtraGrid
{
    /// <summary>The footer summary of a column: its kind (Sum, Count) and display format ("{0:c2}").</summary>
    public class GridColumnSummaryItem
    {
        public SummaryItemType SummaryType { get; set; }

        public string DisplayFormat { get; set; } = "";

        /// <summary>Footer text for the rows of a view, or "" without a summary.</summary>
        internal string GetText(DataView rows, string fieldName)
        {
            object value;
            if (SummaryType == SummaryItemType.Count)
            {
                value = rows == null ? 0 : rows.Count;
            }
            else if (SummaryType == SummaryItemType.Sum)
            {
                decimal sum = 0m;
                if (rows != null && rows.Table.Columns.Contains(fieldName))
                {
                    foreach (DataRowView r in rows)
                    {
                        sum += TextEdit.ToDecimal(r[fieldName]) ?? 0m;
                    }
                }
                value = sum;
            }
            else
            {
                return "";
            }
            string fmt = string.IsNullOrEmpty(DisplayFormat) ? "{0}" : DisplayFormat;
            try
            {
                return string.Format(fmt.Contains("{") ? fmt : "{0:" + fmt + "}", value);
            }
            catch (FormatException)
            {
                return value.ToString();
            }
        }
    }
}
