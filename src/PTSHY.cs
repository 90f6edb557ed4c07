/*
 * Static queries about one person's rows for the current taxpayer in a reference year. That year
 * is the GSSKSSYear value, less one when GSSKSSMonth is "01" or "02", so early-year periods look
 * back at the year just closed. The queries filter on YXBZ='Y', cTaxRegCode, and the person's ID
 * type and ID code, which pass through EscapeSqlValue before being quoted into the SQL.
 */
using System.Data;

using PeldaLin.IEDP.BaseClasses;
using PeldaLin.IEDP.DataProveder.Service;
using PeldaLin.IEDP.GlobalInfo;
using PeldaLin.IEDP.PTFrameWork;


namespace PeldaLin.IEDP.PTDeclaration
{
    /// <summary>
    /// 个人所得税功能方法
    /// 设置成静态类，提供共用的方法。仅仅作为自身所需要的方法，比如自身表相关的查询覆盖、或者直接使用表格显示的方法。
    ///     里面任何表关联的TableInfo都会是自身。因为没有继承，如果有表关联的会到常用方法。
    ///     有变更的时候注意。
    /// </summary>
    public static class PTSHY
    {
        /// <summary>
        /// 这里是为了处理三无人员  自动跨月问题
        /// 是否全年申报的人，12月
        /// </summary>
        /// <param name="id"></param>
        /// <param name="idTypeCode"></param>
        /// <returns></returns>
        public static bool IsWholeLastYearData(string id, string idTypeCode)
        {
            bool returnv = false;
            // An empty ID or ID type gives false without querying.
            if (id == "" || idTypeCode == "")
            {
                return returnv;
            }
            //处理年位数
            int tempCyear = int.Parse(SysInfo.GSSKSSYear);
            // E.g. month "02" with year value Y queries Y-1, while month "03" queries Y.
            if (SysInfo.GSSKSSMonth == "01" || SysInfo.GSSKSSMonth == "02")
            {
                tempCyear = tempCyear - 1;
            }
            TableInfo ti1 = new TableInfo(TableName.T05001);
            // ColNameIDCode supplies T05001's ID column name, which is inserted unquoted as a
            // column reference.
            string strSql = "select count(*) from T05001 where cYear='" + tempCyear;
            // The ID values are escaped, and only rows of the current taxpayer (cTaxRegCode) are
            // counted.
            strSql += "' and YXBZ='Y' and cTaxRegCode='" + SysInfo.CurrentNSRDZDAH + "' and  ZJLX_DM='" + EscapeSqlValue(idTypeCode) + "' and " + ti1.ColNameIDCode + "='" + EscapeSqlValue(id) + "'";
            DataProviderService ds = Singleton<DataProviderService>.Instance;
            string datarowcount = ds.GetScalar(strSql).ToString();
            if (string.IsNullOrEmpty(datarowcount))
            {
                return returnv;
            }
            // True only when the count is exactly 12; 11 or 13 rows give false.
            if (int.Parse(datarowcount) == 12)
            {
                returnv = true;
            }
            return returnv;
        }

        /// <summary>
        /// 这里是为了处理三无人员  自动跨月问题
        /// 申报月份，如果填报到12月就为12
        /// </summary>
        /// <param name="id"></param>
        /// <param name="idTypeCode"></param>
        /// <returns></returns>
        public static int WholeLastYearMonths(string id, string idTypeCode)
        {
            if (id == "" || idTypeCode == "")
            {
                return 1;
            }
            //处理年位数
            int tempCyear = int.Parse(SysInfo.GSSKSSYear);
            if (SysInfo.GSSKSSMonth == "01" || SysInfo.GSSKSSMonth == "02")
            {
                tempCyear = tempCyear - 1;
            }
            TableInfo ti1 = new TableInfo(TableName.T05001);
            // Same count as IsWholeLastYearData, but the raw number is returned.
            string strSql = "select count(*) from T05001 where cYear='" + tempCyear;
            strSql += "' and YXBZ='Y' and cTaxRegCode='" + SysInfo.CurrentNSRDZDAH + "' and  ZJLX_DM='" + EscapeSqlValue(idTypeCode) + "' and " + ti1.ColNameIDCode + "='" + EscapeSqlValue(id) + "'";
            DataProviderService ds = Singleton<DataProviderService>.Instance;
            string datarowcount = ds.GetScalar(strSql).ToString();
            // The result is never 0: e.g. 0 rows give 1, and 7 rows give 7.
            if (datarowcount == "0")
            {
                return 1;
            }
            return int.Parse(datarowcount);
        }

        /// <summary>
        /// 得到跨月人员的求合数据
        /// </summary>
        /// <param name="IdType"></param>
        /// <param name="IdCode"></param>
        /// <returns></returns>
        public static DataSet GetWholeYearT05001SumData(string IdType, string IdCode)
        {
            //处理年位数
            int tempCyear = int.Parse(SysInfo.GSSKSSYear);
            if (SysInfo.GSSKSSMonth == "01" || SysInfo.GSSKSSMonth == "02")
            {
                tempCyear = tempCyear - 1;
            }
            //处理计算比较麻烦，这里专门取值
            string strSql = "";
            TableInfo ti1 = new TableInfo(TableName.T05001);

            // Rows are grouped by the person's identity columns, NSRID, GJ_DM and ZJLX_DM, and
            // numeric columns are summed with iif(isnull(x),0,x) so a null month adds 0 instead of
            // nulling the sum; each result column gets an "a" suffix. Identity values that differ
            // between months produce separate groups.
            strSql = "select F05001001 as F05001001a ,F05001002 as F05001002a ,F05001003 as F05001003a,F05001004 as F05001004a ,F05001007 as F05001007a,NSRID, sum(iif(isnull(F05001009),0,F05001009)) as F05001009a, sum(iif(isnull(F05001010),0,F05001010)) as F05001010a," +
                "sum(iif(isnull(F05001011),0,F05001011))as F05001011a, sum(iif(isnull(F05001012),0,F05001012))as F05001012a,sum(iif(isnull(F05001013),0,F05001013)) as F05001013a, sum(iif(isnull(F05001016),0,F05001016)) as F05001016a," +
                "sum(iif(isnull(F05001022),0,F05001022))as F05001023a, sum(iif(isnull(F05001025),0,F05001025)) as F05001025a,sum(iif(isnull(F05001015),0,F05001015))as F05001015a,sum(iif(isnull(F05001008),0,F05001008)) as F05001008a," +
                "sum(iif(isnull(F05001018),0,F05001018)) as F05001018a,  ZJLX_DM,GJ_DM from T05001 where YXBZ='Y'  and cyear ='" + tempCyear + "' and cTaxRegCode='" +
                 SysInfo.CurrentNSRDZDAH + "'  and   ZJLX_DM='" + EscapeSqlValue(IdType) + "' and " + ti1.
                ColNameIDCode + "='" + EscapeSqlValue(IdCode) + "' group by F05001001,F05001002,F05001003,F05001004,F05001007,NSRID,GJ_DM,ZJLX_DM";

            DataProviderService ds = Singleton<DataProviderService>.Instance;
            // Returns the QueryData result as is; callers read Tables[0], and an empty table means
            // no rows for that person in the year.
            DataSet dss = ds.QueryData(strSql);
            return dss;
        }

        /// <summary>
        /// 上年是否申报返本企业发放工资薪金个人所得税全员全额扣缴明细报告表
        /// </summary>
        /// <param name="IdTypeCode"></param>
        /// <param name="IdCode"></param>
        /// <returns></returns>
        public static bool IsHaveEmployeeT05007(string IdTypeCode, string IdCode)
        {
            string strSql = "";

            //处理年位数
            int tempCyear = int.Parse(SysInfo.GSSKSSYear);
            if (SysInfo.GSSKSSMonth == "01" || SysInfo.GSSKSSMonth == "02")
            {
                tempCyear = tempCyear - 1;
            }
            // T05007's own ID column name is used, read from its TableInfo.
            TableInfo ti1 = new TableInfo(TableName.T05007);

            // Only the period-12 row of the reference year is looked for, so rows from other
            // months do not count; any match gives true.
            strSql = "select * from " + TableName.T05007 + " where YXBZ='Y'  and cyear ='" + tempCyear + "' and cTaxRegCode='" +
                 SysInfo.CurrentNSRDZDAH + "'  and  ZJLX_DM='" + EscapeSqlValue(IdTypeCode) + "' and " + ti1.
                ColNameIDCode + "='" + EscapeSqlValue(IdCode) + "'and cperiod='12'";
            DataProviderService ds = Singleton<DataProviderService>.Instance;
            DataSet dss = ds.QueryData(strSql);
            return (dss.Tables[0].Rows.Count > 0);
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            // Doubles each single quote so the value stays inside its quoted literal, e.g. a'b
            // becomes a''b; null is returned as null and then concatenates as empty text.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
