// Stand-in for Excel automation (Microsoft.Office.Interop.Excel.ApplicationClass), written from the callers in src/.
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>The creatable name of an Excel session; the same as <see cref="Application"/>.</summary>
    public class ApplicationClass : Application
    {
    }
}
