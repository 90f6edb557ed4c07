// Stand-in for Excel automation (Microsoft.Office.Interop.Excel._Application), written from the callers in src/.
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>The members of an Excel session the callers reach through a cast.</summary>
    public interface _Application
    {
        /// <summary>Whether Excel would ask before overwriting or closing.</summary>
        bool DisplayAlerts { get; set; }

        /// <summary>The workbooks of this session.</summary>
        Workbooks Workbooks { get; }

        /// <summary>Ends the session.</summary>
        void Quit();
    }
}
