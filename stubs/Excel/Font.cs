// Stand-in for Excel automation (Microsoft.Office.Interop.Excel.Font), written from the callers in src/.
using System;
using System.Collections.Generic;
using NPOI.SS.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>The font of a <see cref="Range"/>'s cells.</summary>
    public class Font
    {
        private readonly Range range;

        internal Font(Range range)
        {
            this.range = range;
        }

        /// <summary>Size in points (of the top-left cell); setting it gives every cell of the range that size.</summary>
        public object Size
        {
            get
            {
                // Reads only the top-left cell, so a range of mixed sizes gives that cell's size,
                // where Excel gives null.
                IWorkbook book = range.Sheet.Book.Book;
                ICell cell = range.Sheet.Cell(range.Row, range.Column, false);
                return (cell != null ? cell.CellStyle : book.GetCellStyleAt(0)).GetFont(book).FontHeightInPoints;
            }
            set
            {
                IWorkbook book = range.Sheet.Book.Book;
                Dictionary<short, ICellStyle> made = new Dictionary<short, ICellStyle>();
                foreach (ICell cell in range.EachCell())
                {
                    ICellStyle style;
                    if (!made.TryGetValue(cell.CellStyle.Index, out style))
                    {
                        IFont old = cell.CellStyle.GetFont(book);
                        // Keeps only name, bold and italic, where Excel keeps every other font
                        // setting.
                        IFont font = book.CreateFont();
                        font.FontName = old.FontName;
                        font.IsBold = old.IsBold;
                        font.IsItalic = old.IsItalic;
                        font.FontHeightInPoints = Convert.ToDouble(value);
                        style = book.CreateCellStyle();
                        style.CloneStyleFrom(cell.CellStyle);
                        style.SetFont(font);
                        made.Add(cell.CellStyle.Index, style);
                    }
                    cell.CellStyle = style;
                }
            }
        }
    }
}
