using System.Collections.Generic;
using System.Data;
using PeldaLin.IEDP.GlobalInfo;

namespace PeldaLin.IEDP.PTFrameWork
{
    /// <summary>
    /// Queries on the withholding agent's taxpayer register (IEDP_NSRXX, rows with ZT=0). The
    /// lists have the columns GH, XMZW, SFZZLX, SFZZHM, GJ (shown by frmNSRXX in this order), then
    /// ID, NSRID (= ID), GYBZ, JMYYLX, GZDWMC; the text columns are strings so callers can put
    /// names in place of codes.
    /// </summary>
    public static class NSRXX
    {
        private const string Foreign = "WJRYBZ='Y'";
        private const string NotForeign = "ifnull(WJRYBZ,'N')<>'Y'";
        private const string Employed = "GYBZ='Y'";

        /// <summary>
        /// The register rows matching filter, whose {0}, {1}, … stand for values.
        /// </summary>
        private static DataSet List(string filter, params object[] values)
        {
            DataTable table = new DataTable();
            foreach (string col in new[] { "GH", "XMZW", "SFZZLX", "SFZZHM", "GJ" })
            {
                table.Columns.Add(col, typeof(string));
            }
            table.Columns.Add("ID", typeof(int));
            table.Columns.Add("NSRID", typeof(int));
            foreach (string col in new[] { "GYBZ", "JMYYLX", "GZDWMC" })
            {
                table.Columns.Add(col, typeof(string));
            }
            List<object> args = new List<object>();
            string sql = "select GH, XMZW, SFZZLX, SFZZHM, GJ, ID, ID as NSRID, GYBZ, JMYYLX, GZDWMC from IEDP_NSRXX where ZT=0 and NSRDZDAH="
                + SqlHelper.Arg(args, SysInfo.CurrentNSRDZDAH.ToString());
            if (filter != "")
            {
                object[] names = new object[values.Length];
                for (int i = 0; i < values.Length; i++)
                {
                    names[i] = SqlHelper.Arg(args, values[i]);
                }
                sql += " and " + string.Format(filter, names);
            }
            return SqlHelper.Query(sql + " order by length(GH), GH, XMZW", args, table);
        }

        /// <summary>
        /// Everyone in the register.
        /// </summary>
        public static DataSet GetAllNSR()
        {
            return List("");
        }

        /// <summary>
        /// All employees.
        /// </summary>
        public static DataSet GetAllZHGYNSR()
        {
            return List(Employed);
        }

        /// <summary>
        /// All foreigners.
        /// </summary>
        public static DataSet GetAllWJNSR()
        {
            return List(Foreign);
        }

        /// <summary>
        /// All non-foreigners.
        /// </summary>
        public static DataSet GetAllFWJNSR()
        {
            return List(NotForeign);
        }

        /// <summary>
        /// Foreign employees.
        /// </summary>
        public static DataSet GetAllWJGYNSR()
        {
            return List(Foreign + " and " + Employed);
        }

        /// <summary>
        /// Foreigners, employed or not.
        /// </summary>
        public static DataSet GetAllWJGYNSRAndZF()
        {
            return List(Foreign);
        }

        /// <summary>
        /// Non-foreign employees; with includeAll also those no longer employed (e.g. retired).
        /// </summary>
        public static DataSet GetFWGYNSRXX(bool includeAll)
        {
            return List(includeAll ? NotForeign : NotForeign + " and " + Employed);
        }

        /// <summary>
        /// Non-foreign employees of special industries (SFTSHYRY='Y').
        /// </summary>
        public static DataSet GetFWGYTYNSRXX()
        {
            return List(NotForeign + " and " + Employed + " and SFTSHYRY='Y'");
        }

        /// <summary>
        /// Non-foreigners registered as receiving an annuity (BZ='领取年金').
        /// </summary>
        public static DataSet GetFWGYTYNSRXX_t05018()
        {
            return List(NotForeign + " and BZ={0}", "领取年金");
        }

        /// <summary>
        /// The register row of one taxpayer (all columns).
        /// </summary>
        public static DataSet GetNSRXX(int nsrid)
        {
            List<object> args = new List<object>();
            return SqlHelper.Query("select * from IEDP_NSRXX where ID=" + SqlHelper.Arg(args, nsrid), args);
        }

        /// <summary>
        /// Formula code ("01"–"04") set for a foreign taxpayer (IEDP_NSRXX_WJ.SYGS_DM), "" when none.
        /// </summary>
        public static string GetWJGS(int nsrid, string year, string month)
        {
            List<object> args = new List<object>();
            object o = SqlHelper.Scalar("select SYGS_DM from IEDP_NSRXX_WJ where NSR_ID=" + SqlHelper.Arg(args, nsrid), args);
            return o == null || o == System.DBNull.Value ? "" : o.ToString().Trim();
        }

        /// <summary>
        /// 18-digit form of a 15-digit resident ID number (GB 11643 check digit); null when the
        /// text is no 15-digit number.
        /// </summary>
        public static string per15To18(string id15)
        {
            if (id15 == null || id15.Length != 15)
            {
                return null;
            }
            foreach (char ch in id15)
            {
                if (ch < '0' || ch > '9')
                {
                    return null;
                }
            }
            string id17 = id15.Substring(0, 6) + "19" + id15.Substring(6);
            int[] weights = { 7, 9, 10, 5, 8, 4, 2, 1, 6, 3, 7, 9, 10, 5, 8, 4, 2 };
            int sum = 0;
            for (int i = 0; i < 17; i++)
            {
                sum += (id17[i] - '0') * weights[i];
            }
            return id17 + "10X98765432"[sum % 11];
        }
    }
}
