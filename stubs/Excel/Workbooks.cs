// Stand-in for Excel automation (Microsoft.Office.Interop.Excel.Workbooks), written from the callers in src/.
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>The workbooks open in a session.</summary>
    public class Workbooks
    {
        /// <summary>
        /// A new workbook: a copy of the file <paramref name="Template"/> names when it is a path,
        /// otherwise (XlWBATemplate.xlWBATWorksheet or Missing) one empty sheet "Sheet1".
        /// </summary>
        public Workbook Add(object Template)
        {
            IWorkbook book;
            string path = Template as string;
            if (path != null)
            {
                book = Workbook.Read(path);
            }
            else
            {
                book = new HSSFWorkbook();
                book.CreateSheet("Sheet1");
            }
            return new Workbook(book, null);
        }

        /// <summary>
        /// Opens the .xls or .xlsx file <paramref name="Filename"/>; the file is read whole, so it
        /// stays unlocked. The other arguments are Excel's options and are not needed here.
        /// </summary>
        public Workbook _Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password,
            object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter,
            object Editable, object Notify, object Converter, object AddToMru)
        {
            return new Workbook(Workbook.Read(Filename), Filename);
        }

        /// <summary>
        /// Closes the session's workbooks. A file is read whole when opened and written only by
        /// the save calls, so nothing is held open and there is nothing to release.
        /// </summary>
        public void Close()
        {
        }
    }
}
