using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PeldaLin.IEDP.BaseClasses;
using PeldaLin.IEDP.BizCodes;
using PeldaLin.IEDP.CodeRelationBizWarppService;
using PeldaLin.IEDP.CodeRelationService;
using PeldaLin.IEDP.GlobalInfo;

namespace PeldaLin.IEDP.PTFrameWork
{
    /// <summary>
    /// Declaration rules and data of the current tax period (SysInfo.GSSKSSYear/GSSKSSMonth) and
    /// withholding agent (SysInfo.CurrentNSRDZDAH): deduction standards, period dates, tax rates,
    /// this period's rows, and helpers shared by the detail forms.
    /// </summary>
    public static class Declaration
    {
        private static readonly string[] SYGSNames =
        {
            "公式一：居住时间不超过90天或183天", "公式二：居住时间超过90天或183天小于1年",
            "公式三：居住时间超过1年小于5年", "公式四：5年以上"
        };

        /// <summary>
        /// Largest amount accepted in an amount field.
        /// </summary>
        public static decimal MaxVal
        {
            get { return 99999999M; }
        }

        /// <summary>
        /// Deduction standard of the table that was opened last (FrmDisplay).
        /// </summary>
        public static string CurrentFYKCBZ { get; set; }

        /// <summary>
        /// Residents' deduction standard chosen through column editing; 0 = none. While it is set,
        /// GetFYKCBZ returns it for residents' tables.
        /// </summary>
        public static double CurrentFYKCBZforZLBJ { get; set; }

        /// <summary>
        /// Batch number written into new rows (PCLSH).
        /// </summary>
        public static int CurrentPclsh { get; set; }

        /// <summary>
        /// Batch number of rows entered now. Nothing is sent to the tax office from this module,
        /// so all rows of a period belong to its first batch.
        /// </summary>
        public static int GetPCLSH()
        {
            return 1;
        }

        #region 费用扣除标准、所得期间
        /// <summary>
        /// Deduction standard of a table for the current period: foreigners' standard ('02') for
        /// foreigners' tables, residents' ('01') for the others; back pay uses its own month.
        /// </summary>
        public static string GetFYKCBZ(TableInfo ti)
        {
            string code = ti.iFlag == Flag.WJ ? "02" : "01";
            if (code == "01" && CurrentFYKCBZforZLBJ != 0)
            {
                return CurrentFYKCBZforZLBJ.ToString();
            }
            DateTime start = StartDate(ti);
            return GetFYKCBZValue(code, false, start.Year.ToString(), start.Month.ToString("00"));
        }

        /// <summary>
        /// Deduction standard of a code ('01' residents, '02' foreigners) valid in a month.
        /// </summary>
        public static string GetFYKCBZValue(string code, bool isZHSD, string year, string month)
        {
            return BizWarppService.GetFYKCBZValue(code, isZHSD, year, month);
        }

        private static bool IsBackPay(TableInfo ti)
        {
            return ti.DbTableName == "T05012" && !string.IsNullOrEmpty(SysInfo.CompensateYear) && !string.IsNullOrEmpty(SysInfo.CompensateMonth);
        }

        /// <summary>
        /// Year a year table covers: the previous year when declaring in January or February.
        /// </summary>
        internal static int TargetYear()
        {
            int year = int.Parse(SysInfo.GSSKSSYear);
            return SysInfo.GSSKSSMonth == "01" || SysInfo.GSSKSSMonth == "02" ? year - 1 : year;
        }

        /// <summary>
        /// First day of the income period of a table's rows (the month; the covered year for year
        /// tables; the back-pay month for back pay).
        /// </summary>
        public static DateTime StartDate(TableInfo ti)
        {
            if (ti.IsYearOnce)
            {
                return new DateTime(TargetYear(), 1, 1);
            }
            if (IsBackPay(ti))
            {
                return new DateTime(int.Parse(SysInfo.CompensateYear), int.Parse(SysInfo.CompensateMonth), 1);
            }
            return new DateTime(int.Parse(SysInfo.GSSKSSYear), int.Parse(SysInfo.GSSKSSMonth), 1);
        }

        /// <summary>
        /// Last day of the income period of a table's rows.
        /// </summary>
        public static DateTime EndDate(TableInfo ti)
        {
            return StartDate(ti).AddMonths(ti.IsYearOnce ? 12 : 1).AddDays(-1);
        }

        /// <summary>
        /// Checks an income period: "" when valid, otherwise the reason.
        /// </summary>
        public static string ValidateDate(DateTime start, DateTime end)
        {
            if (start > end)
            {
                return "所得起始日期不能晚于所得终止日期";
            }
            if (start.Year != end.Year)
            {
                return "所得起始日期和所得终止日期必须在同一年度内";
            }
            if (start.Day != 1)
            {
                return "所得起始日期必须是月份的第一天";
            }
            if (end.Day != DateTime.DaysInMonth(end.Year, end.Month))
            {
                return "所得终止日期必须是月份的最后一天";
            }
            return "";
        }

        /// <summary>
        /// True when a start month is not later than the current period; maxStart receives the
        /// latest allowed start.
        /// </summary>
        public static bool IsRightStartYearMonth(DateTime start, ref DateTime maxStart)
        {
            maxStart = new DateTime(int.Parse(SysInfo.GSSKSSYear), int.Parse(SysInfo.GSSKSSMonth), 1);
            return new DateTime(start.Year, start.Month, 1) <= maxStart;
        }
        #endregion

        #region 税率
        /// <summary>
        /// Tax rate (fraction) of an income item and taxable amount, valid in the current period.
        /// </summary>
        public static string GetSLFromDB(string sdxmCode, string amount, string tableCode)
        {
            return RateRow(sdxmCode, amount, "SL").ToString();
        }

        /// <summary>
        /// Quick deduction of an income item and taxable amount, valid in the current period.
        /// </summary>
        public static string GetSSKCSFromDB(string sdxmCode, string amount, string tableCode)
        {
            return RateRow(sdxmCode, amount, "SSKCS").ToString();
        }

        /// <summary>
        /// Reads IEDP_SL: wages ('01') for items 01xx, labour remuneration bands ('02') for 04xx.
        /// The other items are taxed at the proportional rate of 20% without quick deduction
        /// (个人所得税法 第三条).
        /// </summary>
        private static decimal RateRow(string sdxmCode, string amount, string column)
        {
            decimal value;
            if (!decimal.TryParse(amount, NumberStyles.Any, CultureInfo.CurrentCulture, out value) || value <= 0)
            {
                return 0;
            }
            string kind;
            switch ((sdxmCode ?? "").Length >= 2 ? sdxmCode.Substring(0, 2) : "")
            {
                case "01":
                    kind = "01";
                    break;
                case "04":
                    kind = "02";
                    break;
                default:
                    return column == "SL" ? 0.2M : 0;
            }
            List<object> args = new List<object>();
            string day = SqlHelper.Arg(args, new DateTime(int.Parse(SysInfo.GSSKSSYear), int.Parse(SysInfo.GSSKSSMonth), 1).ToString("yyyy-MM-dd"));
            string amt = SqlHelper.Arg(args, (double)value);
            string sql = "select " + column + " from IEDP_SL where SLLX=" + SqlHelper.Arg(args, kind) + " and YXQQ<=" + day
                + " and (YXQZ is null or YXQZ>=" + day + ") and XX<" + amt + " and (SX is null or " + amt + "<=SX) order by XX limit 1";
            object o = SqlHelper.Scalar(sql, args);
            return o == null || o == DBNull.Value ? 0 : Convert.ToDecimal(o);
        }
        #endregion

        #region 本期数据
        /// <summary>
        /// " where …" selecting the agent's rows of the table in the current period (year for year
        /// tables, plus the back-pay month for back pay); validOnly adds YXBZ='Y'.
        /// </summary>
        private static string PeriodWhere(TableInfo ti, List<object> args, bool validOnly)
        {
            string sql = " where cTaxRegCode=" + SqlHelper.Arg(args, SysInfo.CurrentNSRDZDAH.ToString())
                + " and cYear=" + SqlHelper.Arg(args, SysInfo.GSSKSSYear);
            if (!ti.IsYearOnce)
            {
                sql += " and cPeriod=" + SqlHelper.Arg(args, SysInfo.GSSKSSMonth);
            }
            if (ti.DbTableName == "T05012")
            {
                sql += " and bfyf=" + SqlHelper.Arg(args, SysInfo.CompensateMonth) + " and bfnf=" + SqlHelper.Arg(args, SysInfo.CompensateYear);
            }
            return validOnly ? sql + " and YXBZ='Y'" : sql;
        }

        /// <summary>
        /// The agent's valid rows of a table in the current period.
        /// </summary>
        public static DataSet GetThisPeriodData(TableInfo ti)
        {
            List<object> args = new List<object>();
            return SqlHelper.Query("select * from " + ti.DbTableName + PeriodWhere(ti, args, true), args);
        }

        /// <summary>
        /// One taxpayer's valid rows of a table in the current period.
        /// </summary>
        public static DataSet GetThisPeriodData(TableInfo ti, int nsrid)
        {
            List<object> args = new List<object>();
            string sql = "select * from " + ti.DbTableName + PeriodWhere(ti, args, true) + " and NSRID=" + SqlHelper.Arg(args, nsrid);
            return SqlHelper.Query(sql, args);
        }

        /// <summary>
        /// One taxpayer's valid rows of a table (the wages table) in the back-pay month
        /// (SysInfo.CompensateYear/CompensateMonth).
        /// </summary>
        public static DataSet GetThisPeriodDataBF(TableInfo ti, int nsrid)
        {
            List<object> args = new List<object>();
            string sql = "select * from " + ti.DbTableName + " where YXBZ='Y' and cTaxRegCode=" + SqlHelper.Arg(args, SysInfo.CurrentNSRDZDAH.ToString())
                + " and cYear=" + SqlHelper.Arg(args, SysInfo.CompensateYear) + " and cPeriod=" + SqlHelper.Arg(args, SysInfo.CompensateMonth)
                + " and NSRID=" + SqlHelper.Arg(args, nsrid);
            return SqlHelper.Query(sql, args);
        }

        /// <summary>
        /// One taxpayer's T05001 rows of the back-pay month.
        /// </summary>
        public static DataSet GetThisPeriodDataBF_T5001(int nsrid)
        {
            return GetThisPeriodDataBF(new TableInfo(TableName.T05001), nsrid);
        }

        /// <summary>
        /// This period's rows of a table (the wages table) of taxpayers registered as receiving
        /// an annuity (IEDP_NSRXX.BZ = '领取年金').
        /// </summary>
        public static DataSet GetThisPeriodData_T05018(TableInfo ti)
        {
            List<object> args = new List<object>();
            string sql = "select * from " + ti.DbTableName + PeriodWhere(ti, args, true)
                + " and NSRID in (select ID from IEDP_NSRXX where BZ=" + SqlHelper.Arg(args, "领取年金") + ")";
            return SqlHelper.Query(sql, args);
        }

        /// <summary>
        /// Back-pay rows already entered in this period for the chosen back-pay month.
        /// </summary>
        public static DataSet GetSpecialBFGZData(TableInfo ti)
        {
            return GetThisPeriodData(ti);
        }

        /// <summary>
        /// Deletes the agent's rows of a table (named by a TableName member) in the current period,
        /// with their detail rows.
        /// </summary>
        public static bool deleteMonthData(string tableName)
        {
            TableInfo ti = new TableInfo((TableName)Enum.Parse(typeof(TableName), tableName.Trim()));
            List<object> args = new List<object>();
            return DeleteRows(ti, PeriodWhere(ti, args, false), args);
        }

        /// <summary>
        /// Deletes one taxpayer's rows of a table in the current period, with their detail rows.
        /// </summary>
        public static bool DeleteTableDataByNsrID(TableInfo ti, int nsrid)
        {
            List<object> args = new List<object>();
            string where = PeriodWhere(ti, args, false) + " and NSRID=" + SqlHelper.Arg(args, nsrid);
            return DeleteRows(ti, where, args);
        }

        private static bool DeleteRows(TableInfo ti, string where, List<object> args)
        {
            List<string> sqls = new List<string>();
            string cids = "select cID from " + ti.DbTableName + where;
            if (ti.DbTableName == "T05002")
            {
                sqls.Add("delete from IEDP_WJRYMSMXB where CID in (" + cids + ")");
                sqls.Add("delete from IEDP_WJRYXJMXB where CID in (" + cids + ")");
            }
            else if (ti.DbTableName == "T05003")
            {
                sqls.Add("delete from IEDP_GCSDMXB where CID in (" + cids + ")");
            }
            sqls.Add("delete from " + ti.DbTableName + where);
            return SqlHelper.Execute(sqls, args);
        }

        /// <summary>
        /// Count of a taxpayer's valid rows of a table in the current year (optionally only in
        /// other months than the current one).
        /// </summary>
        private static int YearRowCount(string table, int nsrid, bool otherMonths)
        {
            List<object> args = new List<object>();
            string sql = "select count(*) from " + table + " where YXBZ='Y' and cTaxRegCode=" + SqlHelper.Arg(args, SysInfo.CurrentNSRDZDAH.ToString())
                + " and cYear=" + SqlHelper.Arg(args, SysInfo.GSSKSSYear) + " and NSRID=" + SqlHelper.Arg(args, nsrid);
            if (otherMonths)
            {
                sql += " and cPeriod<>" + SqlHelper.Arg(args, SysInfo.GSSKSSMonth);
            }
            return Convert.ToInt32(SqlHelper.Scalar(sql, args));
        }

        /// <summary>
        /// True when the taxpayer has foreigners' annual bonus rows (T05014) this year.
        /// </summary>
        public static bool IsHaveT05014Data(int nsrid)
        {
            return YearRowCount("T05014", nsrid, false) > 0;
        }

        /// <summary>
        /// True when the taxpayer has annual bonus rows (T05004) this year.
        /// </summary>
        public static bool IsHaveT05004Data(int nsrid)
        {
            return YearRowCount("T05004", nsrid, false) > 0;
        }

        /// <summary>
        /// True when the taxpayer's annual bonus of this year was declared in another month.
        /// </summary>
        public static bool IsHaveT05004DataInOtherMonth(int nsrid)
        {
            return YearRowCount("T05004", nsrid, true) > 0;
        }

        /// <summary>
        /// Month ("MM") of the taxpayer's annual bonus row this year, "" when there is none.
        /// </summary>
        public static string GetPeriod(int nsrid)
        {
            List<object> args = new List<object>();
            string sql = "select cPeriod from T05004 where YXBZ='Y' and cTaxRegCode=" + SqlHelper.Arg(args, SysInfo.CurrentNSRDZDAH.ToString())
                + " and cYear=" + SqlHelper.Arg(args, SysInfo.GSSKSSYear) + " and NSRID=" + SqlHelper.Arg(args, nsrid) + " order by cPeriod limit 1";
            object o = SqlHelper.Scalar(sql, args);
            return o == null || o == DBNull.Value ? "" : o.ToString();
        }

        /// <summary>
        /// Number of months of the covered year with the taxpayer's wages rows (所属月份 of the
        /// special industries' annual table), at least 1.
        /// </summary>
        public static int GetT05007SSYF(int nsrid)
        {
            List<object> args = new List<object>();
            string sql = "select count(distinct cPeriod) from T05001 where YXBZ='Y' and cTaxRegCode=" + SqlHelper.Arg(args, SysInfo.CurrentNSRDZDAH.ToString())
                + " and cYear=" + SqlHelper.Arg(args, TargetYear().ToString()) + " and NSRID=" + SqlHelper.Arg(args, nsrid);
            return Math.Max(1, Convert.ToInt32(SqlHelper.Scalar(sql, args)));
        }

        /// <summary>
        /// True when the taxpayer's special industries' row of the covered year is locked
        /// (IsReadOnly = 1).
        /// </summary>
        public static bool TSHYTableReadOnly(string nsrid)
        {
            List<object> args = new List<object>();
            string sql = "select count(*) from T05007 where YXBZ='Y' and IsReadOnly=1 and cTaxRegCode=" + SqlHelper.Arg(args, SysInfo.CurrentNSRDZDAH.ToString())
                + " and cYear=" + SqlHelper.Arg(args, SysInfo.GSSKSSYear) + " and NSRID=" + SqlHelper.Arg(args, int.Parse(nsrid));
            return Convert.ToInt32(SqlHelper.Scalar(sql, args)) > 0;
        }

        /// <summary>
        /// Year sums of early retirement lump sums (T05010), one row per taxpayer.
        /// </summary>
        public static DataSet GetWholeYearT05010SumData()
        {
            List<object> args = new List<object>();
            string sql = "select NSRID, ZJLX_DM, GJ_DM, F05010010, F05010020, F05010030, F05010040, sum(ifnull(F05010080,0)) as F05010080 from T05010"
                + " where YXBZ='Y' and cTaxRegCode=" + SqlHelper.Arg(args, SysInfo.CurrentNSRDZDAH.ToString()) + " and cYear=" + SqlHelper.Arg(args, SysInfo.GSSKSSYear)
                + " group by NSRID, ZJLX_DM, GJ_DM, F05010010, F05010020, F05010030, F05010040";
            return SqlHelper.Query(sql, args);
        }

        /// <summary>
        /// True when Excel import is offered for the table (it has a row in IEDP_Tables4Import).
        /// </summary>
        public static bool IsExpert(TableName tn)
        {
            List<object> args = new List<object>();
            string sql = "select count(*) from IEDP_Tables4Import where TableCode=" + SqlHelper.Arg(args, new TableInfo(tn).DbTableName);
            return Convert.ToInt32(SqlHelper.Scalar(sql, args)) > 0;
        }
        #endregion

        #region 代码
        /// <summary>
        /// Exempt amount of a severance payment: three times the local average annual wage.
        /// </summary>
        public static decimal GetJCHT_MZE_Mze(string year)
        {
            return (decimal)SysInfo.CurrentJDSPGZ * 3;
        }

        /// <summary>
        /// Name of a foreigners' formula code ("01"–"04"), "" for none.
        /// </summary>
        public static string GetSYGSName(string sygsCode)
        {
            int i;
            return int.TryParse(sygsCode, out i) && i >= 1 && i <= SYGSNames.Length ? SYGSNames[i - 1] : "";
        }

        /// <summary>
        /// Code of a foreigners' formula from its name ("公式一…" → "01"), "" for none.
        /// </summary>
        public static string GetSYGSCode(string sygsName)
        {
            for (int i = 0; i < SYGSNames.Length; i++)
            {
                if (!string.IsNullOrEmpty(sygsName) && sygsName.IndexOf(SYGSNames[i].Substring(0, 3), StringComparison.Ordinal) >= 0)
                {
                    return (i + 1).ToString("00");
                }
            }
            return "";
        }

        /// <summary>
        /// The taxpayer's relief reason type (IEDP_NSRXX.JMYYLX).
        /// </summary>
        public static string GetJMYYLX(string nsrid)
        {
            List<object> args = new List<object>();
            object o = SqlHelper.Scalar("select JMYYLX from IEDP_NSRXX where ID=" + SqlHelper.Arg(args, int.Parse(nsrid)), args);
            return o == null || o == DBNull.Value ? "" : o.ToString();
        }

        /// <summary>
        /// Relief reason types (code table 减免原因类型).
        /// </summary>
        public static IList<JMYYLXSETJMYYLX> GetJmyrlx()
        {
            return Singleton<RelationService>.Instance.GetCodeParsesByTableName<JMYYLXSETJMYYLX>("减免原因类型", "", false);
        }

        /// <summary>
        /// Code of a relief reason name; a text that is no name is returned as it is.
        /// </summary>
        public static string GetJmyylxCodeByName(string name)
        {
            foreach (JMYYLXSETJMYYLX item in GetJmyrlx())
            {
                if (item.NAME == name)
                {
                    return item.CODE;
                }
            }
            return name;
        }

        /// <summary>
        /// Name of a relief reason code; a text that is no code is returned as it is.
        /// </summary>
        public static string GetJmyylxNameByCode(string code)
        {
            foreach (JMYYLXSETJMYYLX item in GetJmyrlx())
            {
                if (item.CODE == code)
                {
                    return item.NAME;
                }
            }
            return code;
        }
        #endregion

        #region 非工资薪金所得减除费用
        // Rules of 个人所得税法 (before 2019) for 劳务报酬 (deduct 800 up to 4000, 20% above),
        // 保险营销员/证券经纪人 展业成本 (40% of the income, 国税函[2006]454号, 总局公告2012年第45号)
        // and 财产租赁 修缮费用 (at most 800 a month, 国税发[2006]89号).

        /// <summary>
        /// Deduction (减除费用) of an income: 800 up to 4000, 20% above.
        /// </summary>
        public static decimal GetFZCGZ_KCBZ_JCFY(DateTime date, decimal income, string code)
        {
            return income <= 4000M ? 800M : Math.Round(income * 0.2M, 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Deduction of an insurance/securities agent's commission after cost and allowed taxes.
        /// </summary>
        public static decimal GetFZCGZ_KCBZ_BX_Kcbz(DateTime date, decimal income, decimal cost, decimal allowedTax, string code)
        {
            decimal rest = income - cost - allowedTax;
            return rest <= 0 ? 0 : GetFZCGZ_KCBZ_JCFY(date, rest, code);
        }

        /// <summary>
        /// Business cost (展业成本) of an insurance/securities agent's commission.
        /// </summary>
        public static decimal GetFZCGZ_KCBZ_BX_Mssr(DateTime date, decimal income, decimal allowedTax, string code)
        {
            return GetFZCGZ_KCBZ_BX_Mssr(date, income, code);
        }

        public static decimal GetFZCGZ_KCBZ_BX_Mssr(DateTime date, decimal income, string code)
        {
            return income <= 0 ? 0 : Math.Round(income * 0.4M, 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Repair cost allowed for a property lease: at most 800.
        /// </summary>
        public static decimal GetFZCGZ_KCBZ_Xsfy(DateTime date, decimal repairCost, string code)
        {
            return Math.Max(0, Math.Min(repairCost, 800M));
        }
        #endregion

        #region 税率显示
        /// <summary>
        /// Rate fraction as percent text (0.2 → "20%").
        /// </summary>
        public static string SLConvertDecimalToStr(decimal rate)
        {
            return (rate * 100).ToString("0.##") + "%";
        }

        public static string SLConvertFloatToStr(double rate)
        {
            return SLConvertDecimalToStr((decimal)rate);
        }

        /// <summary>
        /// Percent text (or a fraction) as rate fraction ("20%" → 0.2).
        /// </summary>
        public static decimal SLConvertStrToDecimal(string text)
        {
            text = (text ?? "").Trim();
            bool percent = text.EndsWith("%");
            decimal value;
            if (!decimal.TryParse(text.TrimEnd('%'), NumberStyles.Any, CultureInfo.CurrentCulture, out value))
            {
                return 0;
            }
            return percent ? value / 100 : value;
        }

        /// <summary>
        /// Contribution ratio before 2014 as percent text (0.1235 → "12.35%").
        /// </summary>
        public static string SLConvertFloatToStr_JFBL(double ratio)
        {
            return SLConvertDecimalToStr(Math.Round((decimal)ratio, 4, MidpointRounding.AwayFromZero));
        }

        public static decimal JFBLConvertStrToDecimal(string text)
        {
            return Math.Round(SLConvertStrToDecimal(text), 4, MidpointRounding.AwayFromZero);
        }
        #endregion

        #region 明细窗体
        /// <summary>
        /// Amount held by an editor (its EditValue) or shown by a label, 0 when empty.
        /// </summary>
        public static decimal GetConrolValue(Control c)
        {
            object value = c is BaseEdit ? ((BaseEdit)c).EditValue : c.Text;
            decimal d;
            if (value is string)
            {
                return decimal.TryParse((string)value, NumberStyles.Any, CultureInfo.CurrentCulture, out d) ? d : 0;
            }
            return value == null || value == DBNull.Value ? 0 : Convert.ToDecimal(value);
        }

        /// <summary>
        /// Writes 0 into the empty numeric cells of a row.
        /// </summary>
        public static void SetRowDataZero(DataRow dr)
        {
            foreach (DataColumn col in dr.Table.Columns)
            {
                TypeCode t = Type.GetTypeCode(col.DataType);
                if (dr[col] == DBNull.Value && !col.ReadOnly && t >= TypeCode.SByte && t <= TypeCode.Decimal)
                {
                    dr[col] = 0;
                }
            }
        }

        /// <summary>
        /// Copies the values of source into target (columns of the same name; unchanged values
        /// are left alone so the row state only changes when a value does).
        /// </summary>
        public static void ReturnSaveRow(DataRow target, DataRow source)
        {
            foreach (DataColumn col in source.Table.Columns)
            {
                if (target.Table.Columns.Contains(col.ColumnName) && !target.Table.Columns[col.ColumnName].ReadOnly
                    && !Equals(target[col.ColumnName], source[col]))
                {
                    target[col.ColumnName] = source[col];
                }
            }
        }

        /// <summary>
        /// The editors of a form (text boxes and editors; an editor's inner controls not apart).
        /// </summary>
        private static IEnumerable<Control> Editors(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is BaseEdit || c is TextBoxBase)
                {
                    yield return c;
                }
                else
                {
                    foreach (Control child in Editors(c))
                    {
                        yield return child;
                    }
                }
            }
        }

        private static bool IsReadOnly(Control c)
        {
            return c is BaseEdit ? ((BaseEdit)c).Properties.ReadOnly : ((TextBoxBase)c).ReadOnly;
        }

        /// <summary>
        /// Takes disabled and read-only editors out of the tab order, so Enter/Tab only visits
        /// the fields that can be filled.
        /// </summary>
        public static void ControlState(Form f)
        {
            foreach (Control c in Editors(f))
            {
                bool tab = c.Enabled && !IsReadOnly(c);
                c.TabStop = tab;
                foreach (Control inner in c.Controls)
                {
                    inner.TabStop = tab;
                }
            }
        }

        /// <summary>
        /// Makes every editor of the form read-only (true) or editable (false).
        /// </summary>
        public static void SetTextboxEnabled(Form f, bool isReadOnly)
        {
            foreach (Control c in Editors(f))
            {
                if (c is BaseEdit)
                {
                    ((BaseEdit)c).Properties.ReadOnly = isReadOnly;
                }
                else
                {
                    ((TextBoxBase)c).ReadOnly = isReadOnly;
                }
            }
        }

        /// <summary>
        /// A correction grid edits one row: the next/previous buttons are hidden.
        /// </summary>
        public static void InitBuBaoButton(Button next, Button previous)
        {
            next.Visible = false;
            previous.Visible = false;
        }
        #endregion
    }
}
