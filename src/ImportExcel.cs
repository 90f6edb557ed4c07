/*
 * Imports the rows of a DataTable into the declaration grid m_grid and then saves the grid. The
 * table's TableName picks a TableName value, and that value chooses the import path. One path adds
 * every row. Another adds or overwrites rows by NSRID, filling new rows from main-table data. A
 * third runs each row through a salary detail form. For T05001 rows, a chain of methods recomputes
 * the main-table totals, each step reading fields the previous one wrote. ImportExcelTaxData is
 * the entry point and must run first, because it stores the table in m_dt, which the row-adding
 * methods read.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using PeldaLin.IEDP.BaseClasses;
using PeldaLin.IEDP.PTFrameWork;
using PeldaLin.IEDP.GlobalInfo;


namespace PeldaLin.IEDP.PTDeclaration
{
    public class ImportExcel
    {
        private readonly PTBaseGrid m_grid;
        /// <summary>
        /// Set only by ImportExcelTaxData. AddRecord, AddRecordForT05004 and AddRecordForT05014
        /// size their ID arrays from it, so they depend on that call having happened.
        /// </summary>
        private DataTable m_dt;
        public ImportExcel(PTBaseGrid ptGrid) 
        {
            m_grid = ptGrid;
        }

        public bool ImportExcelTaxData(DataTable dt)
        {
            m_dt = dt;
            // Enum.Parse is case-sensitive and throws ArgumentException when the trimmed table
            // name matches no TableName member; surrounding spaces are tolerated, so " T05003 "
            // resolves to T05003.
            TableName tbName = (TableName)(Enum.Parse(typeof(TableName), dt.TableName.Trim()));
            TableInfo myTableInfo = new TableInfo(tbName);

            return ImportExcelToDB(myTableInfo);
        }

        private bool ImportExcelToDB(TableInfo tbInfo)
        {
            TableName tableName = tbInfo.TableName;
            // The grid's fykcbz is assigned before any row is added or recalculated below.
            m_grid.fykcbz = Declaration.GetFYKCBZ(tbInfo);
            // T05004, T05007, T05008, T05015 and T05017 share the add-or-overwrite path seeded
            // from T05001 data. T05014 uses the same path seeded from T05002 data. T05003 goes
            // through the salary form, and every other table goes to AddRecord.
            switch(tableName)
            {
                case TableName.T05003:
                    AddRecordForT05003(tbInfo, m_dt);
                    break;
                case TableName.T05004:
                case TableName.T05007:
                case TableName.T05008:
                case TableName.T05015:
                case TableName.T05017:
                    AddRecordForT05004(tbInfo, m_dt);
                    break;
                case TableName.T05014:
                    AddRecordForT05014(tbInfo, m_dt);
                    break;
                default:
                    AddRecord(tbInfo, m_dt);
                    break;
            }
            UpdateProgress.SetMessage("正在将导入的数据保存到数据库，请稍等...");
            // For T05002 a successful save is followed by AcceptChanges, which marks every grid
            // row unchanged. If that first UpdateData returns false, control falls through to the
            // UpdateData call below.
            if (tableName == TableName.T05002)
            {
                if (m_grid.UpdateData())
                {
                    m_grid.GridDataSet.AcceptChanges();
                    return true;
                }
            }

            return m_grid.UpdateData();
        }

        private void AddRecord(TableInfo tableInfo, DataTable dataTable)
        {
            DataTable dt = dataTable;
            // One new ID per imported row, taken in order by iIndex.
            long[] cids = SysInfo.GetAvailableID(m_dt.Rows.Count);//获取导入数据的ID值

            int iIndex = 0;

            //解决导入税种附表中纳税人不能修改的问题
            Hashtable htExcel = new Hashtable();
            // Maps each existing grid row's NSRID, as a string, to its row position. Hashtable.Add
            // throws ArgumentException if the grid already holds two rows with the same NSRID.
            for (int i = 0; i < m_grid.GridDataSet.Tables[0].Rows.Count; i++)
            {
                DataRow dr = m_grid.GridDataSet.Tables[0].Rows[i];
                htExcel.Add(dr["NSRID"].ToString(), i);
            }

            // index and iIndex start together and are incremented together, so index always equals
            // iIndex.
            int index = 0;

            // 循环添加每行数据
            while (iIndex < dt.Rows.Count)
            {
                DataRow dr = dt.Rows[index];
                if (tableInfo.TableName != TableName.T05003)
                {
                    UpdateProgress.SetMessage("正在导入并计算第" + Convert.ToString(iIndex + 1) + "/" + dt.Rows.Count + "条数据，请稍等...");
                }

                // For T05001 an unknown NSRID appends a new row, while a known one is overwritten
                // in place. htExcel is not updated after an append, so two imported rows with the
                // same new NSRID both become new rows.
                if (tableInfo.TableName == TableName.T05001)
                {
                    if (htExcel[dr["NSRID"].ToString()] == null)
                    {
                        m_grid.NewRecord(tableInfo, dr, null, cids[iIndex]);
                        AutoCalculateT05001(m_grid.GridDataSet.Tables[0].Rows[m_grid.GridDataSet.Tables[0].Rows.Count - 1]);
                    }
                    else
                    {
                        int location = int.Parse(htExcel[dr["NSRID"].ToString()].ToString());
                        DataRow drTemp = m_grid.GridDataSet.Tables[0].Rows[location];
                        for (int j = 0; j < dr.ItemArray.Length; j++)
                        {
                            // Every column except cid and ctaxregcode is copied, compared
                            // case-insensitively, so the grid row keeps its own identifiers.
                            // Assigning a column the grid table lacks throws.
                            if (dr.Table.Columns[j].ColumnName.ToLower() != "cid" && dr.Table.Columns[j].ColumnName.ToLower() != "ctaxregcode")
                            {
                                drTemp[dr.Table.Columns[j].ColumnName] = dr.ItemArray[j];
                            }
                        }
                        AutoCalculateT05001(drTemp);
                    }
                }
                else
                {
                    // For T05012 the new row is seeded from the first row
                    // Declaration.GetThisPeriodDataBF_T5001 returns for that NSRID, or from
                    // nothing when none is returned. int.Parse throws on a non-numeric NSRID.
                    if (tableInfo.TableName == TableName.T05012)
                    {
                        int nsrid = int.Parse(dr["NSRID"].ToString());
                        DataSet ds = Declaration.GetThisPeriodDataBF_T5001(nsrid);
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            m_grid.NewRecord(tableInfo, dr, ds.Tables[0].Rows[0], cids[iIndex]);
                        }
                        else
                        {
                            m_grid.NewRecord(tableInfo, dr, null, cids[iIndex]);
                        }
                    }
                    else
                    {
                        m_grid.NewRecord(tableInfo, dr, null, cids[iIndex]);
                    }

                    // The freshly appended row is the last grid row. Its expression engine is
                    // initialised before TableAutoCalculate computes the ColNameAotu columns.
                    m_grid.InitTZExpressEngine(m_grid.GridDataSet.Tables[0].Rows.Count - 1);

                    m_grid.TableAutoCalculate(m_grid.GridDataSet.Tables[0].Rows.Count - 1,tableInfo.ColNameAotu);
                }


                // These two dates are written after the auto-calculation, so they replace any
                // values it produced for F05012006 and F05012007.
                if (tableInfo.TableName == TableName.T05012)
                {
                    m_grid.GridDataSet.Tables[0].Rows[m_grid.GridDataSet.Tables[0].Rows.Count - 1]["F05012006"] = Declaration.StartDate(tableInfo);
                    m_grid.GridDataSet.Tables[0].Rows[m_grid.GridDataSet.Tables[0].Rows.Count - 1]["F05012007"] = Declaration.EndDate(tableInfo);
                }

                iIndex++;
                index++;
            }
        }
        
        /// <summary>
        /// 导入工资明细
        /// </summary>
        /// <param name="tableInfo"></param>
        /// <param name="dataTable"></param>
        private void AddRecordForT05003(TableInfo tableInfo, DataTable dataTable)
        {
            DataTable dtExcel = dataTable;
            long[] cids = SysInfo.GetAvailableID(dtExcel.Rows.Count);

            // Failures are collected into one string and reported in a single message box after
            // the loop.
            string errorMessage = "";

            for (int i = 0; i < dtExcel.Rows.Count; i++)
            {
                DataRow drExcel = dtExcel.Rows[i];
                UpdateProgress.SetMessage("正在导入并计算第" + Convert.ToString(i + 1) + "/" + dtExcel.Rows.Count + "条数据，请稍等...");
                m_grid.NewRecord(tableInfo, drExcel, null, cids[i]);
                FormParams fp = new FormParams();
                fp.CID = cids[i];
                // Position of the row NewRecord just appended. It becomes the grid's focused row
                // so the form below works on that row.
                int locater = m_grid.GridDataSet.Tables[0].Rows.Count - 1;

                m_grid.grdvPTBase.FocusedRowHandle = locater;
                fp.RowHandle = locater;
                // NSRID is read by column position 15, so this path depends on the imported
                // table's column order.
                fp.NSRID = int.Parse(drExcel[15].ToString());
                frmPFGZMX frm = new frmPFGZMX(fp, m_grid);
                frm.IsExcelImport = true;
                // When CaculateAll throws, the appended row stays in the grid but upDataRow is
                // skipped. The message puts the F05003003 value directly followed by the loop
                // index i.
                try
                {
                    frm.CaculateAll();
                }
                catch (Exception)
                {
                    // 记录所得项目与明细项目不匹配的行
                    errorMessage = errorMessage + "身份证为" + drExcel["F05003003"] + i + "的所得项目和明细项目对应不上,";
                    frm.Dispose();
                    continue;
                }
                // Writes the form's calculated values back into grid row locater, only for rows
                // whose calculation succeeded.
                frm.upDataRow(locater);
                frm.Dispose();

            }

            if (!errorMessage.Equals(""))
            {
                MessageBox.Show("以下记录存在错误，请重新检查导入：" + errorMessage);
            }
            
        }

        /// <summary>
        ///导入上月累计 
        /// </summary>
        /// <param name="tableInfo"></param>
        /// <param name="dataTable"></param>
        private void AddRecordForT05004(TableInfo tableInfo, DataTable dataTable)
        {
            // Current-period T05001 rows for SysInfo.GSSKSSYear and GSSKSSMonth, used only to seed
            // rows for taxpayers not yet in the grid.
            DataTable dtMain = ImportData.GetFullT05001(SysInfo.GSSKSSYear, SysInfo.GSSKSSMonth).Tables[0];
            DataTable dtExcel = dataTable;
            long[] cids = SysInfo.GetAvailableID(m_dt.Rows.Count);
            int iIndex = 0;

            // 主表中纳税人所在行
            Hashtable htMain = BuildNsridIndex(dtMain);
            // 表格中已有纳税人所在行
            Hashtable htGrid = BuildNsridIndex(m_grid.GridDataSet.Tables[0]);

            for (int i = 0; i < dtExcel.Rows.Count; i++)
            {
                DataRow drExcel = dtExcel.Rows[i];
                UpdateProgress.SetMessage("正在导入并计算第" + Convert.ToString(iIndex + 1) + "/" + dtExcel.Rows.Count + "条数据，请稍等...");

                // Returns the grid row that was added or overwritten, so the calculation below
                // targets that row rather than the last one.
                int rowIndex = ImportOrUpdateRow(tableInfo, drExcel, dtMain, htMain, htGrid, cids[iIndex]);

                if (tableInfo.TableName == TableName.T05015)
                {
                    // Runs on the imported row before the auto-calculation, so TableAutoCalculate
                    // sees the new F05015200.
                    Calculate50015YNSSDE(tableInfo, rowIndex);
                }
                m_grid.InitTZExpressEngine(rowIndex);
                m_grid.TableAutoCalculate(rowIndex, tableInfo.ColNameAotu);

                iIndex++;
            }
        }

        /// <summary>
        ///导入开业体验 
        /// </summary>
        /// <param name="tableInfo"></param>
        /// <param name="dataTable"></param>
        private void AddRecordForT05014(TableInfo tableInfo, DataTable dataTable)
        {
            // Same flow as AddRecordForT05004, but new rows are seeded from current-period T05002
            // data.
            DataTable dtMain = ImportData.GetFullT05002(SysInfo.GSSKSSYear, SysInfo.GSSKSSMonth).Tables[0];
            DataTable dtExcel = dataTable;
            long[] cids = SysInfo.GetAvailableID(m_dt.Rows.Count);
            int iIndex = 0;

            // 主表中纳税人所在行
            Hashtable htMain = BuildNsridIndex(dtMain);
            // 表格中已有纳税人所在行
            Hashtable htGrid = BuildNsridIndex(m_grid.GridDataSet.Tables[0]);

            for (int i = 0; i < dtExcel.Rows.Count; i++)
            {
                DataRow drExcel = dtExcel.Rows[i];
                UpdateProgress.SetMessage("正在导入并计算第" + Convert.ToString(iIndex + 1) + "/" + dtExcel.Rows.Count + "条数据，请稍等...");

                int rowIndex = ImportOrUpdateRow(tableInfo, drExcel, dtMain, htMain, htGrid, cids[iIndex]);

                m_grid.InitTZExpressEngine(rowIndex);
                m_grid.TableAutoCalculate(rowIndex, tableInfo.ColNameAotu);

                iIndex++;
            }
        }

        /// <summary>
        /// 按纳税人ID建立行号索引
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        private Hashtable BuildNsridIndex(DataTable table)
        {
            Hashtable htIndex = new Hashtable();
            for (int i = 0; i < table.Rows.Count; i++)
            {
                DataRow dr = table.Rows[i];
                // Keys are NSRID strings, so "12" and "012" are different keys. A duplicate NSRID
                // in the table makes Add throw ArgumentException.
                htIndex.Add(dr["NSRID"].ToString(), i);
            }
            return htIndex;
        }

        /// <summary>
        /// 表格中没有该纳税人时新增记录，否则用导入数据覆盖已有记录
        /// </summary>
        /// <returns>the index of the grid row that was added or overwritten</returns>
        private int ImportOrUpdateRow(TableInfo tableInfo, DataRow drExcel, DataTable dtMain, Hashtable htMain, Hashtable htGrid, long cid)
        {
            string nsrid = drExcel["NSRID"].ToString();
            // Three cases. An NSRID already in the grid is overwritten in place. One found only in
            // the main data gets a new row seeded from that main row. One found in neither gets an
            // unseeded new row. htGrid is not updated on append, so a repeated NSRID in one import
            // adds several rows.
            if (htGrid[nsrid] == null)
            {
                if (htMain[nsrid] == null)
                {
                    m_grid.NewRecord(tableInfo, drExcel, null, cid);
                }
                else
                {
                    int location = int.Parse(htMain[nsrid].ToString());
                    DataRow drMain = dtMain.Rows[location];
                    m_grid.NewRecord(tableInfo, drExcel, drMain, cid);
                }
                // The new row is taken to be the last row of the grid table.
                return m_grid.GridDataSet.Tables[0].Rows.Count - 1;
            }
            else
            {
                int location = int.Parse(htGrid[nsrid].ToString());
                DataRow drTemp = m_grid.GridDataSet.Tables[0].Rows[location];
                for (int j = 0; j < drExcel.ItemArray.Length; j++)
                {
                    string columnName = drExcel.Table.Columns[j].ColumnName;
                    if (columnName.ToLower() != "cid" && columnName.ToLower() != "ctaxregcode")
                    {
                        drTemp[columnName] = drExcel.ItemArray[j];
                    }
                }
                return location;
            }
        }

        /// <summary>
        /// 计算应纳税所得额
        /// </summary>
        /// <param name="tableInfo"></param>
        private void Calculate50015YNSSDE(TableInfo tableInfo, int rowIndex)
        {
            DateTime startDate = Declaration.StartDate(tableInfo);
            DataRow dr = m_grid.GridDataSet.Tables[0].Rows[rowIndex];

            // For a period starting in 2010, F05015200 is copied unchanged from F05015080.
            if (startDate.Year == 2010)
            {
                dr["F05015200"] = dr["F05015080"];
                return;
            }

            // Otherwise, an empty F05015950 counts as 0, and only a negative value is added to
            // F05015080. The result is floored at 0 and rounded to 2 places away from zero. With
            // F05015080 = 1000, a value of -300 gives 700, -1500 gives 0, and 200 leaves 1000.
            string strMBKS = dr["F05015950"].ToString();
            decimal mbks = decimal.Parse(string.IsNullOrEmpty(strMBKS) ? "0" : strMBKS);
            // An empty F05015080 (DBNull prints as "") makes decimal.Parse throw.
            decimal ynssde = decimal.Parse(dr["F05015080"].ToString());
            if (mbks < 0)
            {
                ynssde = ynssde + mbks;
            }
            if (ynssde < 0)
            {
                ynssde = 0;
            }
            ynssde = Math.Round(ynssde, 2, MidpointRounding.AwayFromZero);
            dr["F05015200"] = ynssde.ToString();
        }

        /// <summary>
        /// 自动计算主表数据
        /// </summary>
        /// <param name="dr"></param>
        private void AutoCalculateT05001(DataRow dr)
        {
            // Order matters because each step reads what the earlier ones wrote. F05001014 feeds
            // 018 and 019, 018 feeds 019, 019 feeds 020 and 021, those feed 022, and 022 feeds
            // 026.
            dr["F05001030"] = Declaration.GetJMYYLX(dr["nsrid"].ToString());
            CalculateMSXMHJ(dr);
            CalculateJYKCJZE(dr);
            CalculateYNSSDE(dr);
            CalculateSSKCS(dr);
            CalculateSL(dr);
            CalculateYNSE(dr);
            CalculateSJYNSE(dr);
        }

        /// <summary>
        /// 负数按0处理
        /// </summary>
        private double ConvertToZS(double dmOld)
        {
            // Zero and negative values both come back as 0.
            if (dmOld > 0)
            {
                return dmOld;
            }
            return 0;
        }

        private double ConvertColumnTodouble(object dcolumn)
        {
            // DBNull.Value is not null, so it is checked separately and treated as 0.
            if (dcolumn == null || dcolumn == DBNull.Value)
            {
                return 0;
            }
            // Parsed with the current culture, and non-numeric text throws FormatException.
            return double.Parse(dcolumn.ToString());
        }

        /// <summary>
        /// 免税项目合计
        /// </summary>
        private void CalculateMSXMHJ(DataRow dr)
        {
            dr["F05001014"] = ConvertColumnTodouble(dr["F05001009"])
                + ConvertColumnTodouble(dr["F05001010"])
                + ConvertColumnTodouble(dr["F05001011"])
                + ConvertColumnTodouble(dr["F05001012"])
                + ConvertColumnTodouble(dr["F05001013"]);
        }

        /// <summary>
        /// 准予扣除的捐赠额，不超过余额的30%
        /// </summary>
        private void CalculateJYKCJZE(DataRow dr)
        {
            // The deductible donation is capped at 30% of the balance. With a balance of 10000 the
            // cap is 3000, so a donation of 5000 yields 3000 and 2000 yields 2000. A balance of 0
            // or less lets the donation through unchanged, floored at 0.
            double balance = ConvertColumnTodouble(dr["F05001008"])
                - ConvertColumnTodouble(dr["F05001014"])
                - ConvertColumnTodouble(dr["F05001015"])
                - ConvertColumnTodouble(dr["F05001016"]);
            double limit = balance * 0.3;
            double donation = ConvertColumnTodouble(dr["F05001017"]);
            if (balance <= 0 || donation <= limit)
            {
                dr["F05001018"] = ConvertToZS(donation);
                return;
            }
            dr["F05001018"] = ConvertToZS(Math.Round(limit, 2, MidpointRounding.AwayFromZero));
        }

        /// <summary>
        /// 应纳税所得额
        /// </summary>
        private void CalculateYNSSDE(DataRow dr)
        {
            double ynssde = ConvertColumnTodouble(dr["F05001008"])
                - ConvertColumnTodouble(dr["F05001014"])
                - ConvertColumnTodouble(dr["F05001015"])
                - ConvertColumnTodouble(dr["F05001016"])
                - ConvertColumnTodouble(dr["F05001018"]);
            // F05001019 is floored at 0 while F05001029 keeps the raw value. Income 5000 against
            // deductions of 6000 gives 0 and -1000.
            dr["F05001019"] = ConvertToZS(ynssde);
            dr["F05001029"] = ynssde;
        }

        /// <summary>
        /// 速算扣除数
        /// </summary>
        private void CalculateSSKCS(DataRow dr)
        {
            // The quick deduction is looked up from the database by the F05001019 value, with code
            // "0100" and table "T05001". This must run after CalculateYNSSDE.
            dr["F05001021"] = GetSSKCS(dr["F05001019"]);
        }

        /// <summary>
        /// 税率
        /// </summary>
        private void CalculateSL(DataRow dr)
        {
            dr["F05001020"] = GetSL(dr["F05001019"]);
        }

        /// <summary>
        /// 应纳税额
        /// </summary>
        private void CalculateYNSE(DataRow dr)
        {
            // Tax equals taxable income times rate minus the quick deduction, rounded through
            // decimal to 2 places and floored at 0. For example, 3000 × 0.1 − 105 gives 195.00.
            double ynse = ConvertColumnTodouble(dr["F05001019"]) * ConvertColumnTodouble(dr["F05001020"])
                - ConvertColumnTodouble(dr["F05001021"]);
            dr["F05001022"] = ConvertToZS((double)Math.Round((decimal)ynse, 2, MidpointRounding.AwayFromZero));
        }

        /// <summary>
        /// 实际应纳税额，低于起征标准时为0
        /// </summary>
        private void CalculateSJYNSE(DataRow dr)
        {
            // Subtracts F05001025, F05001023 and F05001024 from the tax and floors the result at
            // 0. A result below CarShipTaxCfg.GetZdbzValue() is then forced to 0.
            double sjynse = ConvertColumnTodouble(dr["F05001022"])
                - ConvertColumnTodouble(dr["F05001025"])
                - ConvertColumnTodouble(dr["F05001023"])
                - ConvertColumnTodouble(dr["F05001024"]);
            dr["F05001026"] = ConvertToZS(sjynse);
            if (ConvertToZS(sjynse) < CarShipTaxCfg.GetZdbzValue())
            {
                dr["F05001026"] = 0;
            }
        }

        private double GetSSKCS(object oJSJE)
        {
            if (oJSJE == null)
            {
                return 0;
            }
            // The lookup result arrives as a string; double.Parse throws if it is empty or not
            // numeric.
            return double.Parse(Declaration.GetSSKCSFromDB("0100", oJSJE.ToString(), "T05001"));
        }

        private double GetSL(object oSL)
        {
            if (oSL == null)
            {
                return 0;
            }
            return double.Parse(Declaration.GetSLFromDB("0100", oSL.ToString(), "T05001"));
        }
    }
}
