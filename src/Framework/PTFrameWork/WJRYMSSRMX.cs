using System.Collections.Generic;
using System.Data;

namespace PeldaLin.IEDP.PTFrameWork
{
    /// <summary>
    /// Foreigners' tax-exempt income detail of one T05002 row (table IEDP_WJRYMSMXB, key ID,
    /// linked by CID).
    /// </summary>
    public static class WJRYMSSRMX
    {
        /// <summary>
        /// The detail row of a T05002 row in Tables[0] ("Table"); the first 13 columns are in the
        /// order the exemption form fills them.
        /// </summary>
        public static DataSet GetWJRYXX(int nsrid, string tableCode, long cid)
        {
            List<object> args = new List<object>();
            string sql = "select ID, WJRYID, TableCode, ZFBT, HSBT, XYF, BQF, CCBT, TQF, YYPXF, ZNJYJF, QT, MSXMHJ,"
                + " cYear, cPeriod, CID, JBYLJJ, JBYLBXJ, SYBXJ, ZFGJJ from IEDP_WJRYMSMXB where CID=" + SqlHelper.Arg(args, cid);
            return SqlHelper.Query(sql, args);
        }

        /// <summary>
        /// Saves the added and changed detail rows; false when that fails.
        /// </summary>
        public static bool UpdateSet(DataSet ds)
        {
            return SqlHelper.Save(ds.Tables[0], "IEDP_WJRYMSMXB", "ID");
        }
    }
}
