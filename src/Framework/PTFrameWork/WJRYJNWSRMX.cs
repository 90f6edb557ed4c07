using System.Collections.Generic;
using System.Data;

namespace PeldaLin.IEDP.PTFrameWork
{
    /// <summary>
    /// Foreigners' income from inside and outside China of one T05002 row (table
    /// IEDP_WJRYXJMXB, key ID, linked by CID).
    /// </summary>
    public static class WJRYJNWSRMX
    {
        /// <summary>
        /// The detail row of a T05002 row in Tables[0] ("Table").
        /// </summary>
        public static DataSet GetWJRYXX(int nsrid, string tableCode, long cid)
        {
            List<object> args = new List<object>();
            return SqlHelper.Query("select * from IEDP_WJRYXJMXB where CID=" + SqlHelper.Arg(args, cid), args);
        }

        /// <summary>
        /// Saves the added and changed detail rows; false when that fails.
        /// </summary>
        public static bool UpdateSet(DataSet ds)
        {
            return SqlHelper.Save(ds.Tables[0], "IEDP_WJRYXJMXB", "ID");
        }
    }
}
