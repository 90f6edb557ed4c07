using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using PeldaLin.IEDP.MsgService;
using Excel = Microsoft.Office.Interop.Excel;

namespace PeldaLin.IEDP.PTDeclaration
{
    /// <summary>
    /// Gives the user a copy of an Excel import template to fill in: the user picks where to save
    /// it, then may open it.
    /// </summary>
    public static class ExportData
    {
        /// <summary>
        /// Saves a copy of the whole template at <paramref name="templatePath"/>.
        /// </summary>
        public static void LoadExcelTemplate(string templatePath)
        {
            SaveTemplate(templatePath, null, Path.GetFileName(templatePath));
        }

        /// <summary>
        /// Saves a copy of the template at <paramref name="templatePath"/> that holds only the
        /// sheet <paramref name="sheetName"/> (the table's import sheet); all sheets when it is empty.
        /// </summary>
        public static void LoadExcelTemplateForDetail(string templatePath, string sheetName)
        {
            SaveTemplate(templatePath, sheetName, (string.IsNullOrEmpty(sheetName) ? Path.GetFileNameWithoutExtension(templatePath) : sheetName) + ".xls");
        }

        private static void SaveTemplate(string templatePath, string sheetName, string defaultName)
        {
            string fileName;
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Title = "保存模板";
                dlg.Filter = "Microsoft Excel|*.xls";
                dlg.FileName = defaultName;
                dlg.RestoreDirectory = true;
                if (dlg.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                fileName = dlg.FileName;
            }
            try
            {
                CopyTemplate(templatePath, sheetName, fileName);
            }
            catch (Exception e)
            {
                MessageDialog.Show(1050605, e.Message);
                return;
            }
            if (MessageDialog.Show(1050601) == DialogResult.Yes)
            {
                try
                {
                    Process.Start(fileName);
                }
                catch (Exception)
                {
                    MessageDialog.Show(1050602);
                }
            }
        }

        /// <summary>
        /// Writes a workbook made from the template to <paramref name="fileName"/>, without the
        /// sheets other than <paramref name="sheetName"/> when that is given; throws when the
        /// template has no such sheet.
        /// </summary>
        private static void CopyTemplate(string templatePath, string sheetName, string fileName)
        {
            object missing = Missing.Value;
            Excel.Application excel = new Excel.ApplicationClass();
            excel.DisplayAlerts = false;
            Excel._Workbook book = excel.Workbooks.Add(templatePath);
            try
            {
                Excel.Sheets sheets = book.Worksheets;
                if (!string.IsNullOrEmpty(sheetName))
                {
                    sheets.get_Item(sheetName);
                    for (int i = sheets.Count; i >= 1; i--)
                    {
                        Excel._Worksheet sheet = (Excel._Worksheet)sheets.get_Item(i);
                        if (sheet.Name != sheetName)
                        {
                            sheet.Delete();
                        }
                    }
                }
                book.SaveAs(fileName, missing, missing, missing, missing, missing,
                    Excel.XlSaveAsAccessMode.xlNoChange, missing, missing, missing, missing);
            }
            finally
            {
                book.Close(false, missing, missing);
                excel.Quit();
            }
        }
    }
}
