// Stand-in for Excel automation (Microsoft.Office.Interop.Excel enums), written from the callers in src/.
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>Kind of new workbook for Workbooks.Add.</summary>
    public enum XlWBATemplate
    {
        /// <summary>A workbook with one empty worksheet.</summary>
        xlWBATWorksheet
    }

    /// <summary>Access mode for Workbook.SaveAs.</summary>
    public enum XlSaveAsAccessMode
    {
        /// <summary>Keep the access mode.</summary>
        xlNoChange
    }
}
