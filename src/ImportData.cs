/*
 * Reads and deletes tax-declaration rows through the shared DataProviderService singleton,
 * building each SQL statement as a string. PBFGZ filters table t05012 by the compensate year,
 * month and current NSRDZDAH held in SysInfo, plus YXBZ='Y'. It either hands that filter to a
 * PTBaseGrid or runs it as a full select. ImportData sends every query, delete and update through
 * its private Query and ExcuteCommandWithNonData helpers, and many of its getters rename the
 * returned first table to a fixed name so callers can pick it out. Results depend on the SysInfo
 * values in place when each method runs.
 */
using System;
using System.Text;
using System.Data;
using System.Windows.Forms;

using PeldaLin.IEDP.BaseClasses;
using PeldaLin.IEDP.DataProveder.Service;
using PeldaLin.IEDP.CodeRelationService;
using PeldaLin.IEDP.AppConfigService;
using PeldaLin.IEDP.GlobalInfo;

namespace PeldaLin.IEDP.PTDeclaration
{
    public class PBFGZ
    {
        /// <summary>
        /// Passes only the condition text, with no select and no "where" keyword, to PTBaseGrid
        /// together with the table info for t05012. The filter reads SysInfo when this method runs,
        /// so a grid made before the year, month or NSRDZDAH changes keeps the old values.
        /// </summary>
        public static PTBaseGrid GetBFGZDatagrid()
        {
            PTFrameWork.TableInfo info = new PeldaLin.IEDP.PTFrameWork.TableInfo(PTFrameWork.TableName.t05012);
            System.Text.StringBuilder sql = new StringBuilder();
            sql.Append(" cYear='" + SysInfo.CompensateYear + "' ");
            sql.Append(" and cPeriod='" + SysInfo.CompensateMonth + "' ");
            sql.Append(" and cTaxRegCode='" + SysInfo.CurrentNSRDZDAH + "'");
            sql.Append(" and YXBZ='Y'");
            PTBaseGrid temp = new PTBaseGrid(info, sql.ToString());
            return temp;
        }

        /// <summary>
        /// Returns true when the current-period t05012 query yields at least one row. It reads
        /// Tables[0] directly, so it expects QueryData to return a DataSet holding at least one
        /// table.
        /// </summary>
        public static bool IsHaveSpecialZCGZData()
        {
            return GetSpecialZCGZZeroData().Tables[0].Rows.Count > 0;
        }

        /// <summary>
        /// Builds "select * from " plus the t05012 table name plus " Where " plus the
        /// four-condition filter, such as "cYear='&lt;year&gt;' and cPeriod='&lt;month&gt;' and
        /// cTaxRegCode='&lt;code&gt;' and YXBZ='Y'". It returns the provider's DataSet as it is.
        /// </summary>
        public static DataSet GetSpecialZCGZZeroData()
        {
            StringBuilder sql = new StringBuilder();

            sql.Append(" cYear='" + SysInfo.CompensateYear + "' ");
            sql.Append(" and cPeriod='" + SysInfo.CompensateMonth + "' ");
            sql.Append(" and cTaxRegCode='" + SysInfo.CurrentNSRDZDAH + "'");
            sql.Append(" and YXBZ='Y'");

            DataProviderService dps = Singleton<DataProviderService>.Instance;
            string strQuery = @"select * from  " + PTFrameWork.TableName.t05012;
            strQuery += " Where  " + sql.ToString();

            System.Data.DataSet dataSet = dps.QueryData(strQuery);

            return dataSet;
        }

        /// <summary>
        /// Runs the same t05012 select and filter as GetSpecialZCGZZeroData, so both return the
        /// same rows for the same SysInfo state.
        /// </summary>
        public static DataSet GetSpecialZCGData()
        {
            StringBuilder sql = new StringBuilder();

            sql.Append(" cYear='" + SysInfo.CompensateYear + "' ");
            sql.Append(" and cPeriod='" + SysInfo.CompensateMonth + "' ");
            sql.Append(" and cTaxRegCode='" + SysInfo.CurrentNSRDZDAH + "'");
            sql.Append(" and YXBZ='Y'");

            DataProviderService dps = Singleton<DataProviderService>.Instance;
            string strQuery = @"select * from  " + PTFrameWork.TableName.t05012;
            strQuery += " Where  " + sql.ToString();

            System.Data.DataSet dataSet = dps.QueryData(strQuery);

            return dataSet;
        }

        /// <summary>
        /// This overload narrows the check to one NSRID. It returns true when at least one matching
        /// row exists.
        /// </summary>
        public static bool IsHaveSpecialZCGZData(int nsrid)
        {
            return GetSpecialZCGZData(nsrid).Tables[0].Rows.Count > 0;
        }

        public static DataSet GetSpecialZCGZData(int nsrid)
        {
            StringBuilder sql = new StringBuilder();

            sql.Append(" cYear='" + SysInfo.CompensateYear + "' ");
            sql.Append(" and cPeriod='" + SysInfo.CompensateMonth + "' ");
            sql.Append(" and cTaxRegCode='" + SysInfo.CurrentNSRDZDAH + "'");
            sql.Append(" and YXBZ='Y'");
            // nsrid is an int, so it is appended without quotes, giving for example " and
            // NSRID=42".
            sql.Append(" and NSRID=" + nsrid);

            DataProviderService dps = Singleton<DataProviderService>.Instance;
            string strQuery = @"select * from  " + PTFrameWork.TableName.t05012;
            strQuery += " Where  " + sql.ToString();

            System.Data.DataSet dataSet = dps.QueryData(strQuery);

            return dataSet;
        }
    }

    #region 信息导入DBHelper
    public class ImportData
    {
        #region DataGet
        /// <summary>
        /// The condition 1=0 matches no row, so the result holds the table's columns with zero
        /// rows. This gives the column layout without reading any data.
        /// </summary>
        public static System.Data.DataSet GetNullTable(string tableName)
        {
            string sql = "select * from " + tableName + " where 1=0";
            return Query(sql);
        }

        public static System.Data.DataSet GetTable(string tableName)
        {
            string sql = "select * from " + tableName;
            return Query(sql);
        }

        /// <summary>
        /// condition is placed after "where" word for word, so it must be a complete SQL condition
        /// such as "cYear='X' and YXBZ='Y'".
        /// </summary>
        public static System.Data.DataSet GetTable(string tableName, string condition)
        {
            string sql = "select * from " + tableName + " where " + condition;
            return Query(sql);
        }

        /// <summary>
        /// The T05001 and T05002 getters both return every column of the rows in the given
        /// cYear/cPeriod with YXBZ='Y'. year and month go through SqlValue first, which doubles
        /// single quotes so the values stay inside the string literals.
        /// </summary>
        public static System.Data.DataSet GetFullT05001(string year,string month)
        {
            string sql = @"select * from t05001 where cYear = '" + SqlValue(year) + @"' and cPeriod = '" + SqlValue(month) + "' and YXBZ = 'Y'";
            return Query(sql);
        }

        public static System.Data.DataSet GetFullT05002(string year, string month)
        {
            string sql = @"select * from t05002 where cYear = '" + SqlValue(year) + @"' and cPeriod = '" + SqlValue(month) + "' and YXBZ = 'Y'";
            return Query(sql);
        }

        /// <summary>
        /// 通过表名得到表代码
        /// </summary>
        /// <param name="tableName"></param>
        /// <returns></returns>
        public static string GetTableCodeByName(string tableName)
        {
            string sql = "select TableCode from IEDP_Tables4Import where TableName='" + SqlValue(tableName) + "'";
            System.Data.DataSet ds = Query(sql);
            // Reads the first column of the first row, so at least one IEDP_Tables4Import row must
            // match; with none, Rows[0] throws. If several rows match, only the first is used, and
            // a DBNull value converts to an empty string.
            string code = Convert.ToString(ds.Tables[0].Rows[0][0]);
            return code;
        }

        /// <summary>
        /// 通过表代码得到表名
        /// </summary>
        /// <param name="tableCode"></param>
        /// <returns></returns>
        public static string GetTableNameByCode(string tableCode)
        {
            string sql = "select TableName from IEDP_Tables4Import where TableCode='" + SqlValue(tableCode) + "'";
            System.Data.DataSet ds = Query(sql);
            // Follows the same first-row rule as GetTableCodeByName. No matching TableCode makes
            // Rows[0] throw, and a DBNull name becomes an empty string.
            string name = Convert.ToString(ds.Tables[0].Rows[0][0]);
            return name;
        }

        /// <summary>
        /// 通过导入文件指标获得对应表的指标集
        /// 指标属性为可导入
        /// </summary>
        /// <param name="tableCode"></param>
        /// <returns></returns>
        public static System.Data.DataSet GetImportColumnsByTableCode(string tableCode)
        {
            // The subquery must yield a single TableID. If no table matches, comparing against
            // NULL returns no rows. Only columns whose NeedImport is '1' are listed, as
            // ColumnName/ColumnCode pairs.
            string sql = @"SELECT ColumnName,ColumnCode FROM IEDP_Columns4Import WHERE NeedImport = '1' and TableID = (select TableID from IEDP_Tables4Import where TableCode='" + SqlValue(tableCode) + "')";
            return Query(sql);
        }

        /// <summary>
        /// 得到表的指定数据(供单表检查使用)
        /// </summary>
        /// <param name="tableCode"></param>
        /// <param name="ZJLXColumnCode"></param>
        /// <param name="ZJHMColumnCode"></param>
        /// <param name="year"></param>
        /// <param name="month"></param>
        /// <returns></returns>
        public static System.Data.DataSet GetTableForDetailTable(string tableCode, string ZJLXColumnCode, string ZJHMColumnCode
            , string year, string month)
        {
            // tableCode and the two column codes are inserted without quotes, so they must be real
            // table and column names. For example, tableCode "T05001" with codes A and B gives
            // "select cid,nsrid,A,B from T05001 where ...". The result table is then named after
            // tableCode so the caller can tell which table it came from.
            string sql = "select cid,nsrid," + ZJLXColumnCode + "," + ZJHMColumnCode + " from " + tableCode
                + " where cYear='" + SqlValue(year) + "' and cPeriod='" + SqlValue(month) + "' and YXBZ='Y'";
            DataSet ds = Query(sql);
            ds.Tables[0].TableName = tableCode;
            return ds;
        }

        /// <summary>
        /// 得到数据库表T05001中所有有效记录(供跨月检查使用)
        /// </summary>
        /// <returns></returns>
        public static System.Data.DataSet GetT05001ALLValid()
        {
            // distinct removes repeated cYear/cPeriod/nsrid/F05001003/F05001004 combinations
            // across every period, not only the current one.
            string sql = @"select distinct cYear,cPeriod,nsrid,F05001003,F05001004 from T05001 where YXBZ='Y'";
            DataSet ds = Query(sql);
            ds.Tables[0].TableName = "T05001ALLValid";
            return ds;
        }

        /// <summary>
        /// 得到数据库表T05001指定(供跨月检查使用)
        /// </summary>
        /// <param name="year"></param>
        /// <param name="month"></param>
        /// <returns></returns>
        public static System.Data.DataSet GetT05001(string year, string month)
        {
            string sql = @"select cid,nsrid,F05001019,F05001003,F05001004 from T05001 where cYear='" + SqlValue(year)
                + "' and cPeriod='" + SqlValue(month) + "' and YXBZ='Y'";
            DataSet ds = Query(sql);
            ds.Tables[0].TableName = "T05001";
            return ds;
        }

        /// <summary>
        /// 从T05003得到本期有效数据(供跨月检查使用)
        /// </summary>
        /// <returns></returns>
        public static System.Data.DataSet GetT05003(string year,string month)
        {
            string sql = @"select cid,F05003002,F05003003,F05003005,F05003901 FROM T05003 WHERE YXBZ='Y' and cYear = '" + SqlValue(year)
                + "' and cPeriod='" + SqlValue(month) + "'";
            DataSet ds = Query(sql);
            ds.Tables[0].TableName = "T05003";
            return ds;
        }

        /// <summary>
        /// 从T05012得到本期有效数据(供跨月检查使用)
        /// </summary>
        /// <param name="year">工资薪金年份</param>
        /// <param name="month">工资薪金月份</param>
        /// <param name="bfYear">补发工资所属年份</param>
        /// <param name="bfMonth">补发工资所属月份</param>
        /// <returns></returns>
        public static System.Data.DataSet GetT05012(string year,string month,string bfYear,string bfMonth)
        {
            // The first pair of conditions filters by cYear/cPeriod and the second by BFYF/BFNF.
            // bfMonth feeds BFYF and bfYear feeds BFNF, which matches the parameter docs.
            string sql = @"select cid,F05012003,F05012004 from T05012 where YXBZ='Y' and cYear='" + SqlValue(year)
                + "' and cPeriod='" + SqlValue(month) + "' and BFYF='" + SqlValue(bfMonth) + "' and BFNF='" + SqlValue(bfYear) + "'";
            DataSet ds = Query(sql);
            ds.Tables[0].TableName = "T05012";
            return ds;
        }

        /// <summary>
        /// 从T05007得到不是本月所属的一次性奖金收入的有效数据(供跨月数据检查)
        /// </summary>
        /// <param name="year"></param>
        /// <param name="month"></param>
        /// <returns></returns>
        public static System.Data.DataSet GetT05007YNTYC(string year,string month)
        {
            // The year test applies year() to the date column F05007060 rather than using cYear,
            // and cPeriod<>month leaves out only the given period. For example, month "06" keeps
            // rows from every other period whose F05007060 falls in the given year.
            string sql= @"select cid,F05007030,F05007040 from T05007 where YXBZ='Y' and year(F05007060) = '" + SqlValue(year) + "' and cPeriod<>'"+SqlValue(month)+"'";
            DataSet ds = Query(sql);
            ds.Tables[0].TableName = "T05007YNTYC";
            return ds;
        }

        /// <summary>
        /// 从IEDP_NSRXX得到指定的正常征收户信息(供新增个人数据使用)
        /// </summary>
        /// <returns></returns>
        public static System.Data.DataSet GetIEDP_NSRXX()
        {
            // ZT=0 limits the rows to one status value. NSRDZDAH is taken from
            // SysInfo.CurrentNSRDZDAH when the method runs, so the result follows whichever
            // NSRDZDAH is current.
            string sql = @"select ID,SFZZLX,SFZZHM,GH,GJ,WJRYBZ,GYBZ,IsXSFYDBGRY,SFTSHYRY,BZ from IEDP_NSRXX "
                    + "WHERE ZT=0 and NSRDZDAH = '" + SysInfo.CurrentNSRDZDAH + "' ";
            DataSet dataSet = Query(sql);

            dataSet.Tables[0].TableName = "IEDP_NSRXX";
            return dataSet;
        }

        /// <summary>
        /// 从T05004得到本月以前年度消费金额总和(供T05014单表检查使用)
        /// </summary>
        /// <param name="year"></param>
        /// <param name="month"></param>
        /// <returns></returns>
        public static System.Data.DataSet GetQNYCXJJEInT05004(string year,string month)
        {
            // Sums F05004020 for each F05004003/F05004004 pair over every period of the year
            // except month. For example, one pair with rows in periods 01, 02 and 03 holding 100,
            // 200 and 50, with month "03", gives one row with sumF05004020 = 300.
            string sql = "select F05004003,F05004004,sum(F05004020) as sumF05004020 from T05004 where YXBZ='Y' and cYear='" + SqlValue(year) + "' and cPeriod<>'" + SqlValue(month)
                + "' group by F05004003,F05004004";
            DataSet ds = Query(sql);
            ds.Tables[0].TableName = "T05004QNYCXJJE";
            return ds;
        }

        /// <summary>
        /// 从T05014得到本月以前年度消费总额
        /// </summary>
        /// <param name="year"></param>
        /// <param name="month"></param>
        /// <returns></returns>
        public static System.Data.DataSet GetQNYCXJJEInT05014(string year, string month)
        {
            // Uses the same grouping as the T05004 query but on T05014: F05014100 is summed for
            // each F05014030/F05014040 pair, leaving out the given period.
            string sql = "select F05014030,F05014040,sum(F05014100) as sumF05014100 from T05014 where YXBZ='Y' and cYear = '" + SqlValue(year) + "' and cPeriod<>'" + SqlValue(month)
                + "' group by F05014030,F05014040";
            DataSet ds = Query(sql);
            ds.Tables[0].TableName = "T05014QNYCXJJE";
            return ds;
        }

        #endregion
        #region 数据删除
        /// <summary>
        /// Sends three deletes as one array: T05002 first, then IEDP_WJRYMSMXB and IEDP_WJRYXJMXB,
        /// all with the same cid list. cids is inserted as it is, so it must already be a
        /// comma-separated list such as "12,15". The bool returned is whatever the provider reports
        /// for the batch.
        /// </summary>
        public static bool DeleteForT05002(string cids)
        {
            string t05002sql = "delete from T05002 where cid in(" + cids + ")";
            string msmxsql = "delete from IEDP_WJRYMSMXB where cid in(" + cids + ")";
            string xjmxbsql = "delete from IEDP_WJRYXJMXB where cid in(" + cids + ")";
            return ExcuteCommandWithNonData(new string[] { t05002sql, msmxsql, xjmxbsql });
        }

        /// <summary>
        /// tableCode is used directly as the table name. cids uses the same comma-separated format
        /// as in DeleteForT05002.
        /// </summary>
        public static bool Delete(string tableCode,string cids)
        {
            string sql = "delete from " + tableCode + " where cid in (" + cids + ")";
            return ExcuteCommandWithNonData(sql);
        }
        #endregion
        #region 字段代码查询
        /// <summary>
        /// 根据证件类型名称，得到对应的代码
        /// </summary>
        /// <param name="typeName"></param>
        /// <returns></returns>
        public static string GetZJLX_DMByName(string typeName)
        {
            string code = string.Empty;

            // First tries the "身份证照类型" category. If that yields an empty string, or is skipped
            // because typeName is empty, the "居留证类型" category is tried with the same name. A name
            // found in neither category returns whatever the second lookup gives.
            if (typeName != string.Empty)
            {
                code = Singleton<PeldaLin.IEDP.CodeRelationService.RelationService>.Instance.GetCodeByName("身份证照类型", typeName);
            }

            if (code == string.Empty)
            {
                code = Singleton<PeldaLin.IEDP.CodeRelationService.RelationService>.Instance.GetCodeByName("居留证类型", typeName);
            }
            return code;
        }
        #endregion

        #region 代理调用
        /// <summary>
        /// Each call fetches the DataProviderService singleton, so every query in this class goes
        /// through that one shared provider instance.
        /// </summary>
        private static System.Data.DataSet Query(string sqlString)
        {
            DataProviderService dataProvider = Singleton<DataProviderService>.Instance;
            DataSet ds = dataProvider.QueryData(sqlString);
            return ds;
        }

        private static bool ExcuteCommandWithNonData(string sqlString)
        {
            DataProviderService dataProvider = Singleton<DataProviderService>.Instance;
            return dataProvider.ExcuteCommandWithNonData(sqlString);
        }

        /// <summary>
        /// DeleteForT05002 uses this array overload to send several statements in one provider
        /// call.
        /// </summary>
        private static bool ExcuteCommandWithNonData(string[] sqlStrings)
        {
            DataProviderService dataProvider = Singleton<DataProviderService>.Instance;
            return dataProvider.ExcuteCommandWithNonData(sqlStrings);
        }

        //转义SQL字符串中的单引号
        private static string SqlValue(string value)
        {
            // null passes through as null, and string concatenation then renders it as nothing,
            // leaving '' in the SQL. Otherwise each quote is doubled, so a'b becomes a''b.
            if (value == null) return null;
            return value.Replace("'", "''");
        }
        #endregion

        //获取PT_WA_BARGET中的数据
        public static System.Data.DataSet GetPT_WA_BARGET()
        {
            // Returns only the cBargetType and cBargetCode columns of every pt_wa_barget row, with
            // the table renamed PT_WA_Barget.
            string sql = "select cBargetType,cBargetCode from pt_wa_barget";
            DataSet ds = Query(sql);
            ds.Tables[0].TableName = "PT_WA_Barget";
            return ds;
        }
        //获取IEDP_Columns4Import中的表名和字段信息
        public static System.Data.DataSet GetIEDP_Columns4Import()
        {
            // The inner join drops columns whose TableID has no IEDP_Tables4Import row. There is
            // no NeedImport filter, so columns that are not marked for import also appear, each
            // paired with its table's name.
            string sql = @"select TableName,ColumnName,ColumnCode from IEDP_Columns4Import inner join IEDP_Tables4Import on IEDP_Columns4Import.TableID = IEDP_Tables4Import.TableID";
            DataSet ds = Query(sql);
            ds.Tables[0].TableName = "IEDP_Columns4Import";
            return ds;
        }
        //更新数据
        public static bool Update(System.Data.DataSet ds, string tableName)
        {
            DataProviderService dataProvider = Singleton<DataProviderService>.Instance;
            // Hands the DataSet and table name to the provider's Update and returns its bool. No
            // SQL is built here.
            return dataProvider.Update(ds,tableName);
        }
        //获取所得税项目大类代码
        public static string GetSDXMDXDM(string SDXMDXMC)
        {
            // Scans TaxInfo's major-item list in order. The first entry whose name equals SDXMDXMC
            // exactly (case-sensitive == comparison) supplies the code, and no match returns an
            // empty string.
            TaxInfo.SDXMDX[] sdx = TaxInfo.GetSDXMDXNames();
            foreach(TaxInfo.SDXMDX s in sdx)
            {
                if(s.name == SDXMDXMC)
                    return s.code;
            }
            return string.Empty;
        }
        //获取所得税项目明细代码
        public static string GetSDXMMXDM(string SDXMDXMC, string SDXMMXMC)
        {
            // An unknown major name yields an empty code, which is still passed to GetSDXMMXNames.
            // A null list returns an empty string; otherwise the first detail entry with an
            // exactly equal name supplies the code.
            string sdxmdxdm = GetSDXMDXDM(SDXMDXMC);
            TaxInfo.SDXMMX[] sdxm = TaxInfo.GetSDXMMXNames(sdxmdxdm);
            if (sdxm == null) return string.Empty;
            foreach (TaxInfo.SDXMMX s in sdxm)
            {
                if (s.name == SDXMMXMC)
                    return s.code;
            }
            return string.Empty;
        }
        //获取IEDP_NSRXX_WJ中的NSR_ID和SSXDGJM
        public static System.Data.DataSet GetIEDP_NSRXX_WJ()
        {
            // Reads every row with no filter and renames the table IEDP_NSRXX_WJ.
            string sql = @"select NSR_ID, SSXDGJM from IEDP_NSRXX_WJ";
            DataSet ds = Query(sql);
            ds.Tables[0].TableName = "IEDP_NSRXX_WJ";
            return ds;
        }
    }
    #endregion
}
