// Stand-in for Excel automation (Microsoft.Office.Interop.Excel.Range), written from the callers in src/.
using System;
using System.Collections.Generic;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>A block of cells of a <see cref="Worksheet"/>, rows and columns counted from 1.</summary>
    public class Range
    {
        internal Range(Worksheet sheet, int row, int column, int lastRow, int lastColumn)
        {
            Sheet = sheet;
            Row = row;
            Column = column;
            LastRow = lastRow;
            LastColumn = lastColumn;
        }

        internal Worksheet Sheet { get; private set; }

        internal int Row { get; private set; }

        internal int Column { get; private set; }

        internal int LastRow { get; private set; }

        internal int LastColumn { get; private set; }

        /// <summary>
        /// The cell at <paramref name="RowIndex"/>, <paramref name="ColumnIndex"/> counted from this
        /// block's top-left cell; the column is a number or letters ("B", "B:B"). Setting it sets
        /// that cell's value.
        /// </summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            get
            {
                string letters = ColumnIndex as string;
                int column = letters != null ? CellReference.ConvertColStringToIndex(letters.Split(':')[0]) + 1 : Convert.ToInt32(ColumnIndex);
                int r = Row + Convert.ToInt32(RowIndex) - 1;
                int c = Column + column - 1;
                return new Range(Sheet, r, c, r, c);
            }
            set
            {
                ((Range)this[RowIndex, ColumnIndex]).Value2 = value;
            }
        }

        /// <summary>The font of the block's cells.</summary>
        public Font Font
        {
            get { return new Font(this); }
        }

        /// <summary>Column width in characters; set on all columns it becomes the sheet's default width.</summary>
        public object ColumnWidth
        {
            get
            {
                return Sheet.Sheet.GetColumnWidth(Column - 1) / 256.0;
            }
            set
            {
                double width = Convert.ToDouble(value);
                if (Column == 1 && LastColumn == Sheet.Book.Book.SpreadsheetVersion.MaxColumns)
                {
                    Sheet.Sheet.DefaultColumnWidth = (int)Math.Round(width);
                    return;
                }
                for (int c = Column; c <= LastColumn; c++)
                {
                    Sheet.Sheet.SetColumnWidth(c - 1, (int)(width * 256));
                }
            }
        }

        /// <summary>Row height in points; set on all rows it becomes the sheet's default height.</summary>
        public object RowHeight
        {
            get
            {
                IRow row = Sheet.Sheet.GetRow(Row - 1);
                return row != null ? row.HeightInPoints : Sheet.Sheet.DefaultRowHeightInPoints;
            }
            set
            {
                float height = Convert.ToSingle(value);
                if (Row == 1 && LastRow == Sheet.Book.Book.SpreadsheetVersion.MaxRows)
                {
                    Sheet.Sheet.DefaultRowHeightInPoints = height;
                    return;
                }
                for (int r = Row; r <= LastRow; r++)
                {
                    (Sheet.Sheet.GetRow(r - 1) ?? Sheet.Sheet.CreateRow(r - 1)).HeightInPoints = height;
                }
            }
        }

        /// <summary>
        /// The values: for one cell a double, string, bool or null; for a larger block an
        /// object[,] indexed from 1. Set to a two-dimensional array (any lower bounds) it fills the
        /// block from its top-left cell; set to anything else every cell gets that value.
        /// </summary>
        public object Value2
        {
            get
            {
                if (Row == LastRow && Column == LastColumn)
                {
                    return Workbook.Value(Sheet.Cell(Row, Column, false));
                }
                Array values = Array.CreateInstance(typeof(object), new[] { LastRow - Row + 1, LastColumn - Column + 1 }, new[] { 1, 1 });
                for (int r = Row; r <= LastRow; r++)
                {
                    for (int c = Column; c <= LastColumn; c++)
                    {
                        values.SetValue(Workbook.Value(Sheet.Cell(r, c, false)), r - Row + 1, c - Column + 1);
                    }
                }
                return values;
            }
            set
            {
                Array values = value as Array;
                if (values == null || values.Rank != 2)
                {
                    foreach (ICell cell in EachCell())
                    {
                        Sheet.Book.SetValue(cell, value);
                    }
                    return;
                }
                int rows = Math.Min(LastRow - Row + 1, values.GetLength(0));
                int columns = Math.Min(LastColumn - Column + 1, values.GetLength(1));
                for (int r = 0; r < rows; r++)
                {
                    for (int c = 0; c < columns; c++)
                    {
                        object item = values.GetValue(values.GetLowerBound(0) + r, values.GetLowerBound(1) + c);
                        Sheet.Book.SetValue(Sheet.Cell(Row + r, Column + c, true), item);
                    }
                }
            }
        }

        /// <summary>The same block resized to <paramref name="RowSize"/> rows and <paramref name="ColumnSize"/> columns.</summary>
        public Range get_Resize(object RowSize, object ColumnSize)
        {
            return new Range(Sheet, Row, Column, Row + Convert.ToInt32(RowSize) - 1, Column + Convert.ToInt32(ColumnSize) - 1);
        }

        /// <summary>Every cell of the block, made where missing.</summary>
        internal IEnumerable<ICell> EachCell()
        {
            for (int r = Row; r <= LastRow; r++)
            {
                for (int c = Column; c <= LastColumn; c++)
                {
                    yield return Sheet.Cell(r, c, true);
                }
            }
        }
    }
}
