// Stand-in for Excel automation (Microsoft.Office.Interop.Excel._Workbook), written from the callers in src/.
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>The members of a workbook the callers use.</summary>
    public interface _Workbook
    {
        /// <summary>The worksheets, in order.</summary>
        Sheets Worksheets { get; }

        /// <summary>Saves to <paramref name="Filename"/>, which becomes the workbook's file.</summary>
        void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword,
            object ReadOnlyRecommended, object CreateBackup, XlSaveAsAccessMode AccessMode,
            object ConflictResolution, object AddToMru, object TextCodepage, object TextVisualLayout);

        /// <summary>The same as SaveAs.</summary>
        void _SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword,
            object ReadOnlyRecommended, object CreateBackup, XlSaveAsAccessMode AccessMode,
            object ConflictResolution, object AddToMru, object TextCodepage, object TextVisualLayout);

        /// <summary>Writes a copy to <paramref name="Filename"/>; the workbook keeps its own file.</summary>
        void SaveCopyAs(object Filename);

        /// <summary>Closes the workbook, first saving it when <paramref name="SaveChanges"/> is true.</summary>
        void Close(object SaveChanges, object Filename, object RouteWorkbook);
    }
}
