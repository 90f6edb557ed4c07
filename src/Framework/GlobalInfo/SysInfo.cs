using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using PeldaLin.IEDP.BaseClasses;
using PeldaLin.IEDP.CodeRelationService;
using PeldaLin.IEDP.DataProveder.Service;

namespace PeldaLin.IEDP.GlobalInfo
{
    /// <summary>
    /// The running program's settings and state: withholding agent, tax period, operator, data
    /// folder, record ids and exchange rates. Settings come from the app's appSettings; a missing
    /// one takes its default.
    /// </summary>
    public static class SysInfo
    {
        private static readonly string s_Year = Setting("GSSKSSYear", "2015");
        private static readonly string s_Month = int.Parse(Setting("GSSKSSMonth", "03")).ToString("00");
        private static string s_CompensateYear = string.Empty;
        private static string s_CompensateMonth = string.Empty;

        /// <summary>
        /// The appSettings value of key, or defaultValue when it is missing or empty.
        /// </summary>
        internal static string Setting(string key, string defaultValue)
        {
            string value = ConfigurationManager.AppSettings[key];
            return string.IsNullOrEmpty(value) ? defaultValue : value.Trim();
        }

        /// <summary>Tax period year (税款所属期), "2015".</summary>
        public static string GSSKSSYear
        {
            get { return s_Year; }
        }

        /// <summary>Tax period month, "01".."12".</summary>
        public static string GSSKSSMonth
        {
            get { return s_Month; }
        }

        public static string GetGSSKSSYear()
        {
            return GSSKSSYear;
        }

        public static string GetGSSKSSMonth()
        {
            return GSSKSSMonth;
        }

        /// <summary>Year of the declaration month: tax is declared in the month after the tax period.</summary>
        public static string DeclarationYear
        {
            get { return DeclarationDate.Year.ToString(); }
        }

        /// <summary>Month of the declaration, "01".."12".</summary>
        public static string DeclarationMonth
        {
            get { return DeclarationDate.Month.ToString("00"); }
        }

        private static DateTime DeclarationDate
        {
            get { return new DateTime(int.Parse(s_Year), int.Parse(s_Month), 1).AddMonths(1); }
        }

        /// <summary>Year of the back-pay (补发) month chosen when a table is loaded.</summary>
        public static string CompensateYear
        {
            get { return s_CompensateYear; }
            set { s_CompensateYear = value; }
        }

        /// <summary>Back-pay month, "01".."12".</summary>
        public static string CompensateMonth
        {
            get { return s_CompensateMonth; }
            set { s_CompensateMonth = value; }
        }

        /// <summary>Withholding agent's record number (纳税人电子档案号).</summary>
        public static decimal CurrentNSRDZDAH
        {
            get { return decimal.Parse(Setting("NSRDZDAH", "1")); }
        }

        /// <summary>Withholding agent's name.</summary>
        public static string CurrentKJYWRMC
        {
            get { return Setting("KJYWRMC", "扣缴义务人"); }
        }

        /// <summary>Withholding agent's taxpayer identification number.</summary>
        public static string CurrentNSRSBH
        {
            get { return Setting("NSRSBH", "110000000000000"); }
        }

        /// <summary>Withholding agent's tax registration certificate number.</summary>
        public static string CurrentSWDJZHM
        {
            get { return Setting("SWDJZHM", "110000000000000"); }
        }

        /// <summary>Withholding agent's type code.</summary>
        public static string CurrentKJYWRLX_DM
        {
            get { return Setting("KJYWRLX_DM", "1"); }
        }

        /// <summary>Withholding agent's economic type code (登记注册类型, e.g. 159 other limited company).</summary>
        public static string CurrentJJLX_DM
        {
            get { return Setting("JJLX_DM", "159"); }
        }

        /// <summary>The operator written into saved rows.</summary>
        public static string CurrentOperator
        {
            get { return Setting("Operator", "admin"); }
        }

        /// <summary>Local average yearly wage (社会平均工资) of the agent's tax office, in yuan.</summary>
        public static double CurrentJDSPGZ
        {
            get { return double.Parse(Setting("JDSPGZ", "77556")); }
        }

        /// <summary>Where deduction standards come from: 1 = the shipped table (预先下载), 2 = looked up per period (网络获取).</summary>
        public static int FYKCBZYXXZYF
        {
            get { return int.Parse(Setting("FYKCBZYXXZYF", "1")); }
        }

        /// <summary>True while an Excel import fills the grid.</summary>
        public static bool IsImportExcel { get; set; }

        /// <summary>
        /// The data folder (Excel\, Help\, Database\ …): the parent of the program's folder. The
        /// app domain's base folder is the program's folder (Application.StartupPath), and the
        /// test output's folder under a test host.
        /// </summary>
        public static string GetCurrentDir
        {
            get { return Path.GetDirectoryName(AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar)); }
        }

        private static readonly object IdLock = new object();

        /// <summary>
        /// A new record id, never given before.
        /// </summary>
        public static long GetAvailableID()
        {
            return GetAvailableID(1)[0];
        }

        /// <summary>
        /// count new consecutive record ids, reserved in one statement on the database's counter.
        /// </summary>
        public static long[] GetAvailableID(int count)
        {
            long[] ids = new long[Math.Max(count, 0)];
            if (count > 0)
            {
                long last;
                lock (IdLock)
                {
                    last = Convert.ToInt64(Singleton<DataProviderService>.Instance.GetScalar(
                        "update IEDP_IDCOUNTER set LASTID = LASTID + @p0 returning LASTID", count));
                }
                for (int i = 0; i < count; i++)
                {
                    ids[i] = last - count + 1 + i;
                }
            }
            return ids;
        }

        /// <summary>
        /// The agent's periods before the current tax period that hold data in tableName, latest
        /// first (at most 12); null when the table cannot be read.
        /// </summary>
        public static Date[] GetRecentDeclarationPeriods(string tableName)
        {
            DataSet ds;
            try
            {
                ds = Singleton<DataProviderService>.Instance.QueryData(
                    "select distinct cYear, cPeriod from \"" + tableName.Replace("\"", "") + "\" where cTaxRegCode = @p0 and YXBZ = 'Y'"
                    + " and (cYear < @p1 or (cYear = @p1 and cPeriod < @p2)) order by cYear desc, cPeriod desc limit 12",
                    CurrentNSRDZDAH.ToString(), GSSKSSYear, GSSKSSMonth);
            }
            catch (Exception)
            {
                return null;
            }
            List<Date> dates = new List<Date>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                dates.Add(new Date(Convert.ToInt32(dr["cYear"]), Convert.ToInt32(dr["cPeriod"])));
            }
            return dates.ToArray();
        }

        /// <summary>
        /// The RMB rate of one unit of a currency for the current tax period: 0 when no rate is on
        /// file for the period, -1 for an unknown currency.
        /// </summary>
        public static double GetCurrentExchangeRate(string currencyCode)
        {
            return GetExchangeRate(currencyCode, int.Parse(GSSKSSYear), int.Parse(GSSKSSMonth));
        }

        /// <summary>
        /// The RMB rate of one unit of a currency for a tax period (the central parity of the last
        /// day of the month before): 0 when none is on file, -1 for an unknown currency.
        /// </summary>
        public static double GetExchangeRate(string currencyCode, int year, int month)
        {
            if (Singleton<RelationService>.Instance.GetNameByCode("币种", currencyCode) == string.Empty)
            {
                return -1;
            }
            object rate = Singleton<DataProviderService>.Instance.GetScalar("select WHPJ from IEDP_WHPJ where BZ_DM = @p0 and NF = @p1 and YF = @p2",
                currencyCode, year.ToString(), month.ToString("00"));
            return rate == null || rate is DBNull ? 0 : Convert.ToDouble(rate);
        }

        /// <summary>
        /// The currencies that have a rate for the period, in code-table order.
        /// </summary>
        public static Currency[] GetCustomizingCurrencies(int year, int month)
        {
            DataSet ds = Singleton<DataProviderService>.Instance.QueryData(
                "select c.CODE, c.NAME from IEDP_CODE c join IEDP_WHPJ w on w.BZ_DM = c.CODE"
                + " where c.CODETABLE = '币种' and w.NF = @p0 and w.YF = @p1 order by c.rowid",
                year.ToString(), month.ToString("00"));
            List<Currency> list = new List<Currency>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                list.Add(new Currency(dr["CODE"].ToString(), dr["NAME"].ToString()));
            }
            return list.ToArray();
        }
    }
}
