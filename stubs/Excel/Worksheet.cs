// Stand-in for Excel automation (Microsoft.Office.Interop.Excel.Worksheet), written from the callers in src/.
using System;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>A worksheet of a <see cref="Workbook"/>, over an NPOI sheet.</summary>
    public class Worksheet : _Worksheet
    {
        internal Worksheet(Workbook book, ISheet sheet)
        {
            Book = book;
            Sheet = sheet;
        }

        internal Workbook Book { get; private set; }

        internal ISheet Sheet { get; private set; }

        /// <summary>The sheet's name; setting an invalid or duplicate name throws, as in Excel.</summary>
        public string Name
        {
            get { return Sheet.SheetName; }
            set { Book.Book.SetSheetName(Book.Book.GetSheetIndex(Sheet), value); }
        }

        /// <summary>The block from the first to the last cell that holds anything (A1 on an empty sheet).</summary>
        public Range UsedRange
        {
            get
            {
                int row1 = int.MaxValue, col1 = int.MaxValue, row2 = -1, col2 = -1;
                foreach (IRow row in Sheet)
                {
                    if (row.LastCellNum > 0)
                    {
                        row1 = Math.Min(row1, row.RowNum);
                        row2 = Math.Max(row2, row.RowNum);
                        col1 = Math.Min(col1, row.FirstCellNum);
                        col2 = Math.Max(col2, row.LastCellNum - 1);
                    }
                }
                return row2 < 0 ? new Range(this, 1, 1, 1, 1) : new Range(this, row1 + 1, col1 + 1, row2 + 1, col2 + 1);
            }
        }

        /// <summary>All cells; <c>Cells[row, column]</c> is one cell.</summary>
        public Range Cells
        {
            get
            {
                return new Range(this, 1, 1, Book.Book.SpreadsheetVersion.MaxRows, Book.Book.SpreadsheetVersion.MaxColumns);
            }
        }

        /// <summary>All columns, for ColumnWidth.</summary>
        public Range Columns
        {
            get { return Cells; }
        }

        /// <summary>All rows, for RowHeight.</summary>
        public Range Rows
        {
            get { return Cells; }
        }

        /// <summary>
        /// The block from <paramref name="Cell1"/> to <paramref name="Cell2"/>, each an address
        /// ("A1", "A1:C5") or a Range; <paramref name="Cell2"/> may be Missing.
        /// </summary>
        public Range get_Range(object Cell1, object Cell2)
        {
            Range a = Area(Cell1);
            Range b = Cell2 is string || Cell2 is Range ? Area(Cell2) : a;
            return new Range(this, Math.Min(a.Row, b.Row), Math.Min(a.Column, b.Column),
                Math.Max(a.LastRow, b.LastRow), Math.Max(a.LastColumn, b.LastColumn));
        }

        /// <summary>Removes the sheet from its workbook.</summary>
        public void Delete()
        {
            Book.Book.RemoveSheetAt(Book.Book.GetSheetIndex(Sheet));
        }

        /// <summary>The cell at 1-based <paramref name="row"/> and <paramref name="column"/>, made when <paramref name="make"/>.</summary>
        internal ICell Cell(int row, int column, bool make)
        {
            IRow r = Sheet.GetRow(row - 1) ?? (make ? Sheet.CreateRow(row - 1) : null);
            if (r == null)
            {
                return null;
            }
            return r.GetCell(column - 1) ?? (make ? r.CreateCell(column - 1) : null);
        }

        private Range Area(object cell)
        {
            Range range = cell as Range;
            if (range != null)
            {
                return range;
            }
            CellRangeAddress area = CellRangeAddress.ValueOf((string)cell);
            return new Range(this, area.FirstRow + 1, area.FirstColumn + 1, area.LastRow + 1, area.LastColumn + 1);
        }
    }
}
