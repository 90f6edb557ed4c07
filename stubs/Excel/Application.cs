// Stand-in for Excel automation (Microsoft.Office.Interop.Excel.Application), written from the callers in src/.
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// An Excel session without Excel: its workbooks are real .xls/.xlsx files read and written
    /// through NPOI.
    /// </summary>
    public class Application : _Application
    {
        private readonly Workbooks workbooks = new Workbooks();

        /// <summary>Kept for the callers; nothing is ever asked, a save overwrites.</summary>
        public bool DisplayAlerts { get; set; } = true;

        /// <summary>The workbooks of this session.</summary>
        public Workbooks Workbooks
        {
            get { return workbooks; }
        }

        /// <summary>Ends the session; unsaved changes are dropped.</summary>
        public void Quit()
        {
            workbooks.Close();
        }
    }
}
