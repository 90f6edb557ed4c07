using System;
using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace PeldaLin.IEDP.PTDeclaration
{
    /// <summary>
    /// The contents of a grid view as a block for a worksheet: row 0 holds the column captions,
    /// the following rows the cell values (dates as yyyy-MM-dd, check boxes as 是/否).
    /// </summary>
    public class GridViewData
    {
        private readonly object[,] m_Data;

        /// <param name="gridView">the grid view</param>
        /// <param name="fieldNames">columns to take (field names); null = every visible column</param>
        /// <param name="captions">headers for fieldNames; null = the columns' captions</param>
        public GridViewData(GridView gridView, string[] fieldNames, string[] captions)
        {
            List<GridColumn> columns = new List<GridColumn>();
            foreach (GridColumn col in gridView.Columns)
            {
                if (fieldNames == null ? col.Visible : Array.IndexOf(fieldNames, col.FieldName) >= 0)
                {
                    columns.Add(col);
                }
            }
            if (fieldNames == null)
            {
                columns.Sort((a, b) => a.VisibleIndex.CompareTo(b.VisibleIndex));
            }
            else
            {
                columns.Sort((a, b) => Array.IndexOf(fieldNames, a.FieldName).CompareTo(Array.IndexOf(fieldNames, b.FieldName)));
            }
            m_Data = new object[gridView.RowCount + 1, columns.Count];
            for (int j = 0; j < columns.Count; j++)
            {
                m_Data[0, j] = captions != null && j < captions.Length ? captions[j] : columns[j].Caption;
                for (int i = 0; i < gridView.RowCount; i++)
                {
                    object value = gridView.GetDataRow(i)[columns[j].FieldName];
                    if (value is DateTime)
                    {
                        value = ((DateTime)value).ToString("yyyy-MM-dd");
                    }
                    else if (value is bool)
                    {
                        value = (bool)value ? "是" : "否";
                    }
                    m_Data[i + 1, j] = value == DBNull.Value ? null : value;
                }
            }
        }

        /// <summary>
        /// Header row and cell values, [row, column].
        /// </summary>
        public object[,] Data
        {
            get { return m_Data; }
        }
    }
}
