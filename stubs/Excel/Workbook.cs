// Stand-in for Excel automation (Microsoft.Office.Interop.Excel.Workbook), written from the callers in src/.
using System;
using System.Collections.Generic;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// A workbook held in memory as an NPOI workbook. It is saved as .xlsx when the file name ends
    /// in .xlsx or .xlsm, otherwise as .xls; the other format is made by copying the cells.
    /// </summary>
    public class Workbook : _Workbook
    {
        private readonly Dictionary<short, ICellStyle> dateStyles = new Dictionary<short, ICellStyle>();
        private string path;

        internal Workbook(IWorkbook book, string path)
        {
            Book = book;
            this.path = path;
        }

        /// <summary>The NPOI workbook.</summary>
        internal IWorkbook Book { get; private set; }

        /// <summary>The worksheets, in order.</summary>
        public Sheets Worksheets
        {
            get { return new Sheets(this); }
        }

        /// <summary>Saves to <paramref name="Filename"/>, which becomes the workbook's file.</summary>
        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword,
            object ReadOnlyRecommended, object CreateBackup, XlSaveAsAccessMode AccessMode,
            object ConflictResolution, object AddToMru, object TextCodepage, object TextVisualLayout)
        {
            Write((string)Filename);
            path = (string)Filename;
        }

        /// <summary>The same as SaveAs.</summary>
        public void _SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword,
            object ReadOnlyRecommended, object CreateBackup, XlSaveAsAccessMode AccessMode,
            object ConflictResolution, object AddToMru, object TextCodepage, object TextVisualLayout)
        {
            SaveAs(Filename, FileFormat, Password, WriteResPassword, ReadOnlyRecommended, CreateBackup,
                AccessMode, ConflictResolution, AddToMru, TextCodepage, TextVisualLayout);
        }

        /// <summary>Writes a copy to <paramref name="Filename"/>; the workbook keeps its own file.</summary>
        public void SaveCopyAs(object Filename)
        {
            Write((string)Filename);
        }

        /// <summary>
        /// Closes the workbook. With <paramref name="SaveChanges"/> true it is first saved to
        /// <paramref name="Filename"/>, or to its own file when that is missing.
        /// </summary>
        public void Close(object SaveChanges, object Filename, object RouteWorkbook)
        {
            if (SaveChanges is bool && (bool)SaveChanges)
            {
                Write(Filename as string ?? path);
            }
        }

        /// <summary>Reads the .xls or .xlsx file at <paramref name="file"/> whole.</summary>
        internal static IWorkbook Read(string file)
        {
            using (FileStream stream = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                return WorkbookFactory.Create(stream);
            }
        }

        /// <summary>A cell's value as Value2 gives it: double, string, bool, or null when empty.</summary>
        internal static object Value(ICell cell)
        {
            if (cell == null)
            {
                return null;
            }
            CellType type = cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
            switch (type)
            {
                case CellType.Numeric:
                    return cell.NumericCellValue;
                case CellType.String:
                    return cell.StringCellValue;
                case CellType.Boolean:
                    return cell.BooleanCellValue;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Stores <paramref name="value"/> in <paramref name="cell"/>: null or DBNull empties it,
        /// numbers become numbers, a DateTime a date-formatted number, anything else text.
        /// </summary>
        internal void SetValue(ICell cell, object value)
        {
            if (value == null || value is DBNull)
            {
                cell.SetBlank();
            }
            else if (value is string)
            {
                cell.SetCellValue((string)value);
            }
            else if (value is bool)
            {
                cell.SetCellValue((bool)value);
            }
            else if (value is DateTime)
            {
                cell.SetCellValue((DateTime)value);
                cell.CellStyle = DateStyle(cell.CellStyle);
            }
            else if (Type.GetTypeCode(value.GetType()) >= TypeCode.SByte && Type.GetTypeCode(value.GetType()) <= TypeCode.Decimal)
            {
                cell.SetCellValue(Convert.ToDouble(value));
            }
            else
            {
                cell.SetCellValue(value.ToString());
            }
        }

        /// <summary><paramref name="style"/> with the date format yyyy-mm-dd.</summary>
        private ICellStyle DateStyle(ICellStyle style)
        {
            ICellStyle date;
            if (!dateStyles.TryGetValue(style.Index, out date))
            {
                date = Book.CreateCellStyle();
                date.CloneStyleFrom(style);
                date.DataFormat = Book.CreateDataFormat().GetFormat("yyyy-mm-dd");
                dateStyles.Add(style.Index, date);
            }
            return date;
        }

        /// <summary>Writes the workbook to <paramref name="file"/> in the format its extension names.</summary>
        private void Write(string file)
        {
            string ext = Path.GetExtension(file).ToLowerInvariant();
            bool xlsx = ext == ".xlsx" || ext == ".xlsm";
            IWorkbook book = Book;
            if (xlsx != (book is XSSFWorkbook))
            {
                book = CopyTo(xlsx ? (IWorkbook)new XSSFWorkbook() : new HSSFWorkbook());
            }
            using (FileStream stream = new FileStream(file, FileMode.Create, FileAccess.Write))
            {
                book.Write(stream);
            }
        }

        /// <summary>
        /// Copies the sheets into the empty workbook <paramref name="to"/>: values (formulas as
        /// their results), merged cells, column widths, row heights, and the cells' font, number
        /// format, alignment and borders.
        /// </summary>
        private IWorkbook CopyTo(IWorkbook to)
        {
            Dictionary<short, ICellStyle> styles = new Dictionary<short, ICellStyle>();
            for (int s = 0; s < Book.NumberOfSheets; s++)
            {
                ISheet from = Book.GetSheetAt(s);
                ISheet sheet = to.CreateSheet(from.SheetName);
                sheet.DefaultColumnWidth = from.DefaultColumnWidth;
                sheet.DefaultRowHeight = from.DefaultRowHeight;
                for (int m = 0; m < from.NumMergedRegions; m++)
                {
                    sheet.AddMergedRegion(from.GetMergedRegion(m));
                }
                foreach (IRow fromRow in from)
                {
                    IRow row = sheet.CreateRow(fromRow.RowNum);
                    row.Height = fromRow.Height;
                    foreach (ICell fromCell in fromRow)
                    {
                        ICell cell = row.CreateCell(fromCell.ColumnIndex);
                        SetValue(cell, Value(fromCell));
                        cell.CellStyle = CopyStyle(fromCell.CellStyle, to, styles);
                        sheet.SetColumnWidth(fromCell.ColumnIndex, from.GetColumnWidth(fromCell.ColumnIndex));
                    }
                }
            }
            return to;
        }

        private ICellStyle CopyStyle(ICellStyle from, IWorkbook to, Dictionary<short, ICellStyle> styles)
        {
            ICellStyle style;
            if (!styles.TryGetValue(from.Index, out style))
            {
                IFont fromFont = from.GetFont(Book);
                IFont font = to.CreateFont();
                font.FontName = fromFont.FontName;
                font.FontHeight = fromFont.FontHeight;
                font.IsBold = fromFont.IsBold;
                font.IsItalic = fromFont.IsItalic;
                style = to.CreateCellStyle();
                style.SetFont(font);
                style.DataFormat = to.CreateDataFormat().GetFormat(from.GetDataFormatString());
                style.Alignment = from.Alignment;
                style.VerticalAlignment = from.VerticalAlignment;
                style.WrapText = from.WrapText;
                style.BorderTop = from.BorderTop;
                style.BorderBottom = from.BorderBottom;
                style.BorderLeft = from.BorderLeft;
                style.BorderRight = from.BorderRight;
                styles.Add(from.Index, style);
            }
            return style;
        }
    }
}
