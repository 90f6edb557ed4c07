namespace PeldaLin.IEDP.AppConfigService
{
    /// <summary>
    /// Remembered folders of the last Excel import and export.
    /// </summary>
    public class DataExportSection
    {
        public string ImportPath { get; set; }

        public string ExportPath { get; set; }
    }
}
