/*
 * Imports detail rows by reusing the register dialog's open and import flow. TableCode switches
 * the target table. BeginCheck loads the period's registered engine numbers and its already
 * declared policy and tax-start keys. CheckRow replaces the register rules, and valid rows are
 * inserted with the dialog's period.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace PeldaLin.IEDP.PTDeclaration
{
    /// <summary>
    /// 导入车船申报明细信息: as the register import, for the sheet 车船申报明细信息(缴纳税款信息).
    /// A row needs its policy number, a vehicle registered in the period (engine number), the six
    /// dates, amounts that are numbers (empty = 0) with 合计税款 = 应纳税款 + 滞纳金 − 免征税款 −
    /// 减征税款, and a policy number and tax period start not yet declared in the period.
    /// </summary>
    public class CarShipTaxDecDetailImportDataDlg : CarShipInfoImportDataDlg
    {
        /// <summary>
        /// Each of these cells must parse as a date and is rewritten as yyyy-MM-dd.
        /// </summary>
        private static readonly string[,] s_Dates =
        {
            { "KPRQ", "保单填开日期" }, { "BXQ_B", "保险起期" }, { "BXQ_E", "保险止期" }, { "BJRQ", "报解日期" },
            { "SKSQ_B", "税款属期起" }, { "SKSQ_E", "税款属期止" }
        };
        /// <summary>
        /// CheckRow refers to these by index: 2 应纳税款, 3 免征税款, 4 减征税款, 5 滞纳天数, 6 滞纳金, 7 合计税款.
        /// Reordering them breaks the sum check and the whole-number rule.
        /// </summary>
        private static readonly string[,] s_Amounts =
        {
            { "KSSL", "课税数量" }, { "NSEBZ", "年税额标准" }, { "YNSK", "应纳税款" }, { "MZSK", "免征税款" },
            { "JZSK", "减征税款" }, { "ZNTS", "滞纳天数" }, { "ZNJ", "滞纳金" }, { "HJSK", "合计税款" }
        };
        private HashSet<string> m_Vehicles;
        private HashSet<string> m_Declared;

        public CarShipTaxDecDetailImportDataDlg()
        {
            Text = "导入车船申报明细信息";
        }

        protected override string TableCode
        {
            get { return "IEDP_CCSBMX"; }
        }

        protected override void BeginCheck()
        {
            m_Vehicles = PeriodValues("select FDJHM from TblCarShipInfo where BXGSSBSKSSNY = @p0");
            // The key is the policy number, '|' and the tax start as yyyy-MM-dd from date(). This
            // matches the key CheckRow builds after it normalizes SKSQ_B.
            m_Declared = PeriodValues("select BXDH || '|' || date(SKSQ_B) from IEDP_CCSBMX where BXGSSBSKSSNY = @p0");
        }

        protected override string CheckRow(DataRow row, out bool exists)
        {
            exists = false;
            foreach (DataColumn column in row.Table.Columns)
            {
                row[column] = row[column].ToString().Trim();
            }
            if (row["BXDH"].ToString() == string.Empty)
            {
                return "保单单号不能为空";
            }
            // The vehicle must already be registered in the same period; this failure counts as
            // invalid, not existing.
            if (!m_Vehicles.Contains(row["FDJHM"].ToString()))
            {
                return "发动机号码" + row["FDJHM"] + "的车辆没有本期的车辆登记信息";
            }
            for (int i = 0; i < s_Dates.GetLength(0); i++)
            {
                DateTime date;
                if (!DateTime.TryParse(row[s_Dates[i, 0]].ToString(), out date))
                {
                    return s_Dates[i, 1] + "不是日期";
                }
                row[s_Dates[i, 0]] = date.ToString("yyyy-MM-dd");
            }
            decimal[] amounts = new decimal[s_Amounts.GetLength(0)];
            for (int i = 0; i < amounts.Length; i++)
            {
                string text = row[s_Amounts[i, 0]].ToString();
                // Empty text leaves amounts[i] at 0. Other text must parse, be at least 0 and, for
                // index 5, be whole. For example, '3.5' days fails and '' is stored as '0'.
                if (text != string.Empty && !decimal.TryParse(text, out amounts[i]) || amounts[i] < 0 || (i == 5 && amounts[i] != decimal.Truncate(amounts[i])))
                {
                    return s_Amounts[i, 1] + "不是不小于0的" + (i == 5 ? "整数" : "数字");
                }
                row[s_Amounts[i, 0]] = amounts[i].ToString();
            }
            // For example, 应纳 100 + 滞纳金 1.5 − 免征 0 − 减征 10 needs 合计 91.5, within 0.01.
            if (Math.Abs(amounts[2] + amounts[6] - amounts[3] - amounts[4] - amounts[7]) >= 0.01m)
            {
                return "合计税款不等于应纳税款+滞纳金-免征税款-减征税款";
            }
            // The same set also catches a repeated policy and tax start inside the sheet.
            if (!m_Declared.Add(row["BXDH"] + "|" + row["SKSQ_B"]))
            {
                exists = true;
                return "保单单号" + row["BXDH"] + "税款属期起" + row["SKSQ_B"] + "的申报明细已经存在";
            }
            return null;
        }
    }
}
