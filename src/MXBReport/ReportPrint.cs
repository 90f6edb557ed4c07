/*
 * Helpers that prepare DataTables and DevExpress report layouts for printing. Some add numbering
 * (CID in place, or a Number column on a copy) or reformat date columns to text.
 * UpdateZSPMNameFromCode replaces tax item codes with their names using TaxInfo lookups.
 * SetPrintData walks every band, descending through tables and rows to cells and labels, and binds
 * them to columns based on their name prefix. GetHeadValues supplies the header fields from
 * SysInfo.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using System.Windows.Forms;
using System.Data;
using PeldaLin.IEDP.GlobalInfo;

namespace PeldaLin.IEDP.PTDeclaration.MXBReport
{
    public static class ReportPrint
    {
        public static void GenerateSerial(DataTable dt)
        {
            // Writes 1-based numbers into the existing CID column; the table must already have
            // that column.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dt.Rows[i]["CID"] = i + 1;
            }
        }

        // 获得抬头的额值 
        public static string[] GetHeadValues()
        {
            // Fixed order: 0 taxpayer number, 1 year, 2 month, 3 tax registration number, 4
            // withholding agent name.
            string[] values = new string[5];
            values[0] = SysInfo.CurrentNSRSBH;
            values[1] = SysInfo.GSSKSSYear;
            values[2] = SysInfo.GSSKSSMonth;
            values[3] = SysInfo.CurrentSWDJZHM;
            values[4] = SysInfo.CurrentKJYWRMC;

            return values;
        }
        /// <summary>
        /// 添加一列编号
        /// </summary>
        public static DataTable AddNumberColumn(DataTable dt)
        {
            // Works on a copy, so the caller's table keeps its columns; the added Number column is
            // untyped and so holds strings.
            DataTable _dt = dt.Copy();

            DataColumn Column = new DataColumn("Number");
            _dt.Columns.Add(Column);
            int i = 1;
            foreach (DataRow rows in _dt.Rows)
            {
                rows["Number"] = i;
                i++;
            }
            return _dt;
        }

        /// <summary>
        /// 设置Table数据
        /// </summary>
        /// <param name="bc"></param>
        ///  <param name="dt"></param>
        public static void SetPrintData(BandCollection bc, DataTable dt)
        {
            for (int i = 0; i < bc.Count; i++)
            {
                SetPrint(bc[i].Controls, dt);
            }

        }
        /// <summary>
        /// 获得table对应的dt
        /// </summary>
        /// <param name="bc"></param>
        /// <param name="_dt"></param>
        private static void SetPrint(XRControlCollection bc, DataTable _dt)
        {
            foreach (XRControl ctrl in bc)
            {

                if (ctrl is XRTable)
                {
                    XRTable _XRTable = (XRTable)ctrl;
                    // Tables and rows are only containers; recursion reaches the cells inside
                    // them.
                    SetPrint(_XRTable.Controls, _dt);
                }
                if (ctrl is XRTableRow)
                {
                    XRTableRow _XRTableRow = (XRTableRow)ctrl;
                    SetPrint(_XRTableRow.Controls, _dt);
                }
                if (ctrl is XRTableCell || ctrl is XRLabel)
                {
                    try
                    {
                        // A control named "txtCCPH" is bound to column CCPH. A name shorter than
                        // three characters throws in Substring, and the empty catch below skips
                        // that control.
                        if (ctrl.Name.Substring(0, 3) == "txt") //需要绑定数据的控件
                        {
                            ctrl.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", _dt, ctrl.Name.Remove(0, 3)) });
                        }
                        if (ctrl.Name.Substring(0, 3) == "sum")
                        {
                            // A "sum" control binds like "txt", then totals its column across the
                            // whole report, ignoring nulls and showing two decimals.
                            ctrl.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", _dt, ctrl.Name.Remove(0, 3)) });
                            XRSummary xrs = new XRSummary();
                            xrs.FormatString = "{0:f2}";
                            xrs.IgnoreNullValues = true;
                            xrs.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
                            xrs.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
                            ((DevExpress.XtraReports.UI.XRLabel)ctrl).Summary = xrs;
                        }

                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// 更改日期格式
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="dateColumnNames"></param>
        public static void UpdateDate(DataTable dt, string[] dateColumnNames)
        {
            foreach (string name in dateColumnNames)
            {
                // Each original column is renamed to name+"old" and kept, so the new text column
                // can reuse the original name; an unknown name makes Columns[name] null and
                // throws.
                dt.Columns[name].ColumnName = name + "old";
            }

            foreach (string name in dateColumnNames)
            {
                DataColumn Column = new DataColumn(name);
                dt.Columns.Add(Column);
            }

            foreach (DataRow rows in dt.Rows)
            {
                foreach (string name in dateColumnNames)
                {
                    if (rows[name + "old"] != DBNull.Value)
                    {
                        DateTime e = Convert.ToDateTime(rows[name + "old"]);
                        // The year is not padded but month and day are; for example, the 3rd of
                        // March becomes year-03-03. Null source values leave the new column
                        // DBNull.
                        rows[name] = e.Year + "-" + e.Month.ToString("D2") + "-" + e.Day.ToString("D2");
                    }
                }
            }
        }
        /// <summary>
        /// 更新DataTable的中的名称
        /// </summary>
        /// <param name="taxName"></param>
        /// <param name="dt"></param>
        /// <param name="ZSPMCodeColumn"></param>

        public static void UpdateZSPMNameFromCode(string taxName, DataTable dt, string ZSPMCodeColumn)
        {
         

            string TaxCode = TaxInfo.GetTaxCodeByName(taxName);

            // Unknown tax names and missing item lists leave the table unchanged.
            if (TaxCode == string.Empty)
            {
                return;
            }
            DataSet zspmlist = TaxInfo.GetZSPM(TaxCode);
            if (zspmlist == null)
            {
                return;
            }

            string strcurcode = string.Empty;
            DataRow[] rows = null;
            foreach (DataRow dr in dt.Rows)
            {
                strcurcode = Convert.ToString(dr[ZSPMCodeColumn]);
                // Quotes in the code are doubled for the DataTable.Select filter; only the first
                // match is used, and codes with no match keep their original value.
                rows = zspmlist.Tables[0].Select("ZSPM_DM='" + (strcurcode ?? string.Empty).Replace("'", "''") + "'");
                if (rows.Length > 0)
                {
                    // Overwrites the code in place, so the column then holds names and cannot be
                    // mapped a second time.
                    dr[ZSPMCodeColumn] = rows[0]["ZSPM_MC"];
                }
            }




        }

        private static string GetZSPMNameByCode(string TaxCode, string ZSPMCode)
        {
            DataSet zspmlist = TaxInfo.GetZSPM(TaxCode);
            string strcurcode = string.Empty;
            if (zspmlist.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dr in zspmlist.Tables[0].Rows)
                {
                    strcurcode = Convert.ToString(dr["ZSPM_DM"]);
                    // Linear scan with an exact, case-sensitive match; an empty result means no
                    // item has that code.
                    if (strcurcode.Equals(ZSPMCode))
                    {
                        return Convert.ToString(dr["ZSPM_MC"]);



                    }
                }
            }

            return string.Empty;
        }
    }
}
