/*
 * Builds, for one TableName, the fixed description of a declaration table that the rest of the
 * program reads through properties. The constructor first resolves the database table with
 * DbTableOf, then switches on that table and calls Set, Cols, Relate and Import. These fill the
 * title, income item, taxpayer flag and column names, each column name made by Col from a
 * three-digit suffix. A table outside the switch keeps its enum name as title, Flag.FWJ and empty
 * column names. ExistThisPeriodData counts the agent's valid rows through SqlHelper, using
 * SysInfo's current agent code, year and month.
 */
using System.Collections;
using System.Collections.Generic;
using PeldaLin.IEDP.GlobalInfo;

namespace PeldaLin.IEDP.PTFrameWork
{
    /// <summary>
    /// What the program knows about one declaration table: its title, the columns that hold the
    /// taxpayer's identity, dates, deduction standard and tax, the columns copied from the
    /// source row (RelateFields) and the columns offered for column editing.
    /// </summary>
    public class TableInfo
    {
        /// <summary>
        /// Kept as passed in, while m_DbTable below may be shared by several TableName values that
        /// mean the same database table.
        /// </summary>
        private readonly TableName m_TableName;
        private readonly string m_DbTable;
        private string m_FullName;
        /// <summary>
        /// The "" defaults stay for tables the constructor's switch does not configure, so such a
        /// table reports no columns and no income item.
        /// </summary>
        private string m_SDXM_DM = "";
        private string m_SDXM_Name = "";
        /// <summary>
        /// Default for tables outside the switch; each configured case overwrites it through Set.
        /// </summary>
        private Flag m_Flag = Flag.FWJ;
        private bool m_IsYearOnce;
        private string m_WorkCode = "", m_Name = "", m_IDType = "", m_IDCode = "", m_Nationality = "";
        private string m_GZXM = "", m_StartDate = "", m_EndDate = "", m_FYKCBZ = "", m_SJYNSE = "", m_Aotu = "";
        /// <summary>
        /// Keys are this table's full column names and values are the source table's full column
        /// names; Relate fills it and IsRelateTable tests its count.
        /// </summary>
        private readonly Hashtable m_RelateFields = new Hashtable();
        /// <summary>
        /// Starts empty so an unconfigured table offers no columns for column editing; Import
        /// replaces it.
        /// </summary>
        private FieldList m_ImportFields = new FieldList();

        public TableInfo(TableName tn)
        {
            m_TableName = tn;
            // Must be set before the switch below, because Col, Cols, Relate and Import all build
            // names from m_DbTable.
            m_DbTable = DbTableOf(tn);
            // Fallback title for tables outside the switch; Set replaces it with the Chinese
            // title.
            m_FullName = tn.ToString();
            // Switching on the database table rather than tn lets aliases share one definition:
            // PTBase and IEDP_PT_FD_SD_GFZ_ZJSR both land in the T05003 case.
            switch (m_DbTable)
            {
                case "T05001":
                    Set("正常工资薪金收入明细表", "0101", "正常工资薪金收入", Flag.FWJ);
                    // Cols takes workCode, name, idType, idCode, nationality, gzxm, start, end,
                    // fykcbz, sjynse, aotu in that order; "" for nationality leaves
                    // ColNameNationality empty for this table.
                    Cols("001", "002", "003", "004", "", "007", "005", "006", "016", "026", "008");
                    Import("所得起始日期", "005", "所得终止日期", "006", "应发工资", "008", "基本养老保险金", "009",
                        "基本医疗保险金", "010", "失业保险金", "011", "住房公积金", "012", "其他", "013", "免税所得", "015",
                        "费用扣除标准", "016", "实际捐赠额", "017", "减免税额", "025", "已缴税额", "023", "财政已扣额", "024");
                    break;
                case "T05002":
                    Set("外籍人员正常工资薪金收入明细表", "0102", "外籍人员正常工薪收入", Flag.WJ);
                    Cols("010", "020", "031", "032", "040", "060", "070", "080", "110", "190", "090");
                    Import("所得起始日期", "070", "所得终止日期", "080", "实际捐赠额", "903", "减免税额", "180",
                        "已缴税额", "901", "已扣税额", "902");
                    break;
                case "T05003":
                    Set("非工资薪金收入明细表", "0400", "劳务报酬所得", Flag.ZH);
                    Cols("026", "001", "002", "003", "024", "005", "010", "011", "014", "022", "012");
                    // Each pair maps a T05003 column to a T05001 column, e.g. "026","001" gives
                    // F05003026 ← F05001001, so the work code is copied from the wage table's
                    // first column.
                    Relate("T05001", "026", "001", "001", "002", "002", "003", "003", "004");
                    Import("所得起始日期", "010", "所得终止日期", "011", "收入额", "012", "允许扣除的税费", "013", "成本", "027",
                        "修缮费用", "028", "实际捐赠额", "903", "减免税额", "021", "已缴税额", "902", "已扣税额", "025");
                    break;
                case "T05004":
                    Set("全年一次性奖金收入明细表", "0103", "全年一次性奖金收入", Flag.ZH);
                    Cols("001", "002", "003", "004", "", "005", "006", "007", "910", "044", "020");
                    // Besides identity columns this copies one value: "901","029" maps F05004901 ←
                    // F05001029.
                    Relate("T05001", "001", "001", "002", "002", "003", "003", "004", "004", "901", "029");
                    Import("所得起始日期", "006", "所得终止日期", "007", "全年一次性奖金额", "020", "已缴税额", "043", "已扣税额", "902");
                    break;
                case "T05005":
                    Set("无住所个人取得数月奖金收入明细表", "0104", "无住所个人取得数月收入", Flag.WJ);
                    Cols("010", "020", "030", "040", "050", "060", "070", "080", "180", "170", "100");
                    Relate("T05001", "010", "001", "020", "002", "030", "003", "040", "004");
                    Import("所得起始日期", "070", "所得终止日期", "080", "当月境内工作天数", "090", "数月奖金额", "100",
                        "已缴税额", "150", "已扣税额", "160");
                    break;
                case "T05007":
                    Set("特殊行业工资薪金收入明细表", "0105", "特殊行业全年工薪收入", Flag.FWJ);
                    // With this set, ExistThisPeriodData filters rows by year only and skips the
                    // cPeriod condition.
                    m_IsYearOnce = true;
                    Cols("010", "020", "030", "040", "", "050", "060", "070", "160", "240", "923");
                    // Sources are columns of PTSHY's whole-year T05001 sums (read with suffix "a").
                    Relate("T05001", "010", "001", "020", "002", "030", "003", "040", "004", "090", "009", "100", "010",
                        "110", "011", "120", "012", "130", "013", "911", "015", "220", "025", "230", "023", "923", "008", "925", "018");
                    Import("所属月份", "250", "年工资表内应发总额", "923", "基本养老保险金", "090", "基本医疗保险金", "100",
                        "失业保险金", "110", "住房公积金", "120", "其他", "130", "免税所得", "911", "准予扣除捐赠额", "925",
                        "减免税额", "220", "已缴税额", "230", "已扣税额", "913");
                    break;
                case "T05008":
                    Set("内退一次性补偿收入明细表", "0106", "内部退养一次性收入", Flag.FWJ);
                    Cols("010", "020", "030", "040", "", "050", "060", "070", "160", "260", "180");
                    Relate("T05001", "010", "001", "020", "002", "030", "003", "040", "004", "160", "016", "170", "029");
                    Import("所得起始日期", "060", "所得终止日期", "070", "内退一次性补偿收入", "180", "分摊月份数", "190", "已扣税额", "901");
                    break;
                case "T05009":
                    Set("解除劳动合同一次性补偿收入明细表", "0107", "解除劳动合同一次性补偿收入", Flag.FWJ);
                    Cols("010", "020", "030", "040", "", "050", "060", "070", "180", "912", "080");
                    Import("所得起始日期", "060", "所得终止日期", "070", "一次性补偿收入额", "080", "免征额", "090", "实际工作年限数", "100",
                        "基本养老保险金", "110", "基本医疗保险金", "120", "失业保险金", "130", "住房公积金", "140", "其他", "150",
                        "免税所得", "909", "费用扣除标准", "180", "已缴税额", "910", "已扣税额", "911");
                    break;
                case "T05010":
                    Set("提前退休一次性收入明细表", "0108", "提前退休一次性收入", Flag.FWJ);
                    Cols("010", "020", "030", "040", "", "050", "060", "070", "170", "250", "080");
                    Import("所得起始日期", "060", "所得终止日期", "070", "提前退休一次性收入额", "080", "分摊月份数", "090",
                        "费用扣除标准", "170", "已缴税额", "240", "已扣税额", "260");
                    break;
                case "T05011":
                    Set("外籍解除合同一次性补偿收入明细表", "0109", "外籍人员解除劳动合同一次性补偿收入", Flag.WJ);
                    Cols("010", "020", "030", "040", "", "050", "060", "070", "170", "911", "080");
                    Relate("T05001", "010", "001", "020", "002", "030", "003", "040", "004", "913", "009", "914", "010",
                        "915", "011", "916", "012");
                    Import("所得起始日期", "060", "所得终止日期", "070", "解除劳动合同一次性补偿收入额", "080", "实际工作年限", "090",
                        "当月境内工作天数", "100", "基本养老保险金", "913", "基本医疗保险金", "914", "失业保险金", "915",
                        "住房公积金", "916", "实际捐赠额", "150", "已缴税额", "908", "已扣税额", "909", "减免税额", "910");
                    break;
                case "T05012":
                    Set("补发欠发工资薪金收入明细表", "0110", "补发工资薪金收入", Flag.FWJ);
                    Cols("001", "002", "003", "004", "", "005", "006", "007", "026", "044", "902");
                    Relate("T05001", "001", "001", "002", "002", "003", "003", "004", "004", "901", "008", "904", "014",
                        "907", "015", "910", "017");
                    Import("补发月份应发工资", "901", "所属月份补发额", "902", "基本养老保险金", "015", "基本医疗保险金", "016",
                        "失业保险金", "017", "住房公积金", "018", "其他", "019", "免税所得", "906", "费用扣除标准", "026",
                        "实际捐赠额", "909", "已缴税额", "913", "已扣税额", "914", "减免税额", "043");
                    break;
                case "T05013":
                    Set("股票期权行权收入表", "0111", "股权期权行权收入", Flag.ZH);
                    Cols("010", "020", "030", "040", "", "050", "060", "070", "170", "160", "080");
                    Import("所得起始日期", "060", "所得终止日期", "070", "股票期权形式的工资薪金应纳税所得额", "080", "规定月份数", "090",
                        "已缴税额", "140", "已扣税额", "150");
                    break;
                case "T05014":
                    Set("外籍人员全年一次性奖金收入明细表", "0112", "全年一次性奖金收入", Flag.WJ);
                    Cols("010", "020", "030", "040", "050", "060", "070", "080", "150", "190", "100");
                    // The only case whose source is T05002 rather than T05001, so its RelateFields
                    // values read F05002… columns.
                    Relate("T05002", "010", "010", "020", "020", "030", "031", "040", "032", "050", "040", "160", "905");
                    Import("所得起始日期", "070", "所得终止日期", "080", "全年一次性奖金总额", "100", "全年奖金期间有在华工作月数", "090",
                        "已缴税额", "170", "已扣税额", "180");
                    break;
                case "T05015":
                    Set("企业年金收入明细表(适用于2014年以前年金个税政策)", "0113", "企业年金收入", Flag.FWJ);
                    // The empty fykcbz suffix means this table has no deduction standard column
                    // and ColNameFYKCBZ returns "".
                    Cols("010", "020", "030", "040", "", "050", "060", "070", "", "250", "080");
                    Relate("T05001", "010", "001", "020", "002", "030", "003", "040", "004", "500", "019", "950", "029");
                    Import("所得起始日期", "060", "所得终止日期", "070", "企业年金工资总额", "080", "已缴税额", "240", "已扣税额", "920");
                    break;
                case "T05017":
                    Set("限售股转让收入明细表", "0901", "限售股转让收入", Flag.ZH);
                    Cols("010", "020", "030", "040", "", "070", "050", "060", "909", "908", "110");
                    Relate("T05001", "010", "001", "020", "002", "030", "003", "040", "004", "912", "030");
                    Import("所得起始日期", "050", "所得终止日期", "060", "每股计税价格", "110", "转让股数", "120", "限售股原值", "140",
                        "合理税费", "150", "已缴税额", "200", "已扣税额", "210", "减免税额", "220");
                    break;
                case "T05018":
                    Set("领取年金个人所得税申报明细表", "0114", "领取年金收入", Flag.FWJ);
                    Cols("010", "020", "030", "040", "", "050", "060", "070", "240", "210", "080");
                    Relate("T05001", "010", "001", "020", "002", "030", "003", "040", "004");
                    Import("所得起始日期", "060", "所得终止日期", "070", "收入额", "080", "2014以前缴付的年均缴费金额", "110",
                        "全部年金缴费金额", "120", "减免税额", "200", "已扣税额", "220");
                    break;
            }
        }

        /// <summary>
        /// The database table behind a table name (the names that mean the same table are joined
        /// here; other modules' tables keep their own name).
        /// </summary>
        private static string DbTableOf(TableName tn)
        {
            // Only aliases need a case; for any other value the enum name itself is the table
            // name, e.g. a TableName named T05002 maps to "T05002". Lowercase names such as t05007
            // are mapped explicitly to the uppercase table.
            switch (tn)
            {
                case TableName.dtbDeclaration:
                    return "T05001";
                case TableName.PTBase:
                case TableName.IEDP_PT_FD_SD_GFZ_ZJSR:
                    return "T05003";
                case TableName.t05007:
                    return "T05007";
                case TableName.BA_SRJBXX:
                    return "T05008";
                case TableName.Table0116:
                    return "T05010";
                case TableName.t05012:
                // Two TableName values resolve to the same T05012 table, so both get identical
                // column definitions.
                case TableName.F05012:
                    return "T05012";
                case TableName.T0501707:
                    return "T05017";
                default:
                    // Names from other modules pass through unchanged and then match no
                    // constructor case.
                    return tn.ToString();
            }
        }

        /// <summary>
        /// Called first in each constructor case so the title, income item code and name, and flag
        /// are set before the columns.
        /// </summary>
        private void Set(string fullName, string sdxmDm, string sdxmName, Flag flag)
        {
            m_FullName = fullName;
            m_SDXM_DM = sdxmDm;
            m_SDXM_Name = sdxmName;
            m_Flag = flag;
        }

        /// <summary>
        /// Column name of this table from its three-digit suffix ("" stays "").
        /// </summary>
        private string Col(string table, string suffix)
        {
            // The leading letter of the table is replaced by "F": table "T05001" with suffix "005"
            // gives "F05001005". An empty suffix returns "" so a missing column stays empty and
            // gets no prefix.
            return suffix == "" ? "" : "F" + table.Substring(1) + suffix;
        }

        private void Cols(string workCode, string name, string idType, string idCode, string nationality,
            string gzxm, string start, string end, string fykcbz, string sjynse, string aotu)
        {
            // All eleven columns use m_DbTable, so every name here belongs to this table, never to
            // a source table.
            m_WorkCode = Col(m_DbTable, workCode);
            m_Name = Col(m_DbTable, name);
            m_IDType = Col(m_DbTable, idType);
            m_IDCode = Col(m_DbTable, idCode);
            m_Nationality = Col(m_DbTable, nationality);
            m_GZXM = Col(m_DbTable, gzxm);
            m_StartDate = Col(m_DbTable, start);
            m_EndDate = Col(m_DbTable, end);
            m_FYKCBZ = Col(m_DbTable, fykcbz);
            m_SJYNSE = Col(m_DbTable, sjynse);
            m_Aotu = Col(m_DbTable, aotu);
        }

        /// <summary>
        /// Pairs of suffixes: column of this table, column of the source table.
        /// </summary>
        private void Relate(string source, params string[] pairs)
        {
            // Stepping by two with i + 1 < Length drops a trailing unpaired suffix instead of
            // reading past the array.
            for (int i = 0; i + 1 < pairs.Length; i += 2)
            {
                // The target name uses this table's prefix and the source name the source table's
                // prefix: for T05008, "160","016" gives F05008160 ← F05001016. The indexer
                // overwrites a repeated target column, so the last pair for it wins.
                m_RelateFields[Col(m_DbTable, pairs[i])] = Col(source, pairs[i + 1]);
            }
        }

        /// <summary>
        /// Pairs of caption and column suffix.
        /// </summary>
        private void Import(params string[] pairs)
        {
            // The suffixes are expanded to full column names here, then FieldList pairs the flat
            // caption, column list again in the same order, keeping the display order of the
            // arguments.
            List<string> list = new List<string>();
            for (int i = 0; i + 1 < pairs.Length; i += 2)
            {
                list.Add(pairs[i]);
                list.Add(Col(m_DbTable, pairs[i + 1]));
            }
            // Replaces rather than appends, so the list holds only the pairs from the last Import
            // call.
            m_ImportFields = new FieldList(list.ToArray());
        }

        public TableName TableName
        {
            get { return m_TableName; }
        }

        /// <summary>
        /// Name of the database table that holds this table's rows.
        /// </summary>
        internal string DbTableName
        {
            get { return m_DbTable; }
        }

        /// <summary>
        /// Taxpayers the table is for (all, foreigners, non-foreigners).
        /// </summary>
        public Flag iFlag
        {
            get { return m_Flag; }
        }

        /// <summary>
        /// True for tables kept once per year (their rows are filtered by year, not by period).
        /// </summary>
        public bool IsYearOnce
        {
            get { return m_IsYearOnce; }
        }

        /// <summary>
        /// True when rows of this table take columns from a source row (RelateFields).
        /// </summary>
        public bool IsRelateTable
        {
            // T05001, T05002, T05009, T05010 and T05013 call no Relate, so they report false here,
            // as do unconfigured tables.
            get { return m_RelateFields.Count > 0; }
        }

        /// <summary>
        /// Column of this table → column of the source row it is copied from (T05001; T05002 for
        /// T05014).
        /// </summary>
        public Hashtable RelateFields
        {
            get { return m_RelateFields; }
        }

        /// <summary>
        /// Caption → column of the columns offered for column editing (整列编辑).
        /// </summary>
        public FieldList RelateImportFields
        {
            get { return m_ImportFields; }
        }

        public string ColNameWorkCode { get { return m_WorkCode; } }
        public string ColNameName { get { return m_Name; } }
        public string ColNameIDType { get { return m_IDType; } }
        public string ColNameIDCode { get { return m_IDCode; } }
        /// <summary>
        /// Nationality column, "" when the table has none.
        /// </summary>
        public string ColNameNationality { get { return m_Nationality; } }
        /// <summary>
        /// Income item (所得项目) name column.
        /// </summary>
        public string ColNameGZXM { get { return m_GZXM; } }
        public string ColNameStartDate { get { return m_StartDate; } }
        public string ColNameEndDate { get { return m_EndDate; } }
        /// <summary>
        /// Deduction standard (费用扣除标准) column, "" when the table has none.
        /// </summary>
        public string ColNameFYKCBZ { get { return m_FYKCBZ; } }
        /// <summary>
        /// Actual tax payable (实际应纳税额) column.
        /// </summary>
        public string ColNameSJYNSE { get { return m_SJYNSE; } }
        /// <summary>
        /// Input column from which a row is recalculated after its values were set by code.
        /// </summary>
        public string ColNameAotu { get { return m_Aotu; } }

        /// <summary>
        /// Title of the table (window title, menu caption).
        /// </summary>
        public string GetTableFullName()
        {
            return m_FullName;
        }

        /// <summary>
        /// Income item code written into SDXM_DM of new rows.
        /// </summary>
        public string GetSDXM_DM()
        {
            return m_SDXM_DM;
        }

        /// <summary>
        /// Income item name written into the 所得项目 column of new rows.
        /// </summary>
        public string GetSDXM_Name()
        {
            return m_SDXM_Name;
        }

        /// <summary>
        /// True when the withholding agent has valid rows of this table in the current period
        /// (the year for year tables).
        /// </summary>
        public bool ExistThisPeriodData()
        {
            List<object> args = new List<object>();
            // Counts only rows with YXBZ='Y' for the current agent, whose code is bound as a
            // string, and for the current tax year; values go in as @p0, @p1 through
            // SqlHelper.Arg.
            string sql = "select count(*) from " + m_DbTable + " where YXBZ='Y' and cTaxRegCode=" + SqlHelper.Arg(args, SysInfo.CurrentNSRDZDAH.ToString())
                + " and cYear=" + SqlHelper.Arg(args, SysInfo.GSSKSSYear);
            // Year tables (IsYearOnce, only T05007 here) keep one set of rows per year, so the
            // month condition is left out for them.
            if (!m_IsYearOnce)
            {
                sql += " and cPeriod=" + SqlHelper.Arg(args, SysInfo.GSSKSSMonth);
            }
            // Convert.ToInt32 turns a null scalar into 0, so a missing result also reads as no
            // data.
            return System.Convert.ToInt32(SqlHelper.Scalar(sql, args)) > 0;
        }
    }
}
