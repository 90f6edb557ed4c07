/*
 * Holds public, settable fields with no behaviour of their own. Every string field starts as an
 * empty string rather than null, and the numeric and bool fields start at zero or false.
 */
namespace PeldaLin.IEDP.PTDeclaration
{
    public class FormParams
    {
        public string strTableType = "";
        public string Name = "";
        public string Year = "";
        public string Month = "";
        public string Formula = "";
        public long CID;
        public string strID = "";
        public string strIDType = "";
        public double dInitValue;
        public int NSRID;
        /// <summary>
        /// Stays null until a caller assigns it, so readers must check it first.
        /// </summary>
        public System.Data.DataSet dsNSRXX;
        public int RowHandle;
        public string FocusColumnName = "";
        public bool bFlag;
        public bool IsBuBao = false;
        public FormParams()
        {
        }
    }
}
