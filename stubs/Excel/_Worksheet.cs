// Stand-in for Excel automation (Microsoft.Office.Interop.Excel._Worksheet), written from the callers in src/.
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>The members of a worksheet the callers use.</summary>
    public interface _Worksheet
    {
        /// <summary>The sheet's name (at most 31 characters, none of / \ ? * [ ]).</summary>
        string Name { get; set; }

        /// <summary>The block from the first to the last cell that holds anything.</summary>
        Range UsedRange { get; }

        /// <summary>All cells; <c>Cells[row, column]</c> is one cell.</summary>
        Range Cells { get; }

        /// <summary>All columns, for ColumnWidth.</summary>
        Range Columns { get; }

        /// <summary>All rows, for RowHeight.</summary>
        Range Rows { get; }

        /// <summary>The block from <paramref name="Cell1"/> to <paramref name="Cell2"/>.</summary>
        Range get_Range(object Cell1, object Cell2);

        /// <summary>Removes the sheet from its workbook.</summary>
        void Delete();
    }
}
