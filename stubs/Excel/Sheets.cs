// Stand-in for Excel automation (Microsoft.Office.Interop.Excel.Sheets), written from the callers in src/.
using System;
using System.Runtime.CompilerServices;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>The worksheets of a workbook.</summary>
    public class Sheets
    {
        private readonly Workbook book;

        internal Sheets(Workbook book)
        {
            this.book = book;
        }

        /// <summary>The number of worksheets.</summary>
        public int Count
        {
            get { return book.Book.NumberOfSheets; }
        }

        /// <summary>The same as get_Item (named apart so that get_Item stays a method).</summary>
        [IndexerName("Default")]
        public object this[object Index]
        {
            get { return get_Item(Index); }
        }

        /// <summary>The worksheet with the 1-based number or the name <paramref name="Index"/>; throws when there is none.</summary>
        public object get_Item(object Index)
        {
            string name = Index as string;
            int i = name != null ? book.Book.GetSheetIndex(name) : Convert.ToInt32(Index) - 1;
            if (i < 0 || i >= Count)
            {
                throw new ArgumentException("The workbook has no sheet " + Index + ".");
            }
            return new Worksheet(book, book.Book.GetSheetAt(i));
        }
    }
}
