/*
 * Reads declaration sheets from an Excel workbook via Excel interop and checks their rows against
 * taxpayer and period data. The constructor keeps only template columns, writes 0 into blank
 * numeric cells and notes out-of-range rows. It then builds rawCodeSetWithNumber, where tables and
 * columns carry their codes and each row a 1-based 行号. Public methods work on one sheet: some
 * report faulty, duplicated or already-stored rows by 行号, DeleteDataExistsInDBAndGrid removes
 * stored and grid copies, and GetDataTableForDB drops rows the caller lists and adds calculated
 * columns. Lookup tables are loaded into the shared cacheDataSet just before the step that reads
 * them, and each load replaces the last.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using PeldaLin.IEDP.BaseClasses;
using PeldaLin.IEDP.BizCodes;
using PeldaLin.IEDP.CodeRelationService;
using PeldaLin.IEDP.GlobalInfo;
using PeldaLin.IEDP.MsgService;
using PeldaLin.IEDP.Net;
using PeldaLin.IEDP.PTFrameWork;
using Excel = Microsoft.Office.Interop.Excel;

namespace PeldaLin.IEDP.PTDeclaration
{
    /// <summary>
    /// 完成表格数据、数据库数据、验证相关的处理
    /// </summary>
    public class ExcelData
    {
        /// <summary>
        /// 构造函数参数为：文件名，表名
        /// </summary>
        /// <param name="fileName">文件名</param>
        /// <param name="sheetName"></param>
        public ExcelData(string fileName, string sheetName)
        {
            // LoadExcelData shows its own message and returns null in three cases: a sheet lacks
            // template columns, no sheet matches, or Excel fails. In that case every other field
            // stays null.
            rawSet = this.LoadExcelData(fileName, sheetName);

            if (rawSet == null)
            {
                // 加载完成，但数据集为空
                UpdateProgress.End();
                return;
            }

            // dataSetForGrid is assigned only after a successful load, so a null DataSetForGrid
            // tells the caller nothing was read. rawCodeSetWithNumber is then null as well, and
            // the per-sheet public methods, which index into it, cannot be used. The grid set and
            // rawSet are the same object, while AddRowNumberColumn works on copies, so renaming to
            // codes never reaches the grid data.
            dataSetForGrid = rawSet;
            //得到含有"行号"属性数据集
            rawCodeSetWithNumber = AddRowNumberColumn(rawSet);
        }

        #region 属性
        /// <summary>
        /// 返回文件中的表名
        /// </summary>
        public string[] SheetNames
        {
            // Names of the worksheets actually loaded, in workbook order; null until a load gets
            // at least one sheet through.
            get { return sheetNames; }
        }

        /// <summary>
        /// 得到用于Grid显示的数据
        /// </summary>
        public DataSet DataSetForGrid
        {
            // Same object as the loaded raw set. Tables are named after the sheets and columns
            // after the sheet headers, with numeric cells already normalised to text.
            get { return dataSetForGrid; }
        }

        /// <summary>
        /// 外汇牌价是否为0
        /// </summary>
        public bool WHPJIsZero
        {
            // Set to true by IsBZAndWHPJValid when a currency's exchange rate comes back as 0. It
            // is reset to false at the start of each CheckForT05002 run, so it reflects the latest
            // T05002 check only.
            get { return bWHPJZero; }
        }

        /// <summary>
        /// 用于判断是否应税合计全为0（原来合计数据都为空，否则是错数报表，则覆盖导入）
        /// </summary>
        public bool YSHJIsAllZeroInGrid
        {
            // Reset to true before each T05001 duplicate check. It turns false when a T05001 row
            // matches a record in the database or in the grid.
            get { return bYSHJIsAllZeroInGrid; }
        }
        #endregion

        #region 将表名转换为表代码进行处理
        /// <summary>
        /// 得到表名对应的表代码
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <returns>表代码</returns>
        public string GetTableCodeByName(string tableName)
        {
            // Any exception from the lookup is shown as message 1070401 and becomes an empty code,
            // which callers test for with string.Empty.
            string tableCode = string.Empty;
            try
            {
                tableCode = ImportData.GetTableCodeByName(tableName);
            }
            catch (Exception e)
            {
                MessageDialog.Show(1070401, e.Message);
            }
            return tableCode;
        }

        /// <summary>
        /// 根据表代码得到表名
        /// </summary>
        public static string GetTableNameByCode(string tableCode)
        {
            // Static counterpart of GetTableCodeByName: a failed lookup shows message 1070402 and
            // yields an empty name.
            string tableName = string.Empty;
            try
            {
                tableName = ImportData.GetTableNameByCode(tableCode);
            }
            catch (Exception e)
            {
                MessageDialog.Show(1070402, e.Message);
            }
            return tableName;
        }
        #endregion

        #region 私有数据
        /// <summary>
        /// Loaded sheets as read from Excel: tables named after the sheets, columns after their
        /// trimmed header text, every cell stored as a string.
        /// </summary>
        private DataSet rawSet;
        /// <summary>
        /// Copies of the loaded tables with table and column names turned into codes, plus a
        /// 1-based Int32 行号 column. Every check, the delete path and the save path read from here.
        /// </summary>
        private DataSet rawCodeSetWithNumber;
        /// <summary>
        /// Same reference as rawSet, exposed for the grid.
        /// </summary>
        private DataSet dataSetForGrid;
        /// <summary>
        /// Set of 1-based row numbers on the 稿酬所得明细 sheet that hold a non-numeric or out-of-range
        /// value in a numeric column. Values are null, so only the keys matter.
        /// </summary>
        private Hashtable htForIEDP_GCSDMXB = new Hashtable();
        /// <summary>
        /// Same kind of row-number set for every other loaded sheet. AddInvalidNum turns its keys
        /// into error rows.
        /// </summary>
        private Hashtable htInvalidNum = new Hashtable();

        private bool bWHPJZero = false;
        private bool bYSHJIsAllZeroInGrid = true;
        private String[] sheetNames;
        /// <summary>
        /// Scratch store for lookup tables. Many methods replace it wholesale, so its content holds
        /// only right after the method that loaded it.
        /// </summary>
        private DataSet cacheDataSet = new DataSet();
        #endregion

        /// <summary>
        /// 根据表名称解析出表代码
        /// </summary>
        /// <param name="dataTable">数据源表，己包含"行号"列</param>
        /// <returns>表代码与数据安装一致的表</returns>
        private DataTable GetCodeTableFromNameTable(DataTable dataTable)
        {
            // Makes a code-named copy of a sheet table: the sheet name is mapped to a table code,
            // and each column header to its ColumnCode from the import template. Any failure shows
            // a message and returns null, leaving the passed table untouched.
            string tableCode = GetTableCodeByName(dataTable.TableName);
            //表代码不存在
            if (tableCode == string.Empty)
            {
                string msg = string.Format("在数据库表 [IEDP_Tables4Import] 中没有找到与表[{0}] 对应的表名{1}",
                                    dataTable.TableName, System.Environment.NewLine);
                MessageDialog.Show(1070405, msg);
                return null;
            }

            //复制表
            DataTable srcTable = dataTable.Copy();

            //表名修改为表代码
            srcTable.TableName = tableCode;

            //得到表描述中的列
            DataTable srcColumns = null;
            try
            {
                // The template rows map each ColumnName (header text) to a ColumnCode; a failure
                // here is reported and the table dropped.
                srcColumns = ImportData.GetImportColumnsByTableCode(tableCode).Tables[0];
            }
            catch (Exception e)
            {
                MessageDialog.Show(1070406, e.Message);
                return null;
            }

            //将列明更改为
            string msgOfColumnsError = string.Empty;
            // Caps the error text at 50 lines so the dialog stays readable. With 60 unknown
            // headers only 50 are listed, but the table is still rejected.
            int errMsgCount = 50;
            foreach (DataColumn columnInExcel in srcTable.Columns)
            {
                // 行号 is a generated column with no template entry, so it must not be looked up or
                // renamed.
                if (columnInExcel.ColumnName == "行号") { continue; }
                DataRow[] drs = srcColumns.Select("ColumnName = '" + columnInExcel.ColumnName + "'");
                if (drs.Length == 0)
                {
                    if (errMsgCount > 0)
                    {
                        msgOfColumnsError += "在个人所得税收入明细表模板中没有与 [" + 
                            columnInExcel.ColumnName + "] 对应的列名" + System.Environment.NewLine;
                        errMsgCount--;
                    }
                    continue;
                }
                // From here on, columns are addressed by code, such as the ID columns picked by
                // GetSFZJLXColumnCode and GetSFZJHMColumnCode.
                columnInExcel.ColumnName = (string)drs[0]["ColumnCode"];
            }

            //如果有匹配错误，则提示，并返回异常
            if (msgOfColumnsError != string.Empty)
            {
                // A single unmatched header rejects the whole table rather than importing it in
                // part.
                MessageDialog.Show(1070407, msgOfColumnsError);
                return null;
            }
            return srcTable;
        }

        #region 相应的导入表中证件类型及证件号码处理
        /// <summary>
        /// 得到相应表中证件类型对应的栏目代码
        /// </summary>
        /// <param name="tableCode"></param>
        /// <returns></returns>
        private string GetSFZJLXColumnCode(string tableCode)
        {
            // Maps a table code to the column holding the ID type. A code not listed yields an
            // empty string, and indexing a DataRow with an empty column name throws. A new table
            // therefore needs an entry in all three of these mappings.
            string columnCode = string.Empty;
            switch (tableCode)
            {
                case "T05001":
                    columnCode = "F05001003";
                    break;
                case "T05002":
                    columnCode = "F05002031";
                    break;
                case "T05003":
                    columnCode = "F05003002";
                    break;
                case "T05004":
                    columnCode = "F05004003";
                    break;
                case "T05005":
                    columnCode = "F05005030";
                    break;
                case "T05007":
                    columnCode = "F05007030";
                    break;
                case "T05008":
                    columnCode = "F05008030";
                    break;
                case "T05009":
                    columnCode = "F05009030";
                    break;
                case "T05010":
                    columnCode = "F05010030";
                    break;
                case "T05011":
                    columnCode = "F05011030";
                    break;
                case "T05012":
                    columnCode = "F05012003";
                    break;
                case "T05013":
                    columnCode = "F05013030";
                    break;
                case "T05014":
                    columnCode = "F05014030";
                    break;
                case "T05015":
                    columnCode = "F05015030";
                    break;
                case "T05018":
                    columnCode = "F05018030";
                    break;
                case "IEDP_GCSDMXB":
                    columnCode = "ZJLX_DM";
                    break;
                case "T05017":
                    columnCode = "F05017030";
                    break;
            }

            return columnCode;
        }

        /// <summary>
        /// 得到相应表中证件号码对应的栏目代码
        /// </summary>
        /// <param name="tableCode"></param>
        /// <returns></returns>
        private string GetSFZJHMColumnCode(string tableCode)
        {
            // Same table-code mapping for the ID number column. Together with the ID type column,
            // it identifies a person in every duplicate check, delete and taxpayer lookup.
            string columnCode = string.Empty;
            switch (tableCode)
            {
                case "T05001":
                    columnCode = "F05001004";
                    break;
                case "T05002":
                    columnCode = "F05002032";
                    break;
                case "T05003":
                    columnCode = "F05003003";
                    break;
                case "T05004":
                    columnCode = "F05004004";
                    break;
                case "T05005":
                    columnCode = "F05005040";
                    break;
                case "T05007":
                    columnCode = "F05007040";
                    break;
                case "T05008":
                    columnCode = "F05008040";
                    break;
                case "T05009":
                    columnCode = "F05009040";
                    break;
                case "T05010":
                    columnCode = "F05010040";
                    break;
                case "T05011":
                    columnCode = "F05011040";
                    break;
                case "T05012":
                    columnCode = "F05012004";
                    break;
                case "T05013":
                    columnCode = "F05013040";
                    break;
                case "T05014":
                    columnCode = "F05014040";
                    break;
                case "T05015":
                    columnCode = "F05015040";
                    break;
                case "T05018":
                    columnCode = "F05018040";
                    break;
                case "IEDP_GCSDMXB":
                    columnCode = "NSRZJHM";
                    break;
                case "T05017":
                    columnCode = "F05017040";
                    break;
            }

            return columnCode;
        }

        /// <summary>
        /// 得到相应表中姓名对应的栏目代码
        /// </summary>
        /// <param name="tableCode"></param>
        /// <returns></returns>
        private string GetXMColumnCode(string tableCode)
        {
            // Same mapping for the name column, used by GeneralCheck's empty-name test.
            string columnCode = string.Empty;
            switch (tableCode)
            {
                case "T05001":
                    columnCode = "F05001002";
                    break;
                case "T05002":
                    columnCode = "F05002020";
                    break;
                case "T05003":
                    columnCode = "F05003001";
                    break;
                case "T05004":
                    columnCode = "F05004002";
                    break;
                case "T05005":
                    columnCode = "F05005020";
                    break;
                case "T05007":
                    columnCode = "F05007020";
                    break;
                case "T05008":
                    columnCode = "F05008020";
                    break;
                case "T05009":
                    columnCode = "F05009020";
                    break;
                case "T05010":
                    columnCode = "F05010020";
                    break;
                case "T05011":
                    columnCode = "F05011020";
                    break;
                case "T05012":
                    columnCode = "F05012002";
                    break;
                case "T05013":
                    columnCode = "F05013020";
                    break;
                case "T05014":
                    columnCode = "F05014020";
                    break;
                case "T05015":
                    columnCode = "F05015020";
                    break;
                case "T05018":
                    columnCode = "F05018020";
                    break;
                case "IEDP_GCSDMXB":
                    columnCode = "XM";
                    break;
                case "T05017":
                    columnCode = "F05017020";
                    break;
            }

            return columnCode;
        }


        #endregion

        #region 数据集处理
        /// <summary>
        /// 得到导入入库的数据集
        /// </summary>
        /// <param name="sheetName"></param>
        /// <param name="invalidRowNumber"></param>
        /// <returns></returns>
        public DataSet GetDataTableForDB(string sheetName, ArrayList invalidRowNumber)
        {
            // Builds the data set to save for one sheet: rows whose 行号 is listed are left out, and
            // the rest pass through GetDataTableForDB(DataTable). An error at any step ends the
            // progress display, shows message 1070450 and returns null.
            string tableCode = GetTableCodeByName(sheetName);

            // The table is looked up by code, so the sheet name must map to a code that
            // AddRowNumberColumn produced. DefaultView is the table's single shared view.
            DataTable srcTable = rawCodeSetWithNumber.Tables[tableCode];
            DataView dv = srcTable.DefaultView;

            string filter = string.Empty;

            // Builds a comma list of row numbers: invalid rows 2 and 5 give ",2,5", then "行号 not
            // in (2,5)". With no invalid rows the filter stays empty, which shows every row.
            foreach (object rowNumber in invalidRowNumber)
            {
                filter = filter + "," + Convert.ToString(rowNumber);
            }

            if (filter != string.Empty)
            {
                filter = "行号 not in (" + filter.TrimStart(',') + ")";
            }

            // The filter stays on the shared DefaultView after this call, so each public method
            // that uses the view sets its own filter first.
            dv.RowFilter = filter;
            // ToTable copies only the visible rows, in the view's current sort order, under the
            // table code as name.
            DataTable dtForFirstImport = dv.ToTable(tableCode);
            // 行号 is removed before any derived column is added, so it reaches none of the output
            // tables.
            dtForFirstImport.Columns.Remove("行号");
            DataSet ds;
            try
            {
                ds = GetDataTableForDB(dtForFirstImport);
            }
            catch (Exception e)
            {
                UpdateProgress.End();
                MessageDialog.Show(1070450, e.Message);
                return null;
            }
            return ds;
        }

        /// <summary>
        /// 得到导入入库的数据集
        /// </summary>
        /// <param name="dataTable"></param>
        /// <returns></returns>
        private DataSet GetDataTableForDB(DataTable dataTable)
        {
            // Add4Columns runs first for every table. It reloads cacheDataSet with the taxpayer
            // table and fills NSRID and GJ_DM, which the T05002 and T05003 branches read.
            DataTable tableForDB = Add4Columns(dataTable);

            //支持复合表，如：T05002可产生：T05002          
            //                              IEDP_WJRYMSMXB    
            //                              IEDP_WJRYXJMXB

            DataSet ds = null;
            if (tableForDB.TableName == "T05002")
            {
                // T05002 yields three tables in one set; every other branch yields one.
                ds = SpliteTableForT05002(tableForDB);
            }
            else if (tableForDB.TableName == "T05003")
            {
                // The foreign-taxpayer table replaces the cache here because Add4Columns has just
                // overwritten it, and AddColumnForT05003 reads IEDP_NSRXX_WJ for the treaty-rate
                // step.
                cacheDataSet = ImportData.GetIEDP_NSRXX_WJ();
                ds = AddColumnForT05003(tableForDB);
            }
            else if (tableForDB.TableName == "T05012")
            {
                ds = AddColumnsForT05012(tableForDB);
            }
            else if (tableForDB.TableName == "T05014")
            {
                ds = AddColumnsForT05014(tableForDB);
            }
            else if (tableForDB.TableName == "T05010")
            {
                //领取年金月份限定在1-12之间
                ds = ChangeFtyfsForT05010(tableForDB);
            }
            else if (tableForDB.TableName == "T05018")
            {
                //把汉字转成相对应编码
                ds = ChangeFtyfsForT05018(tableForDB);
            }
            else if (tableForDB.TableName == "T05011")
            {
                //当输入大于12的时候置成12，天数超过上月天数时置成上月天数
                ds = ChangeNxTsForT05011(tableForDB);
            }
            else
            {
                // Any other table, IEDP_GCSDMXB included, is saved with only what Add4Columns did
                // to it.
                ds = new DataSet();
                ds.Tables.Add(tableForDB);
            }

            return ds;
        }

        /// <summary>
        /// 对T05012增加字段：补发年份，补发月份
        /// </summary>
        private DataSet AddColumnsForT05012(DataTable dataTable)
        {
           // Adds the compensation year and month columns by way of AddBFNFAndBFYF.
           return AddBFNFAndBFYF(dataTable);
        }

        /// <summary>
        /// 对T05014增加添加字段
        /// F05014070:按公历统计自
        /// F05014080:按公历统计至
        /// F05014050:国籍选择类型列
        /// </summary>
        /// <param name="dataTable"></param>
        /// <returns></returns>
        private DataSet AddColumnsForT05014(DataTable dataTable)
        {
            // Works on a copy. Every row gets the same start and end dates from Declaration for
            // T05014, plus the country name for its GJ_DM.
            DataTable dt = dataTable.Copy();
            DataColumn dc1 = new DataColumn("F05014070", Type.GetType("System.DateTime"));
            DataColumn dc2 = new DataColumn("F05014080", Type.GetType("System.DateTime"));
            DataColumn dc3 = new DataColumn("F05014050", Type.GetType("System.String"));
            dt.Columns.Add(dc1);
            dt.Columns.Add(dc2);
            dt.Columns.Add(dc3);
            foreach (DataRow dr in dt.Rows)
            {
                DateTime dTime1 = Convert.ToDateTime(dr["F05014101"] + "-1-1");
                DateTime dTime2 = new DateTime(dTime1.Year, dTime1.Month, 1);
                dTime2.AddMonths(11);
                TableInfo info = new TableInfo(TableName.T05014);
                dr["F05014070"] = Declaration.StartDate(info);
                dr["F05014080"] = Declaration.EndDate(info);
                // GJ_DM was filled by Add4Columns from the taxpayer table, so the name follows
                // that record rather than any sheet column.
                dr["F05014050"] = Singleton<RelationService>.Instance.GetNameByCode("国家地区",Convert.ToString(dr["GJ_DM"]));

            }
            DataSet dtAlias = new DataSet();
            dtAlias.Tables.Add(dt);
            return dtAlias;
        }

        /// <summary>
        /// 得到默认补发年份，默认补发月份
        /// </summary>
        /// <param name="dataTable"></param>
        /// <returns></returns>
        private DataSet AddBFNFAndBFYF(DataTable dataTable)
        {
            // Every row gets the same compensation year and month from SysInfo. The values are
            // read once per row but never differ within a call.
            DataTable dtTable = dataTable.Copy();
            DataColumn dColumn1 = new DataColumn("BFNF", System.Type.GetType("System.String"));
            DataColumn dColumn2 = new DataColumn("BFYF", System.Type.GetType("System.String"));
            dtTable.Columns.Add(dColumn1);
            dtTable.Columns.Add(dColumn2);

            foreach (DataRow dr in dtTable.Rows)
            {
                dr["BFNF"] = SysInfo.CompensateYear;
                dr["BFYF"] = SysInfo.CompensateMonth;
            }
            DataSet ds = new DataSet();
            ds.Tables.Add(dtTable);
            return ds;
        }

        /// <summary>
        /// 支付方式 导入数据 对照编码
        /// F05018090为按期领取时F05018100置为12，否则置为1
        /// </summary>
        /// <param name="datatable"></param>
        /// <returns></returns>
        private DataSet ChangeFtyfsForT05018(DataTable datatable)
        {
            // Works on a copy and overwrites F05018100 in every row, whatever the sheet held. The
            // text 按期领取 gives 12; anything else, a blank included, gives 1.
            DataTable dtResult = datatable.Copy();
            for (int i = 0; i < dtResult.Rows.Count; i++)
            {
                if (dtResult.Rows[i]["F05018090"].ToString() == "按期领取")
                {
                    dtResult.Rows[i]["F05018100"] = 12;
                    
                }
                else
                {
                    dtResult.Rows[i]["F05018100"] = 1;
                    
                }

            }  
            DataSet ds = new DataSet();
            ds.Tables.Add(dtResult);
            return ds;
        }

        /// <summary>
        /// 月数超过12置成12，天数超过上月天数置成上月天数
        /// </summary>
        /// <param name="datatable"></param>
        /// <returns></returns>
        private DataSet ChangeNxTsForT05011(DataTable datatable)
        {
            // Works on a copy in two passes. First, months in F05011090 above 12 drop to 12. Then
            // days in F05011100 above the length of the month before the current one drop to that
            // length.
            DataTable dtResult = datatable.Copy();
            for (int i = 0; i < dtResult.Rows.Count; i++)
            {
                // Values at or below 12, zero and negatives included, are left as they are.
                if (Convert.ToInt32(dtResult.Rows[i]["F05011090"].ToString()) >12)
                {
                    dtResult.Rows[i]["F05011090"] = 12;
                }

            }
            for (int i = 0; i < dtResult.Rows.Count; i++)
            {
                // The limit comes from the system clock, not from the tax period. In March of a
                // leap year, the first of March minus one day is 29 February, so day is "29" and a
                // value of 30 becomes "29".
                DateTime d = System.DateTime.Now;
                DateTime firstDayCurMonth = System.DateTime.Parse(d.ToString("yyyy-MM-01"));
                string str = firstDayCurMonth.AddDays(-1).ToString("yyyy-MM-dd");
                string day = str.Substring(8, 2);
                if (Convert.ToInt32(dtResult.Rows[i]["F05011100"]) > Convert.ToInt32(day))
                {
                    // The limit is stored as the two-character day text cut from the formatted
                    // date.
                    dtResult.Rows[i]["F05011100"] = day;
                }

            }
            DataSet ds = new DataSet();
            ds.Tables.Add(dtResult);
            return ds;
        }

        /// <summary>
        /// 领取年金月份处理
        /// F05010090:领取年金月份，大于12置为12，为0置为1
        /// </summary>
        /// <param name="datatable"></param>
        /// <returns></returns>
        private DataSet ChangeFtyfsForT05010(DataTable datatable)
        {
            // Works on a copy: 15 becomes 12 and 0 becomes 1. The 12 test runs first, so no value
            // is changed twice, and negatives stay as they are.
            DataTable dtResult = datatable.Copy();
            for (int i = 0; i < dtResult.Rows.Count; i++)
            {
                if (Convert.ToInt32(dtResult.Rows[i]["F05010090"].ToString()) > 12)
                {
                    dtResult.Rows[i]["F05010090"] = 12;
                }
                if (Convert.ToInt32(dtResult.Rows[i]["F05010090"].ToString()) == 0)
                {
                    dtResult.Rows[i]["F05010090"] = 1;
                }

            }
            DataSet ds = new DataSet();
            ds.Tables.Add(dtResult);
            return ds;
        }

        /// <summary>
        /// 对T05003进一步处理
        /// （1）根据三个所得项目和明细项目计算相应的减免税额，税率等值，用户并不需要填
        /// （2）把汉字转成相对应编码
        /// （3）根据F05003024的值对F05003018降低税额字段进行赋值
        /// </summary>
        /// <param name="dataTable"></param>
        private DataSet AddColumnForT05003(DataTable dataTable)
        {
            // Completes T05003 rows on a copy. Each row gets a new CID, its income-item codes, the
            // deduction, taxable amount, rate, quick deduction, tax due and tax still payable.
            // This needs cacheDataSet to hold IEDP_NSRXX_WJ, and NSRID and GJ_DM filled by
            // Add4Columns.
            DataTable tableForDB = dataTable.Copy();
            DataColumn dc1 = new DataColumn("SDXMMXLX_DM", System.Type.GetType("System.String"));
            DataColumn dc2 = new DataColumn("SDXM_DM", System.Type.GetType("System.String"));
            DataColumn dc3 = new DataColumn("F05003014", System.Type.GetType("System.Decimal"));
            DataColumn dc4 = new DataColumn("F05003024", System.Type.GetType("System.String"));
            DataColumn dc5 = new DataColumn("F05003016", System.Type.GetType("System.Decimal"));
            DataColumn dc6 = new DataColumn("F05003017", System.Type.GetType("System.Decimal"));
            DataColumn dc7 = new DataColumn("F05003018", System.Type.GetType("System.Decimal"));
            DataColumn dc8 = new DataColumn("F05003019", System.Type.GetType("System.Decimal"));
            DataColumn dc9 = new DataColumn("F05003020", System.Type.GetType("System.Decimal"));
            DataColumn dc10 = new DataColumn("F05003022", System.Type.GetType("System.Decimal"));
            DataColumn dctemp = new DataColumn("CID", typeof(Int64));
            tableForDB.Columns.Add(dc1);
            tableForDB.Columns.Add(dc2);
            tableForDB.Columns.Add(dc3);
            tableForDB.Columns.Add(dc4);
            tableForDB.Columns.Add(dc5);
            tableForDB.Columns.Add(dc6);
            tableForDB.Columns.Add(dc7);
            tableForDB.Columns.Add(dc8);
            tableForDB.Columns.Add(dc9);
            tableForDB.Columns.Add(dc10);
            tableForDB.Columns.Add(dctemp);

            // One ID is fetched per row in a single call and handed out in row order through
            // count.
            long[] availableIds = SysInfo.GetAvailableID(tableForDB.Rows.Count);

            Int32 count = 0;

            #region 减除费用、应纳税所得额、应预缴税额、应退税额加载
            foreach (DataRow dr in tableForDB.Rows)
            {
                //生成ID
                dr["CID"] = availableIds[count];
                count = count + 1;

                string incomeName = Convert.ToString(dr["F05003005"]);
                string detailItemName = Convert.ToString(dr["F05003901"]);

                // For these income items the allowed deduction is forced to 0 before it is read
                // below, whatever the sheet said.
                switch (incomeName)
                {
                    case "稿酬所得":
                    case "偶然所得":
                    case "其他所得":
                    case "股息、利息、红利所得":
                        dr["F05003013"] = "0";
                        break;
                }

                decimal incomeAmount = Convert.ToDecimal(dr["F05003012"]);
                decimal amountForAllowDeduct = Convert.ToDecimal(dr["F05003013"]);
                decimal deductTaxCount = Convert.ToDecimal(dr["F05003902"]);

                // 800 remains only for an income name that none of the cases below lists.
                decimal jmfy = 800; //减除费用

                #region 计算减除费用
                switch (incomeName)
                {
                    case "稿酬所得":
                        // Deduction rule: when income less allowed deduction is over 4000, 20% of
                        // it is deducted, otherwise a flat 800. Example: income 5000, allowed
                        // deduction 0, gives deduction 1000 and taxable 4000.
                        if (incomeAmount - amountForAllowDeduct > 4000)
                        {
                            jmfy = (incomeAmount - amountForAllowDeduct) * new decimal(0.2);
                        }
                        else
                        {
                            jmfy = 800; //减除费用
                        }
                        break;
                    // Same rule as 稿酬所得: income 3000 with allowed deduction 200 leaves 2800, which
                    // is not above 4000, so the deduction is 800 and the taxable amount 2000.
                    case "劳务报酬所得":
                    case "特许权使用费所得":
                    case "财产租赁所得":
                        if (incomeAmount - amountForAllowDeduct > 4000)
                        {
                            jmfy = (incomeAmount - amountForAllowDeduct) * new decimal(0.2);
                        }
                        else
                        {
                            jmfy = 800; //减除费用
                        }
                        break;
                    case "财产转让所得":
                    case "偶然所得":
                    case "其他所得":
                    case "股息、利息、红利所得":
                        jmfy = 0; //减除费用
                        break;
                }
                #endregion

                // Codes for the income item and its detail item are looked up from the item names
                // as given in the sheet.
                dr["SDXMMXLX_DM"] = ImportData.GetSDXMMXDM(Convert.ToString(dr["F05003005"]), Convert.ToString(dr["F05003901"]));
                dr["SDXM_DM"] = ImportData.GetSDXMDXDM(Convert.ToString(dr["F05003005"]));
                dr["F05003014"] = jmfy;
                // The country name is stored before the rate step, which looks up the treaty entry
                // by this name.
                dr["F05003024"] = Singleton<RelationService>.Instance.GetNameByCode("国家地区", Convert.ToString(dr["GJ_DM"]));
                // F05003016 takes the sheet's F05003902 value unchanged.
                dr["F05003016"] = deductTaxCount;

                // Base formula; the switch below repeats it for most items and replaces it for
                // 股息、利息、红利所得.
                decimal incomeTaxableAmount = incomeAmount - amountForAllowDeduct - jmfy - deductTaxCount;

                #region 计算应纳税所得额

                switch (incomeName)
                {
                    case "稿酬所得":
                    case "劳务报酬所得":
                    case "特许权使用费所得":
                    case "财产租赁所得":
                    case "财产转让所得":
                    case "偶然所得":
                    case "其他所得":
                        incomeTaxableAmount = incomeAmount - amountForAllowDeduct - jmfy - deductTaxCount;
                        break;
                    case "股息、利息、红利所得":
                        //如果是减按50%
                        incomeTaxableAmount = incomeAmount - amountForAllowDeduct - deductTaxCount;
                        // Example: dividend income of 10000 with nothing deducted gives 10000. The
                        // listed-company detail item halves it to 5000, government bond interest
                        // makes it 0, and any other detail item leaves 10000.
                        if (incomeTaxableAmount > 0)
                        {
                            if (detailItemName == "国债、国家发行的金融债券利息")
                            {
                                incomeTaxableAmount = 0;
                            }
                            else if (detailItemName == "个人投资者从上市公司取得的股息红利所得")
                            {
                                incomeTaxableAmount = incomeTaxableAmount * new decimal(0.5);
                            }
                        }
                        break;
                }
                #endregion

                // A negative result, such as income below the deductions, is stored as 0.
                if (incomeTaxableAmount < 0)
                {
                    incomeTaxableAmount = 0;
                }
                dr["F05003017"] = incomeTaxableAmount;
                decimal taxRate = new decimal(0.2);   //税率
                decimal direductTaxAmount = 0; //速算扣除数
                switch (incomeName)
                {
                    // Brackets test income less allowed deduction, not the taxable amount. 30000
                    // gives a deduction of 6000, taxable 24000, rate 0.3 and quick deduction 2000.
                    // 60000 gives taxable 48000, rate 0.4 and 7000. Up to 20000 keeps 0.2 and 0.
                    case "劳务报酬所得":
                        if (incomeAmount - amountForAllowDeduct <= 50000 && incomeAmount - amountForAllowDeduct > 20000)
                        {
                            taxRate = new decimal(0.3);
                            direductTaxAmount = 2000;
                        }
                        else if (incomeAmount - amountForAllowDeduct > 50000)
                        {
                            taxRate = new decimal(0.4);
                            direductTaxAmount = 7000;
                        }
                        break;
                    case "特许权使用费所得":
                    case "股息、利息、红利所得":
                        // A person flagged SSXDGJM='Y' in the foreign-taxpayer table gets the XDSL
                        // rate of the first 税务缔约国 entry whose NAME equals the country name in
                        // F05003024. Otherwise 0.2 stays.
                        string nsrID = Convert.ToString(dr["NSRID"]);
                        DataRow[] drNsr = cacheDataSet.Tables["IEDP_NSRXX_WJ"].Select("NSR_ID='" + nsrID + "' and SSXDGJM='Y'");
                        if (drNsr.Length > 0)
                        {

                            RelationService service = Singleton<RelationService>.Instance;
                            List<SWDYGSETSWDYG> swdygsetSWDYGs = service.GetCodeParsesByTableName<SWDYGSETSWDYG>("税务缔约国", "NAME=" + Convert.ToString(dr["F05003024"]),false);
                            if (swdygsetSWDYGs.Count > 0)
                            {
                                taxRate = Convert.ToDecimal(swdygsetSWDYGs[0].XDSL);
                            }

                        }
                        break;
                    case "财产租赁所得":
                        // Personal house letting uses 0.1; other leasing keeps 0.2.
                        if (detailItemName == "个人出租房屋")
                        {
                            taxRate = new decimal(0.1);
                        }
                        break;
                }

                dr["F05003018"] = taxRate;
                dr["F05003019"] = direductTaxAmount;

                decimal ytse = new decimal(0);  //应预缴税额

                switch (incomeName)
                {
                    case "劳务报酬所得":
                        // Continuing the 30000 example: 24000 × 0.3 − 2000 = 5200.
                        ytse = incomeTaxableAmount * taxRate - direductTaxAmount;
                        break;
                    case "稿酬所得":
                        // Royalty income from writing pays 70% of the normal tax: 4000 taxable ×
                        // 0.2 × 0.7 = 560.
                        ytse = incomeTaxableAmount * taxRate * new decimal(0.7);
                        break;
                    default:
                        // Every other item is taxable amount times rate; for example, dividends of
                        // 5000 taxable at 0.2 give 1000.
                        ytse = incomeTaxableAmount * taxRate;
                        break;
                }

                dr["F05003020"] = ytse;

                // Tax still payable is tax due less the relief in F05003021, floored at 0: 5200
                // less 200 gives 5000, and 5200 less 6000 gives 0.
                decimal taxAmount = Convert.ToDecimal(dr["F05003021"]);
                decimal bcse = ytse - taxAmount;
                if (bcse < 0)
                {
                    bcse = 0;
                }
                dr["F05003022"] = bcse;
                if (incomeName == "其他所得")
                {
                    // For 其他所得, the detail item and its code are replaced by the income item and
                    // its code, after both codes were computed above.
                    dr["F05003901"] = dr["F05003005"];
                    dr["SDXMMXLX_DM"] = dr["SDXM_DM"];
                }

            }
            #endregion

            DataSet destSet = new DataSet();
            destSet.Tables.Add(tableForDB);

            return destSet;
        }

        /// <summary>
        /// 年度汇算清缴集计表记录拆分成
        /// T05002
        /// IEDP_WJRYMSMXB
        /// IEDP_WJRYXJMXB
        /// </summary>
        /// <param name="dataTable"></param>
        /// <returns></returns>
        private DataSet SpliteTableForT05002(DataTable dataTable)
        {
            // Splits each T05002 row into three rows: the summary row for T05002, the exempt-items
            // row for IEDP_WJRYMSMXB and the salary row for IEDP_WJRYXJMXB. Days and exchange
            // rates come from the current tax period. AddSumValueColumns fills the totals and the
            // ratio that the output rows copy.
            DataSet destSet = new DataSet();
            int year = Convert.ToInt32(SysInfo.GSSKSSYear);
            int month = Convert.ToInt32(SysInfo.GSSKSSMonth);
            // Day counts use the tax period in SysInfo, not today's date.
            int daysOfCurMonth = DateTime.DaysInMonth(year, month);

            double tempDays = 0;

            DataColumn dc1 = new DataColumn("JNSD_JNGZZF_WHPJ");
            DataColumn dc2 = new DataColumn("JNSD_JWGZZF_WHPJ");
            DataColumn dc3 = new DataColumn("JWSD_JNGZZF_WHPJ");
            DataColumn dc4 = new DataColumn("JWSD_JWGZZF_WHPJ");

            DataColumn dc5 = new DataColumn("DYJWTS");
            // The four rate columns and DYJWTS are untyped, so they hold strings, and they default
            // to 0. A row with no foreign-paid currency keeps rate 0, so its foreign amounts add
            // nothing to the totals.
            dc1.DefaultValue = 0;
            dc2.DefaultValue = 0;
            dc3.DefaultValue = 0;
            dc4.DefaultValue = 0;
            dc5.DefaultValue = 0;
            // Columns are added to the passed table itself. That table is the copy made by
            // Add4Columns, so the grid data is not touched.
            dataTable.Columns.Add(dc1);
            dataTable.Columns.Add(dc2);
            dataTable.Columns.Add(dc3);
            dataTable.Columns.Add(dc4);
            dataTable.Columns.Add(dc5);
            string strBz = "", strBzlx = "";


            foreach (DataRow dr in dataTable.Rows)
            {
                tempDays = Convert.ToDouble(dr["DYJNTS"]);
                // Days abroad are the rest of the month: a 30-day month with DYJNTS 10.5 gives
                // 19.5.
                dr["DYJWTS"] = Convert.ToDouble(daysOfCurMonth) - tempDays;
                strBz = "";
                strBzlx = "";
                strBz = Convert.ToString(dr["JNSD_JWGZZF_BZ"]);
                // Currency names become codes; an unknown name gives an empty code and the rate
                // stays 0. Only the two foreign-paid amounts get a rate, and the RMB-paid rate
                // columns keep 0.
                strBzlx = CodeRelationBizWarppService.BizWarppService.GetCodeByName("币种", strBz);
                if (strBzlx != string.Empty)
                {
                    dr["JNSD_JWGZZF_WHPJ"] = SysInfo.GetCurrentExchangeRate(strBzlx);
                }

                strBz = Convert.ToString(dr["JWSD_JWGZZF_BZ"]);
                strBzlx = CodeRelationBizWarppService.BizWarppService.GetCodeByName("币种", strBz);
                if (strBzlx != string.Empty)
                {
                    dr["JWSD_JWGZZF_WHPJ"] = SysInfo.GetCurrentExchangeRate(strBzlx);
                }
            }
            // AddSumValueColumns returns a new table, and the three output tables are filled from
            // its rows.
            dataTable = AddSumValueColumns(dataTable);

            #region 将拆分好的表加进destSet中
            DataTable dtTMP = new DataTable("T05002");
            DataTable dtWJMX = new DataTable("IEDP_WJRYMSMXB");
            DataTable dtWJXJ = new DataTable("IEDP_WJRYXJMXB");

            // Every name in these lists must exist in the source row, or the row copy throws and
            // the public wrapper reports it. The output columns are untyped, so values are stored
            // as strings.
            string[] columnNames = new string[]{"cTaxRegCode","NSRID","ZJLX_DM","GJ_DM","F05002010"
                                                    ,"F05002020","F05002031","F05002032","F05002040","F05002050"
                                                    ,"F05002901","F05002902","F05002903","F05002180","F05002090","F05002100","sygs_dm","F05002200","F05002041","GS_GS_DM_XT"};
            string[] columnNames2 = new string[]{"WJRYID","TableCode","ZFBT","HSBT","XYF","BQF","CCBT","TQF","YYPXF"
                                                    ,"ZNJYJF","JBYLJJ","JBYLBXJ","SYBXJ","ZFGJJ","QT","MSXMHJ"};
            string[] columnNames3 = new string[]{"WJRYID","TableCode","DYTS","DYJNTS","JNSD_JNGZZF_RMB","JNSD_JWGZZF_BZ"
                                                    ,"JNSD_JWGZZF_JE","JNSD_JWGZZF_WHPJ","DYJWTS","JWSD_JNGZZF_RMBJE","JWSD_JWGZZF_BZ","JWSD_JWGZZF_JE","JWSD_JWGZZF_WHPJ","GZXJZE"};
            foreach (string strColumnName in columnNames)
            {
                DataColumn dc = new DataColumn(strColumnName);
                dtTMP.Columns.Add(dc);
            }
            foreach (string strColumnName in columnNames2)
            {
                DataColumn dc = new DataColumn(strColumnName);
                dtWJMX.Columns.Add(dc);
            }
            foreach (string strColumnName in columnNames3)
            {
                DataColumn dc = new DataColumn(strColumnName);
                dtWJXJ.Columns.Add(dc);
            }
            foreach (DataRow dr in dataTable.Rows)
            {
                DataRow drTMP = dtTMP.NewRow();
                foreach (DataColumn dc in dtTMP.Columns)
                {
                    if (dc.ColumnName != "F05002040")
                    {
                        drTMP[dc.ColumnName] = dr[dc.ColumnName];
                    }
                    else
                    {
                        // F05002040 gets the country name for GJ_DM instead of the sheet value.
                        drTMP[dc.ColumnName] = Singleton<RelationService>.Instance.GetNameByCode("国家地区", Convert.ToString(dr["GJ_DM"]));
                    }

                }
                dtTMP.Rows.Add(drTMP);

                DataRow drWJMX = dtWJMX.NewRow();
                foreach (DataColumn dc in dtWJMX.Columns)
                {
                    if (dc.ColumnName == "WJRYID")
                    {
                        // WJRYID links the detail rows to the person through the NSRID set by
                        // Add4Columns.
                        drWJMX[dc.ColumnName] = dr["NSRID"];
                    }
                    else if (dc.ColumnName == "MSXMHJ")
                    {
                        drWJMX[dc.ColumnName] = dr["F05002100"];
                    }
                    else if (dc.ColumnName == "TableCode")
                    {
                        string strNian = SysInfo.GSSKSSYear;
                        string strYue = SysInfo.GSSKSSMonth;

                        // TableCode holds the period's year and month text joined by a hyphen, the
                        // same in every row.
                        drWJMX[dc.ColumnName] = strNian + "-" + strYue;
                    }
                    else
                    {
                        drWJMX[dc.ColumnName] = dr[dc.ColumnName];
                    }

                }
                dtWJMX.Rows.Add(drWJMX);

                #region 外籍人员薪金信息

                DataRow drWJXJ = dtWJXJ.NewRow();
                foreach (DataColumn dc in dtWJXJ.Columns)
                {
                    if (dc.ColumnName == "WJRYID")
                    {
                        drWJXJ[dc.ColumnName] = dr["NSRID"];
                    }
                    else if (dc.ColumnName == "GZXJZE")
                    {
                        // GZXJZE takes the salary total F05002090 computed by AddSumValueColumns;
                        // MSXMHJ above likewise takes F05002100.
                        drWJXJ[dc.ColumnName] = dr["F05002090"];
                    }
                    else if (dc.ColumnName == "TableCode")
                    {
                        string strNian = SysInfo.GSSKSSYear;
                        string strMonth = SysInfo.GSSKSSMonth;

                        drWJXJ[dc.ColumnName] = strNian + "-" + strMonth;
                    }
                    else if (dc.ColumnName == "DYTS")
                    {
                        // DYTS is the whole month's day count, the same base used for DYJWTS.
                        drWJXJ[dc.ColumnName] = daysOfCurMonth;
                    }
                    else
                    {
                        drWJXJ[dc.ColumnName] = dr[dc.ColumnName];
                    }

                }
                dtWJXJ.Rows.Add(drWJXJ);
                #endregion
            }
            destSet.Tables.Add(dtTMP);
            destSet.Tables.Add(dtWJMX);
            destSet.Tables.Add(dtWJXJ);
            #endregion
            return destSet;
        }

        /// <summary>
        /// 添加相应的合计值列
        /// </summary>
        /// <param name="dataTable"></param>
        /// <returns></returns>
        private DataTable AddSumValueColumns(DataTable dataTable)
        {
            //目前只有T05002表需要
            if (dataTable.TableName != "T05002")
            {
                // Only T05002 gets sums; any other table comes back as a plain copy.
                return dataTable.Copy();
            }

            // Reloads the taxpayer table into cacheDataSet, replacing whatever was there.
            cacheDataSet = ImportData.GetIEDP_NSRXX();
            DataTable tableForDB = dataTable.Copy();
            DataColumn dc1 = new DataColumn("F05002090", System.Type.GetType("System.Decimal"));
            DataColumn dc2 = new DataColumn("F05002100", System.Type.GetType("System.Decimal"));
            DataColumn dc3 = new DataColumn("F05002200", System.Type.GetType("System.Decimal"));
            DataColumn dc4 = new DataColumn("sygs_dm", System.Type.GetType("System.String"));//适用公式
            DataColumn dc5 = new DataColumn("F05002041", System.Type.GetType("System.String"));//适用公式
            DataColumn dc6 = new DataColumn("GS_GS_DM_XT", System.Type.GetType("System.String"));//适用公式
            tableForDB.Columns.Add(dc1);
            tableForDB.Columns.Add(dc2);
            tableForDB.Columns.Add(dc3);
            tableForDB.Columns.Add(dc4);
            tableForDB.Columns.Add(dc5);
            tableForDB.Columns.Add(dc6);

            string year = SysInfo.GSSKSSYear;
            string month = SysInfo.GSSKSSMonth;

            // Same month length as in SpliteTableForT05002, used as the divisor for the day
            // ratios.
            Int32 daysOfCurMonth = DateTime.DaysInMonth(Convert.ToInt32(year), Convert.ToInt32(month));

            decimal workingTimeSalaryTMP = 0;
            decimal amountForPersonalIncomeTaxTMP = 0;
            decimal amountOfDutiesDayTMP = 0;
            string zjlxName = string.Empty;
            string idCode = string.Empty;
            foreach (DataRow dr in tableForDB.Rows)
            {
                // The cast needs F05002031 to hold text; sheet cells are stored as strings, so it
                // does.
                zjlxName = ImportData.GetZJLX_DMByName((string)dr["F05002031"]);

                idCode = Convert.ToString(dr["F05002032"]);
                DataRow[] drArr = cacheDataSet.Tables["IEDP_NSRXX"].Select("SFZZLX='" + zjlxName + "' AND SFZZHM='" + idCode + "'");
                // Each row must match a taxpayer record, otherwise drArr[0] throws and the whole
                // save fails with message 1070450. GeneralCheck rejects such rows, so passing its
                // failures as invalid rows keeps them out.
                Int32 ID = Convert.ToInt32(drArr[0]["ID"]);
                string sygs = dr["F05002050"].ToString();
                //适用公式
                dr["F05002041"] = sygs;
                // The formula is picked by substring of the sheet text. If the text names several
                // formulas, the last matching block wins, because later blocks overwrite earlier
                // ones. 公式一 example: 10000 RMB paid at home plus 1000 paid abroad at rate 7 gives
                // a total of 17000. With 15 of 30 days in China, the ratio is 10000 / 17000 × 0.5,
                // about 0.2941.
                if (sygs.IndexOf("公式一") >= 0)
                {
                    dr["sygs_dm"] = "01";
                    dr["GS_GS_DM_XT"] = "01";
                    // The salary total is the same in all four formulas: home RMB plus the two
                    // foreign-paid amounts times their rates. JWSD_JNGZZF_RMBJE is not part of it.
                    workingTimeSalaryTMP = Convert.ToDecimal(dr["JNSD_JNGZZF_RMB"]) + Convert.ToDecimal(dr["JNSD_JWGZZF_JE"]) * Convert.ToDecimal(dr["JNSD_JWGZZF_WHPJ"]) + Convert.ToDecimal(dr["JWSD_JWGZZF_JE"]) * Convert.ToDecimal(dr["JWSD_JWGZZF_WHPJ"]);
                    amountForPersonalIncomeTaxTMP = Convert.ToDecimal(dr["JNSD_JNGZZF_RMB"]);

                    if (workingTimeSalaryTMP > 0)
                    {
                        amountOfDutiesDayTMP = amountForPersonalIncomeTaxTMP / workingTimeSalaryTMP * (Convert.ToDecimal(dr["DYJNTS"]) / daysOfCurMonth);
                    }

                    // No RMB paid at home forces the ratio to 0, even when the total is positive.
                    if (Convert.ToDecimal(dr["JNSD_JNGZZF_RMB"]) == 0)
                    {
                        amountOfDutiesDayTMP = 0;
                    }
                }

                // 公式二 uses only the day share: 15 days in China in a 30-day month gives 0.5.
                if (sygs.IndexOf("公式二") >= 0)
                {
                    dr["sygs_dm"] = "02";
                    dr["GS_GS_DM_XT"] = "02";
                    workingTimeSalaryTMP = Convert.ToDecimal(dr["JNSD_JNGZZF_RMB"]) + Convert.ToDecimal(dr["JNSD_JWGZZF_JE"]) * Convert.ToDecimal(dr["JNSD_JWGZZF_WHPJ"]) + Convert.ToDecimal(dr["JWSD_JWGZZF_JE"]) * Convert.ToDecimal(dr["JWSD_JWGZZF_WHPJ"]);
                    amountOfDutiesDayTMP = Convert.ToDecimal(dr["DYJNTS"]) / daysOfCurMonth;
                }

                // 公式三 example: RMB 2000 plus 500 at rate 7, both paid for work abroad, give 5500.
                // With a total of 13500 and 10 of 30 days abroad, the ratio is 1 − 5500 / 13500 ×
                // 1/3, about 0.8642.
                if (sygs.IndexOf("公式三") >= 0)
                {
                    dr["sygs_dm"] = "03";
                    dr["GS_GS_DM_XT"] = "03";
                    workingTimeSalaryTMP = Convert.ToDecimal(dr["JNSD_JNGZZF_RMB"]) + Convert.ToDecimal(dr["JNSD_JWGZZF_JE"]) * Convert.ToDecimal(dr["JNSD_JWGZZF_WHPJ"]) + Convert.ToDecimal(dr["JWSD_JWGZZF_JE"]) * Convert.ToDecimal(dr["JWSD_JWGZZF_WHPJ"]);
                    amountForPersonalIncomeTaxTMP = Convert.ToDecimal(dr["JWSD_JNGZZF_RMBJE"]) + Convert.ToDecimal(dr["JWSD_JWGZZF_JE"]) * Convert.ToDecimal(dr["JWSD_JWGZZF_WHPJ"]);

                    if (workingTimeSalaryTMP > 0)
                    {
                        amountOfDutiesDayTMP = (Convert.ToDecimal(1)) - amountForPersonalIncomeTaxTMP / workingTimeSalaryTMP * (Convert.ToDecimal(dr["DYJWTS"]) / daysOfCurMonth);
                    }

                    if (Convert.ToDecimal(dr["JNSD_JNGZZF_RMB"]) == 0)
                    {
                        amountOfDutiesDayTMP = 0;
                    }
                }

                // 公式四 uses no days: home-paid income of 17000 against a total of 20000 gives 0.85.
                if (sygs.IndexOf("公式四") >= 0)
                {
                    dr["sygs_dm"] = "04";
                    dr["GS_GS_DM_XT"] = "04";
                    workingTimeSalaryTMP = Convert.ToDecimal(dr["JNSD_JNGZZF_RMB"]) + Convert.ToDecimal(dr["JNSD_JWGZZF_JE"]) * Convert.ToDecimal(dr["JNSD_JWGZZF_WHPJ"]) + Convert.ToDecimal(dr["JWSD_JWGZZF_JE"]) * Convert.ToDecimal(dr["JWSD_JWGZZF_WHPJ"]);
                    decimal amounForPersonalIncomeTaxTMP = Convert.ToDecimal(dr["JNSD_JNGZZF_RMB"]) + Convert.ToDecimal(dr["JNSD_JWGZZF_JE"]) * Convert.ToDecimal(dr["JNSD_JWGZZF_WHPJ"]);
                    if (workingTimeSalaryTMP > 0)
                    {
                        amountOfDutiesDayTMP = amounForPersonalIncomeTaxTMP / workingTimeSalaryTMP;
                    }
                }

                // The formula amount above only feeds the ratio; F05002100 gets the sum of the
                // thirteen exempt items instead.
                amountForPersonalIncomeTaxTMP = Convert.ToDecimal(dr["ZFBT"]) + Convert.ToDecimal(dr["HSBT"])
                                                + Convert.ToDecimal(dr["XYF"]) + Convert.ToDecimal(dr["BQF"])
                                                + Convert.ToDecimal(dr["CCBT"]) + Convert.ToDecimal(dr["TQF"])
                                                + Convert.ToDecimal(dr["YYPXF"]) + Convert.ToDecimal(dr["ZNJYJF"])
                                                + Convert.ToDecimal(dr["JBYLJJ"]) + Convert.ToDecimal(dr["JBYLBXJ"])
                                                + Convert.ToDecimal(dr["SYBXJ"]) + Convert.ToDecimal(dr["ZFGJJ"])
                                                + Convert.ToDecimal(dr["QT"]);

                // Money is rounded to 2 places half away from zero, and the ratio to 19 places.
                dr["F05002090"] = Decimal.Round(workingTimeSalaryTMP, 2, MidpointRounding.AwayFromZero);
                dr["F05002100"] = Decimal.Round(amountForPersonalIncomeTaxTMP, 2, MidpointRounding.AwayFromZero);
                dr["F05002200"] = Decimal.Round(amountOfDutiesDayTMP, 19, MidpointRounding.AwayFromZero);

                dr["F05002200"] = Decimal.Round(amountOfDutiesDayTMP, 19, MidpointRounding.AwayFromZero);
            }

            return tableForDB;
        }
        /// <summary>
        /// 增加4个字段
        /// cTaxRegCode：主键
        /// NSRID:纳税人ID
        /// ZJLX_DM:证件类型代码
        /// GJ_DM:国家地区代码
        /// </summary>
        /// <param name="dataTable"></param>
        /// <returns></returns>
        private DataTable Add4Columns(DataTable dataTable)
        {
            // Adds owner code, taxpayer ID, ID type code and country code to a copy. Rows whose
            // person isn't in the taxpayer table keep NSRID and GJ_DM as DBNull. cacheDataSet ends
            // up holding the taxpayer table.
            DataTable tableForDB = dataTable.Copy();

            //若为外汇牌价表，则不需增加字段
            if (tableForDB.TableName == "IEDP_GCSDMXB")
            {
                return tableForDB;
            }
            DataColumn newColumn1 = new DataColumn("cTaxRegCode", System.Type.GetType("System.String"));
            // Every row gets the current taxpayer's code; Convert.ToDecimal throws if that code
            // isn't numeric text.
            newColumn1.DefaultValue = Convert.ToDecimal(SysInfo.CurrentNSRDZDAH.ToString());
            DataColumn newColumn2 = new DataColumn("NSRID", System.Type.GetType("System.Int32"));
            DataColumn newColumn3 = new DataColumn("ZJLX_DM", System.Type.GetType("System.String"));
            DataColumn newColumn4 = new DataColumn("GJ_DM", System.Type.GetType("System.String"));
            tableForDB.Columns.Add(newColumn1);
            tableForDB.Columns.Add(newColumn2);
            tableForDB.Columns.Add(newColumn3);
            tableForDB.Columns.Add(newColumn4);

            // Which columns hold the ID type and number depends on the table code, as set in the
            // three mappings.
            string strSFZJLXColumn = this.GetSFZJLXColumnCode(tableForDB.TableName);
            string strSFZJHMColumn = this.GetSFZJHMColumnCode(tableForDB.TableName);

            cacheDataSet = ImportData.GetIEDP_NSRXX();

            foreach (DataRow dr in tableForDB.Rows)
            {
                // The ID type name is turned into its code, which serves both as ZJLX_DM and in
                // the lookup; the cast expects text in the cell.
                string strSFZJLX = ImportData.GetZJLX_DMByName((string)dr[strSFZJLXColumn]);
                string strSFZJHM = Convert.ToString(dr[strSFZJHMColumn]);
                dr["ZJLX_DM"] = strSFZJLX;
                // When several taxpayer records share the ID, only the first is used.
                DataRow[] dRow = cacheDataSet.Tables["IEDP_NSRXX"].Select("SFZZLX='" + strSFZJLX + "' AND SFZZHM='" + strSFZJHM + "'");
                if (dRow.Length > 0)
                {
                    DataRow dTempRow = dRow[0];
                    dr["NSRID"] = dTempRow["ID"];
                    dr["GJ_DM"] = dTempRow["GJ"];
                }

            }

            return tableForDB;
        }
        #endregion

        #region 打开 Excel 文件，并将数据加到集
        /// <summary>
        /// 打开 Excel 文件，并将数据加到集
        /// 注：将表格中第一行的数据作为栏名
        ///     按文件中的工作簿生成一数据表，且未显示都添加到集
        /// </summary>
        /// <param name="fileName">Excel文件名</param>
        /// <returns>Excel数据集</returns>
        private DataSet LoadExcelData(string fileName, string sheetName)
        {
            // Opens the workbook in a new Excel instance and turns the selected sheets into
            // tables, then always closes and releases Excel in finally. Header fixing and
            // blank-to-zero conversion run only after a successful read. Returns null after a
            // message if a sheet lacks template columns, no sheet is selected, or Excel throws.
            object misValue = System.Reflection.Missing.Value;
            Excel.Application excel = null;
            Excel.Workbooks books = null;
            Excel._Workbook workbook = null;
            Excel.Sheets sheets = null;
            Excel._Worksheet sheet = null;
            DataSet destDataSet = new DataSet();
            try
            {
                excel = new Excel.ApplicationClass();
                books = excel.Workbooks;
                workbook = books._Open(fileName, misValue, misValue, misValue,
                    misValue, misValue, misValue, misValue, misValue, false, misValue, misValue, misValue);
                sheets = workbook.Worksheets;
                string names = string.Empty;
                object[,] data = null;
                #region 循环表格，将每个表格转换为一个表
                // Worksheets is 1-based, hence i + 1.
                for (int i = 0; i < sheets.Count; i++)
                {
                    // Pumps Windows messages between sheets so the UI keeps responding during a
                    // long read.
                    Application.DoEvents();
                    sheet = (Excel._Worksheet)sheets.get_Item(i + 1);
                    // An empty sheetName loads every sheet. Either of the two income sheet names
                    // loads both 非工资薪金收入 and 稿酬所得明细 when present. Any other name loads only the
                    // sheet of that name.
                    if (sheetName != string.Empty)
                    {
                        if (sheetName == "非工资薪金收入" || sheetName == "稿酬所得明细")
                        {
                            if (sheet.Name != "非工资薪金收入" && sheet.Name != "稿酬所得明细")
                            {
                                continue;
                            }
                        }
                        else
                        {
                            if (sheet.Name != sheetName)
                            {
                                continue;
                            }
                        }
                    }
                    //获得已使用区域的数据
                    names = names + "," + sheet.Name;
                    // Value2 of the used range is a 1-based two-dimensional array of raw cell
                    // values, starting at the range's first cell.
                    data = (object[,])sheet.UsedRange.Value2;
                    DataTable table = TransDataToDataTable(data, sheet.Name);
                    //转换得到的不是有效表格时，返回null
                    if (table == null)
                    {
                        // One unusable sheet discards the whole load; finally still closes Excel
                        // before the null goes back.
                        return null;
                    }

                    destDataSet.Tables.Add(table);
                }
                //没有可导入的表格时，提示并返回null
                if (destDataSet.Tables.Count <= 0)
                {
                    // When nothing was selected, the progress display is closed and message
                    // 1070403 names the requested sheet.
                    UpdateProgress.End();
                    MessageDialog.Show(1070403, sheetName);
                    return null;
                }
                // names starts with a comma, so RemoveEmptyEntries drops the empty first piece:
                // ",A,B" gives A and B.
                this.sheetNames = names.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                #endregion
            }
            catch (Exception e)
            {
                // Any Excel or template error, including one thrown inside TransDataToDataTable,
                // shows message 1070404 and yields null.
                MessageDialog.Show(1070404, e.Message);
                return null;
            }
            finally
            {
                // The workbook is closed without saving before the COM wrappers are released, and
                // Excel is quit last.
                if (workbook != null)
                {
                    workbook.Close(false, misValue, misValue);//关闭表格
                }
                if (books != null)
                {
                    books.Close();//关闭工作簿
                }
                if (sheet != null)
                {
                    // sheet holds only the last worksheet visited, so that is the one released by
                    // name; other wrappers are left to the collection below.
                    if (Marshal.IsComObject(sheet)) Marshal.ReleaseComObject(sheet); //释放 Excel 表
                }
                if (sheets != null)
                {
                    if (Marshal.IsComObject(sheets)) Marshal.ReleaseComObject(sheets);//释放表组
                }
                if (workbook != null)
                {
                    if (Marshal.IsComObject(workbook)) Marshal.ReleaseComObject(workbook);//释放工作簿
                }
                if (books != null)
                {
                    if (Marshal.IsComObject(books)) Marshal.ReleaseComObject(books);//释放工作簿组
                }
                sheet = null;
                sheets = null;
                workbook = null;
                books = null;
                if (excel != null)
                {
                    excel.Quit();
                    if (Marshal.IsComObject(excel)) Marshal.ReleaseComObject(excel);//释放 Excel 对象
                }
                excel = null;
                // A forced collection gives wrappers not released by name a chance to be collected
                // once Excel has quit.
                GC.Collect();   //强行销毁
            }
            // These run on destDataSet after Excel is shut. Header fixing must come first, because
            // blank-to-zero looks columns up by header name.
            AdjustColumnName(destDataSet);
            //进行表格中空白单元格为0的转换处理
            TransNullValueToZero(destDataSet);

            return destDataSet;
        }
        #endregion

        #region 将Excel中读入的数据处理为数据集
        /// <summary>
        /// 调整列名,将第1行的列明作为实际的列名，然后删除第一行
        /// </summary>
        /// <param name="dataSet"></param>
        private void AdjustColumnName(DataSet dataSet)
        {
            // Each table's first row holds the header names picked by TransDataToDataTable. It
            // must exist, because Rows[0] is read unconditionally.
            foreach (DataTable dt in dataSet.Tables)
            {
                DataRow dr = dt.Rows[0];
                foreach (DataColumn dc in dt.Columns)
                {
                    // A column named Column1 whose first cell is 姓名 becomes 姓名; headers are
                    // trimmed, so they match the template names.
                    dc.ColumnName = dr[dc.ColumnName].ToString().Trim();
                }

                // After renaming, the header row is removed so only data rows remain.
                dt.Rows.RemoveAt(0);
            }
        }

        /// <summary>
        /// 将数据对转换为一个DataTable
        /// 处理第一行为列名的情况
        /// </summary>
        /// <param name="data">二维数组数据 </param>
        /// <returns>DataTable类型数据表</returns>
        private DataTable TransDataToDataTable(object[,] data, string tableName)
        {
            // Keeps only the sheet columns whose header matches a template column, in sheet order,
            // and fails with a message listing any template column the sheet lacks. Blank rows are
            // dropped. The header row is kept as row 0 for AdjustColumnName, and old ID types are
            // renamed, with 15-digit numbers widened to 18.
            Hashtable htTableTitle = new Hashtable();
            string tableCode = GetTableCodeByName(tableName);

            // The template is read through the sheet's table code; an exception from it reaches
            // LoadExcelData's catch.
            DataTable tableTitleInDB = ImportData.GetImportColumnsByTableCode(tableCode).Tables[0];

            //填充表的列
            foreach (DataRow dr in tableTitleInDB.Rows)
            {
                htTableTitle.Add(dr["ColumnName"], null);
            }

            // Both lengths are counts; because the array is 1-based, the loops below run from 1 to
            // the count inclusive.
            Int32 rows = data.GetLength(0);
            Int32 columns = data.GetLength(1);

            // The target array is 0-based and as wide as the template, so matched columns are
            // packed from the left.
            object[,] objectArray = new object[rows, tableTitleInDB.Rows.Count];

            #region 将数组符合要求的列复制到新数组
            int Num = 0;

            for (int columnSubscript = 1; columnSubscript < columns + 1; columnSubscript++)
            {
                // Once every template name has been found, the remaining sheet columns are
                // skipped. Columns with no header cell or an unknown header are dropped.
                if (htTableTitle.Count > 0 && data[1, columnSubscript] != null)
                {
                    //判断是否存在{先去掉两端空格再判断}
                    data[1, columnSubscript] = System.Convert.ToString(data[1, columnSubscript]).Trim();
                    // The name is removed on its first match, so a repeated header is taken only
                    // once, from its leftmost column.
                    if (htTableTitle.ContainsKey(data[1, columnSubscript]))
                    {
                        htTableTitle.Remove(data[1, columnSubscript]);
                        for (Int32 rowsIndex = 1; rowsIndex < rows + 1; rowsIndex++)
                        {
                            // The header cell is copied too and becomes row 0 of the result.
                            objectArray[rowsIndex - 1, Num] = data[rowsIndex, columnSubscript];
                        }
                        Num = Num + 1;
                    }
                }
            }
            #endregion

            #region 判断第一行是否包含数据库表相近项，若包含则继续，否则返回null
            // Any template name still in the table was not found in row 1 of the sheet. The names
            // are listed in message 1070407 and the sheet is rejected.
            if (htTableTitle.Count > 0)
            {
                string columnNames = string.Empty;
                foreach (object columnName in htTableTitle.Keys)
                {
                    columnNames = columnNames + "," + Convert.ToString(columnName);
                }
                MessageDialog.Show(1070407, columnNames.TrimStart(','));
                return null;
            }
            #endregion

            #region 根据数组构成DataTable
            DataTable dt = new DataTable(tableName);

            //添加栏位
            for (int i = 0; i < tableTitleInDB.Rows.Count; i++)
            {
                // Columns get default names for now; AdjustColumnName renames them from the header
                // row.
                dt.Columns.Add();
            }

            //当行数据为空时，不加到数据集,将其过滤
            bool isEmptyRow = true;
            for (Int32 rowsIndex = 0; rowsIndex < rows; rowsIndex++)
            {
                object[] rowData = new object[tableTitleInDB.Rows.Count];
                // A row is kept if at least one cell has text after trimming. All cells are stored
                // as trimmed strings, and blanks as empty strings.
                isEmptyRow = true;
                for (Int32 columnIndex = 0; columnIndex < tableTitleInDB.Rows.Count; columnIndex++)
                {
                    //若有空值,将null改为空白
                    if (objectArray[rowsIndex, columnIndex] == null)
                    {
                        rowData[columnIndex] = string.Empty;
                    }
                    else
                    {
                        string temp = Convert.ToString(objectArray[rowsIndex, columnIndex]).Trim();
                        if (temp != string.Empty)
                        {
                            isEmptyRow = false;
                            rowData[columnIndex] = temp;
                        }
                        else
                        {
                            rowData[columnIndex] = string.Empty;
                        }
                    }
                }
                //只有当isEmptyRow即行的值不是全为空格时，添加到数据集
                if (!isEmptyRow)
                {
                    DataRow newRow = dt.NewRow();
                    newRow.ItemArray = rowData;
                    dt.Rows.Add(newRow);
                }
            }

            #region 身份证照类型、身份证照号码处理
            // Needs the header row plus at least one data row; the column positions are read from
            // row 0, the header row.
            if (dt != null && dt.Rows.Count > 1)
            {
                int zzlxNum = -1;
                int zzhmNum = -1;
                //表格titile，即{身份证照类型，身份证照号码}，返回其位置
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    if (dt.Rows[0][i].ToString().Equals("身份证照类型"))
                    {
                        zzlxNum = i;
                    }
                    if (dt.Rows[0][i].ToString().Equals("身份证照号码"))
                    {
                        zzhmNum = i;
                    }
                }
                //根据位置更改对应的身份证和护照照的证照信息
                //例如：原来为身份证，修改{类型}为【居民身份证】{号码}从15位变成18位
                //    护照变为【外国护照】，同身份证类似
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (zzlxNum != -1)
                    {
                        string SFZZLX = dt.Rows[i][zzlxNum].ToString();
                        // Old type names are rewritten: 身份证 becomes 居民身份证 and 护照 becomes 外国护照, and
                        // a 15-character number of either is widened through NSRXX.per15To18. The
                        // header row never matches, because its cell holds the header text.
                        if (SFZZLX.Equals("身份证"))
                        {
                            dt.Rows[i][zzlxNum] = "居民身份证";
                            if (zzhmNum != -1)
                            {
                                if (dt.Rows[i][zzhmNum].ToString().Trim().Length == 15)
                                {
                                    dt.Rows[i][zzhmNum] = NSRXX.per15To18(dt.Rows[i][zzhmNum].ToString().Trim());
                                }
                            }
                        }
                        if (SFZZLX.Equals("护照"))
                        {
                            dt.Rows[i][zzlxNum] = "外国护照";
                            if (zzhmNum != -1)
                            {
                                if (dt.Rows[i][zzhmNum].ToString().Trim().Length == 15)
                                {
                                    dt.Rows[i][zzhmNum] = NSRXX.per15To18(dt.Rows[i][zzhmNum].ToString().Trim());
                                }
                            }
                        }
                    }
                }
            }

            #endregion


            #endregion

            return dt;
        }

        /// <summary>
        /// 将数据集中的null值转变为0
        /// </summary>
        /// <param name="dataSet">数据集</param>
        private void TransNullValueToZero(DataSet dataSet)
        {
            try
            {
                // Converts every loaded table. An exception stops the loop and is shown as message
                // 1070451, leaving later tables unconverted.
                foreach (DataTable dt in dataSet.Tables)
                {
                    TransNullValueToZero(dt);
                }
            }
            catch(Exception e)
            {
                MessageDialog.Show(1070451, e.Message);
            }
        }

        /// <summary>
        /// 将数据表中的null值转变为0
        /// </summary>
        /// <param name="dataTable">数据表</param>
        private void TransNullValueToZero(DataTable dataTable)
        {
            // Reloads both lookup tables for each table converted, replacing cacheDataSet;
            // ColumnTypeIsNumber reads them by name.
            cacheDataSet = ImportData.GetIEDP_Columns4Import();
            DataTable dt = ImportData.GetPT_WA_BARGET().Tables[0];
            cacheDataSet.Tables.Add(dt.Copy());
            // The 稿酬所得明细 sheet keeps its own row numbers, apart from the sheet loaded with it.
            Hashtable invalidNum = dataTable.TableName == "稿酬所得明细" ? htForIEDP_GCSDMXB : htInvalidNum;

            foreach (DataColumn dc in dataTable.Columns)
            {
                // Only columns the template marks as numeric are touched; text columns keep their
                // empty strings.
                if (this.ColumnTypeIsNumber(dataTable.TableName, dc.ColumnName))
                {
                    int intTemp = 0;
                    foreach (DataRow dr in dataTable.Rows)
                    {
                        // intTemp counts data rows from 1 in table order, the same numbering
                        // AddRowNumberColumn later puts in 行号, so keys in invalidNum match row
                        // numbers only while no rows are inserted or removed between the two
                        // steps.
                        intTemp = intTemp + 1;
                        if (Convert.ToString(dr[dc.ColumnName]) == string.Empty)
                        {
                            // A blank numeric cell becomes the text "0", so later
                            // Convert.ToDecimal calls on it succeed.
                            dr[dc.ColumnName] = "0";
                        }
                        else
                        {
                            try
                            {
                                decimal dTemp = Convert.ToDecimal(dr[dc.ColumnName]);
                                // Values are stored back as rounded text: "12.345" becomes
                                // "12.35", "0.125" becomes "0.13", and "3" stays "3".
                                dr[dc.ColumnName] = Decimal.Round(dTemp, 2, MidpointRounding.AwayFromZero).ToString();
                                // A value above 9999999999.99 or below 0 is still rounded and
                                // kept, but its row number is recorded. Each row is recorded once,
                                // however many of its cells fail.
                                if (dTemp > 9999999999.99m || dTemp < 0)
                                {
                                    if (!invalidNum.ContainsKey(intTemp))
                                    {
                                        invalidNum.Add(intTemp, null);
                                    }
                                }
                            }
                            catch
                            {
                                // Text that can't be converted stays as it was, and its row number
                                // is recorded.
                                if (!invalidNum.ContainsKey(intTemp))
                                {
                                    invalidNum.Add(intTemp, null);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 判断一列的类型是不是数字类型，用于确定是否需要将其中的null转变为0
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="columnName">列名</param>
        /// <returns>布尔值，表示是不是数字类型</returns>
        private bool ColumnTypeIsNumber(string tableName, string columnName)
        {
            // Finds the column's code in IEDP_Columns4Import by sheet and header name, then its
            // type in PT_WA_Barget; types 1 and 3 count as numeric. A missing entry or a null type
            // means not numeric.
            DataTable dtlie = cacheDataSet.Tables["IEDP_Columns4Import"];
            DataRow[] drcode = dtlie.Select("TableName='" + tableName + "' and ColumnName='" + columnName + "'");

            if (drcode.Length <= 0) return false;


            string zbcode = Convert.ToString(drcode[0]["ColumnCode"]);

            DataTable dtzb = cacheDataSet.Tables["PT_WA_Barget"];
            // Codes are matched with and without the leading F: F05001008 matches cBargetCode
            // 05001008 or F05001008.
            drcode = dtzb.Select("cBargetCode='" +
                    zbcode.TrimStart('F') + "' or cBargetCode='" + zbcode + "'");
            if (drcode.Length <= 0) return false;
            if (drcode[0]["cBargetType"] == System.DBNull.Value) return false;

            int columnCode = Convert.ToInt32(drcode[0]["cBargetType"]);

            if (columnCode == 1 || columnCode == 3)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 数据集添加行序号列
        /// </summary>
        /// <param name="dataSet">数据集</param>
        /// <returns>添加行序号列的数据集</returns>
        private DataSet AddRowNumberColumn(DataSet dataSet)
        {
            // Builds the code-named copies that all later checks and the save path use. Each gets
            // an Int32 行号 numbered from 1 in row order, so the first data row under the header is
            // 1.
            DataSet destDataSet = new DataSet();
            foreach (DataTable dt in dataSet.Tables)
            {
                // Relies on GetCodeTableFromNameTable returning a table; it shows a message and
                // returns null when the sheet or a header has no code.
                DataTable tableTmp = GetCodeTableFromNameTable(dt);
                DataColumn dcRowNumber = new DataColumn("行号", System.Type.GetType("System.Int32"));
                tableTmp.Columns.Add(dcRowNumber);
                int count = 1;
                foreach (DataRow dr in tableTmp.Rows)
                {
                    dr["行号"] = count++;
                }
                destDataSet.Tables.Add(tableTmp);
            }
            return destDataSet;
        }
        #endregion

        #region 非法数据判断处理

        /// <summary>
        /// 判断是否存在于数据库或当前表格中
        /// </summary>
        /// <param name="sheetName"></param>
        /// <param name="invalidRowNumber"></param>
        /// <param name="gridTable"></param>
        /// <returns></returns>
        public DataTable GetDataExistsInDBOrGrid(string sheetName, ArrayList invalidRowNumber, DataTable gridTable)
        {
            // Reports rows whose person already exists in the database for the period or in the
            // grid, leaving out rows listed as invalid. The shared DefaultView filter is set the
            // same way as in GetDataTableForDB. Errors show message 1070447 and return null.
            string tableCode = GetTableCodeByName(sheetName);

            DataTable srcTable = rawCodeSetWithNumber.Tables[tableCode];
            DataView dv = srcTable.DefaultView;

            string filter = string.Empty;

            foreach (object rowNumber in invalidRowNumber)
            {
                filter = filter + "," + Convert.ToString(rowNumber);
            }

            if (filter != string.Empty)
            {
                filter = "行号 not in (" + filter.TrimStart(',') + ")";
            }

            dv.RowFilter = filter;
            DataTable invalidDataExistsInDBOrGrid = null;
            try
            {
                invalidDataExistsInDBOrGrid = this.GetDataExistsInDBOrGrid(dv.ToTable(tableCode), gridTable);
            }
            catch (Exception e)
            {
                MessageDialog.Show(1070447, e.Message);
                return null;
            }

            return invalidDataExistsInDBOrGrid;
        }

        /// <summary>
        /// 得到数据表中存在于数据库或数据表格中的数据信息
        /// </summary>
        /// <param name="excelTable">要处理的数据表</param>
        /// <param name="gridTable">表格数据</param>
        private DataTable GetDataExistsInDBOrGrid(DataTable excelTable, DataTable gridTable)
        {
            // Returns one row per reported source row, with its reason and 行号. The grid check runs
            // only when the database check passed, so a row appears at most once.
            DataTable destTable = new DataTable(excelTable.TableName);
            DataColumn newColumn1 = new DataColumn("无效原因", System.Type.GetType("System.String"));
            DataColumn newColumn2 = new DataColumn("行号", System.Type.GetType("System.Int32"));
            destTable.Columns.Add(newColumn1);
            destTable.Columns.Add(newColumn2);

            DataTable sourceTable = excelTable;
            string tableCode = sourceTable.TableName;
            string strSFZJHMColumn = GetSFZJHMColumnCode(tableCode);
            string strSFZJLXColumn = GetSFZJLXColumnCode(tableCode);

            // Loads the period's existing records for this table into cacheDataSet; the NotExists
            // methods below read them by table name.
            GetCacheTable(tableCode);

            //T05007用整年做判断，T05003用税款所属期做判断，其余用月份做判断
            if (tableCode == "T05007")
            {
                // T05007 rows are checked against the records GetCacheTable loaded, then against
                // the grid by ID type and number.
                foreach (DataRow drSource in sourceTable.Rows)
                {
                    if (this.NotExistsInThisYearForT05007(drSource, ref destTable))
                    {
                        this.NotExistsInGrid(tableCode, strSFZJLXColumn, strSFZJHMColumn, drSource, gridTable, ref destTable);
                    }
                }
            }
            else if (tableCode == "T05003")
            {
                foreach (DataRow drSource in sourceTable.Rows)
                {
                    if (this.NotExistsInThisPeriodForT05003(drSource, ref destTable))
                    {
                        this.NotExistsInGridForT05003(drSource, gridTable, ref destTable);
                    }
                }
            }
            else if (tableCode == "T05001")
            {
                // Starts from true so that YSHJIsAllZeroInGrid reflects only this run.
                bYSHJIsAllZeroInGrid = true;//这个变量初始化
                foreach (DataRow drSource in sourceTable.Rows)
                {
                    if (this.NotExistsInThisPeriodForT05001(tableCode, strSFZJLXColumn, strSFZJHMColumn, drSource, ref destTable))
                    {
                        this.NotExistsInGridForT05001(tableCode, strSFZJLXColumn, strSFZJHMColumn, drSource, gridTable, ref destTable);
                    }
                }
            }
            else
            {
                if (tableCode == "IEDP_GCSDMXB")//实际上排除了外汇牌价
                {
                    // IEDP_GCSDMXB rows are never reported here.
                    return destTable;
                }
                foreach (DataRow drSource in sourceTable.Rows)
                {
                    if (this.NotExistsInThisPeriod(tableCode, strSFZJLXColumn, strSFZJHMColumn, drSource, ref destTable))
                    {
                        this.NotExistsInGrid(tableCode, strSFZJLXColumn, strSFZJHMColumn, drSource, gridTable, ref destTable);
                    }
                }
            }
            return destTable;
        }
        #endregion

        #region 数据错误判断
        /// <summary>
        /// Loads the tax period's existing records for the table into cacheDataSet, replacing it;
        /// T05012 also passes the compensation year and month. For IEDP_GCSDMXB and any unlisted
        /// code nothing is loaded, and the previous cache stays.
        /// </summary>
        private void GetCacheTable(string tableCode)
        {
            string year = SysInfo.GSSKSSYear;
            string month = SysInfo.GSSKSSMonth;
            string bfYear = SysInfo.CompensateYear;
            string bfMonth = SysInfo.CompensateMonth;

            string strSFZJLXColumn = this.GetSFZJLXColumnCode(tableCode);
            string strSFZJHMColumn = this.GetSFZJHMColumnCode(tableCode);

            switch (tableCode)
            {
                case "T05002":
                case "T05004":
                case "T05005":
                case "T05007":
                case "T05008":
                case "T05009":
                case "T05010":
                case "T05013":
                case "T05014":
                case "T05011":
                case "T05015":
                case "T05018":
                case "T05017":
                    cacheDataSet = ImportData.GetTableForDetailTable(tableCode, strSFZJLXColumn, strSFZJHMColumn, year, month);
                    break;
                case "T05001":
                    cacheDataSet = ImportData.GetT05001(year, month);
                    break;
                case "T05003":
                    cacheDataSet = ImportData.GetT05003(year, month);
                    break;
                case "T05012":
                    cacheDataSet = ImportData.GetT05012(year, month, bfYear, bfMonth);
                    break;
                default:
                case "IEDP_GCSDMXB":
                    break;

            }
        }

        /// <summary>
        /// 是否存在于数据库
        /// </summary>
        /// <param name="destinationTable">存储错误信息的表</param>
        /// <returns></returns>
        private bool NotExistsInThisPeriod(string tableCode, string idTypeColumnName, string idCodeColumnName, DataRow sourceRow, ref DataTable destinationTable)
        {
            // Returns false and appends a 该人本期记录已存在 row when the cached period records hold the
            // same ID type and number text. Values are compared as stored, without trimming.
            DataRow errRow = destinationTable.NewRow();
            DataTable destTable = destinationTable;

            string idType = Convert.ToString(sourceRow[idTypeColumnName]);
            string idcode = Convert.ToString(sourceRow[idCodeColumnName]);

            DataTable existsTable = cacheDataSet.Tables[tableCode];

            DataRow[] drArr = existsTable.Select(idTypeColumnName + "='" + idType + "' and " +
            idCodeColumnName + "='" + idcode + "'");

            if (drArr.Length > 0)
            {
                errRow["无效原因"] = "该人本期记录已存在";
                errRow["行号"] = sourceRow["行号"];
                destTable.Rows.Add(errRow);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Same test against the rows currently in the grid, with its own reason text.
        /// </summary>
        private bool NotExistsInGrid(string tableCode, string idTypeColumnName, string idCodeColumnName, DataRow sourceRow, DataTable gridTable, ref DataTable destinationTable)
        {
            DataRow errRow = destinationTable.NewRow();
            DataTable destTable = destinationTable;

            string idType = Convert.ToString(sourceRow[idTypeColumnName]);
            string idcode = Convert.ToString(sourceRow[idCodeColumnName]);

            DataTable existsTable = gridTable;

            DataRow[] drArr = existsTable.Select(idTypeColumnName + "='" + idType + "' and " +
            idCodeColumnName + "='" + idcode + "'");

            if (drArr.Length > 0)
            {
                errRow["无效原因"] = "该人在当前表格中已存在";
                errRow["行号"] = sourceRow["行号"];
                destTable.Rows.Add(errRow);
                return false;
            }
            return true;
        }

        /// <summary>
        /// T05001 variant in which a match is always reported. Because IsYSHJIsAllZeroForT05001
        /// returns false, the else branch is the one taken, and it also clears
        /// bYSHJIsAllZeroInGrid.
        /// </summary>
        private bool NotExistsInThisPeriodForT05001(string tableCode, string idTypeColumnName, string idCodeColumnName, DataRow sourceRow, ref DataTable destinationTable)
        {
            DataRow errRow = destinationTable.NewRow();
            DataTable destTable = destinationTable;

            string idType = Convert.ToString(sourceRow[idTypeColumnName]);
            string idcode = Convert.ToString(sourceRow[idCodeColumnName]);

            DataTable existsTable = cacheDataSet.Tables[tableCode];

            DataRow[] drArr = existsTable.Select(idTypeColumnName + "='" + idType + "' and " +
            idCodeColumnName + "='" + idcode + "'");

            if (drArr.Length > 0)
            {
                if (IsYSHJIsAllZeroForT05001(drArr[0]))//若全为0，则正常表示
                {
                    errRow["无效原因"] = "该人本期记录已存在并且应税合计为0";
                    errRow["行号"] = sourceRow["行号"];
                    destTable.Rows.Add(errRow);
                    return false;
                }
                else//若不为0，则其为错数
                {
                    bYSHJIsAllZeroInGrid = false;
                    errRow["无效原因"] = "该人本期记录已存在";
                    errRow["行号"] = sourceRow["行号"];
                    destTable.Rows.Add(errRow);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Grid counterpart of the T05001 period check; a match likewise clears
        /// bYSHJIsAllZeroInGrid.
        /// </summary>
        private bool NotExistsInGridForT05001(string tableCode, string idTypeColumnName, string idCodeColumnName, DataRow sourceRow, DataTable gridTable, ref DataTable destinationTable)
        {
            DataRow errRow = destinationTable.NewRow();
            DataTable destTable = destinationTable;

            string idType = Convert.ToString(sourceRow[idTypeColumnName]);
            string idcode = Convert.ToString(sourceRow[idCodeColumnName]);

            DataTable existsTable = gridTable;

            DataRow[] drArr = existsTable.Select(idTypeColumnName + "='" + idType + "' and " +
            idCodeColumnName + "='" + idcode + "'");

            if (drArr.Length > 0)
            {
                if (IsYSHJIsAllZeroForT05001(drArr[0]))//若全为0，覆盖
                {
                    errRow["无效原因"] = "该人在当前表格中已存在并且应税合计为0";
                    errRow["行号"] = sourceRow["行号"];
                    destTable.Rows.Add(errRow);
                    return false;
                }
                else
                {
                    bYSHJIsAllZeroInGrid = false;
                    errRow["无效原因"] = "该人在当前表格中已存在";
                    errRow["行号"] = sourceRow["行号"];
                    destTable.Rows.Add(errRow);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 判断应税合计栏位之和是否为0
        /// </summary>
        /// <param name="dr">数据行记录</param>
        /// <returns>布尔值，0为真，非0值为假</returns>
        private bool IsYSHJIsAllZeroForT05001(DataRow dr)
        {
            // Returning false sends every caller to its branch that treats the match as a plain
            // duplicate.
            return false;//这个功能要求去掉了
        }

        /// <summary>
        /// T05003 grid check. A person may have several T05003 rows, so a duplicate must also share
        /// the income item and detail item. When the business parameter is set, every row is
        /// checked; otherwise only 财产租赁所得 rows with detail 个人出租房屋 are.
        /// </summary>
        private bool NotExistsInGridForT05003(DataRow sourceRow, DataTable gridTable, ref DataTable destinationTable)
        {
            DataRow errRow = destinationTable.NewRow();
            DataTable destTable = destinationTable;

            string zjlx = Convert.ToString(sourceRow["F05003002"]);
            string zjhm = Convert.ToString(sourceRow["F05003003"]);
            string incomeName = Convert.ToString(sourceRow["F05003005"]);
            string detailItemName = Convert.ToString(sourceRow["F05003901"]);
            bool bFGZDRSFSBFG = BizParameters.GetFGZDRSFQBFG();
            bool bHasDetail = false;//判断是否为财产租赁和个人出租房屋
            if (bFGZDRSFSBFG)
            {
                bHasDetail = true;
            }
            else
            {
                bHasDetail = incomeName == "财产租赁所得" && detailItemName == "个人出租房屋";

            }
            if (bHasDetail)
            {

                DataTable dt = gridTable;

                DataRow[] drArr = dt.Select("F05003002='" + zjlx + "' and F05003003='" + zjhm + "' and F05003005='" + incomeName +
                    "' and F05003901='" + detailItemName + "'");

                if (drArr.Length > 0)
                {
                    if (bFGZDRSFSBFG)
                    {
                        errRow["无效原因"] = "该人在当前表格中已存在";
                    }
                    else
                    {
                        errRow["无效原因"] = "该人的个人出租房屋明细项目在当前表格中已存在";
                    }
                    errRow["行号"] = sourceRow["行号"];
                    destTable.Rows.Add(errRow);
                    return false;
                }

            }

            return true;
        }

        /// <summary>
        /// 是否存在于数据库中当年记录
        /// </summary>
        /// <param name="destinationTable">存储错误信息的表</param>
        /// <returns></returns>
        private bool NotExistsInThisYearForT05007(DataRow sourceRow, ref DataTable destinationTable)
        {
            // Matches the T05007 records loaded by GetCacheTable on ID type and number; any match
            // reports a record for this year.
            DataRow errRow = destinationTable.NewRow();
            DataTable destTable = destinationTable;

            string idType = Convert.ToString(sourceRow["F05007030"]);
            string idcode = Convert.ToString(sourceRow["F05007040"]);

            DataTable existsTable = cacheDataSet.Tables["T05007"];


            DataRow[] drArr = existsTable.Select("F05007030='" + idType + "' and " +
            "F05007040='" + idcode + "'");

            if (drArr.Length > 0)
            {
                errRow["无效原因"] = "该人本年记录已存在";
                errRow["行号"] = sourceRow["行号"];
                destTable.Rows.Add(errRow);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 是否存在于数据库中税款所属期
        /// </summary>
        /// <param name="sourceRow">存储错误信息的表</param>
        /// <param name="destinationTable">目标表</param>
        /// <returns></returns>
        private bool NotExistsInThisPeriodForT05003(DataRow sourceRow, ref DataTable destinationTable)
        {
            // Period counterpart of NotExistsInGridForT05003, using the same parameter and
            // four-column match against the cached T05003 records.
            DataRow errRow = destinationTable.NewRow();
            DataTable destTable = destinationTable;
            string zjlx = Convert.ToString(sourceRow["F05003002"]);
            string zjhm = Convert.ToString(sourceRow["F05003003"]);
            string incomeName = Convert.ToString(sourceRow["F05003005"]);
            string detailItemName = Convert.ToString(sourceRow["F05003901"]);
            bool fgzdrsfsbfg = PeldaLin.IEDP.Net.BizParameters.GetFGZDRSFQBFG();
            bool bHasDetail = false;
            if (fgzdrsfsbfg)
            {
                bHasDetail = true;
            }
            else
            {
                bHasDetail = incomeName == "财产租赁所得" && detailItemName == "个人出租房屋";
            }
            if (bHasDetail)
            {
                DataTable dt = cacheDataSet.Tables["T05003"];

                DataRow[] drArr = dt.Select("F05003002='" + zjlx + "' and F05003003='" + zjhm + "' and F05003005='" + incomeName +
                    "' and F05003901='" + detailItemName + "'");

                if (drArr.Length > 0)
                {
                    if (fgzdrsfsbfg)
                    {
                        errRow["无效原因"] = "该人本期记录已存在";
                    }
                    else
                    {
                        errRow["无效原因"] = "该人的个人出租房屋明细项目本期记录已存在";
                    }
                    errRow["行号"] = sourceRow["行号"];
                    destTable.Rows.Add(errRow);
                    return false;
                }
            }


            return true;
        }
        #endregion

        #region 数据不满足要求处理
        /// <summary>
        /// 得到数据表中不满足要求的数据信息
        /// </summary>
        /// <param name="sheetName">表名</param>
        public DataTable GetInvalidData(string sheetName)
        {
            // Runs the per-table checks over all rows of the sheet's code table, with no row
            // filter. Errors show message 1070448 and return null.
            string tableCode = GetTableCodeByName(sheetName);
            DataTable srcTable = rawCodeSetWithNumber.Tables[tableCode];


            DataTable invalidData = null;
            try
            {
                invalidData = GetInvalidData(srcTable);
            }
            catch (Exception e)
            {
                MessageDialog.Show(1070448, e.Message);
                return null;
            }
            return invalidData;
        }

        /// <summary>
        /// 得到不符合要求的数据
        /// </summary>
        /// <param name="dataTable"></param>
        /// <returns></returns>
        private DataTable GetInvalidData(DataTable dataTable)
        {
            // Collects one row per failed check, with its reason and 行号. cacheDataSet is reset to
            // the taxpayer table, and the extra tables that each table's checks read by name are
            // added to it first.
            DataTable destTable = new DataTable(dataTable.TableName);
            DataColumn newColumn1 = new DataColumn("无效原因", System.Type.GetType("System.String"));
            DataColumn newColumn2 = new DataColumn("行号", System.Type.GetType("System.Int32"));
            destTable.Columns.Add(newColumn1);
            destTable.Columns.Add(newColumn2);

            string year = SysInfo.GSSKSSYear;
            string month = SysInfo.GSSKSSMonth;

            DataTable sourceTable = dataTable;
            string strXMColumn = GetXMColumnCode(sourceTable.TableName);
            string strSFZJLXColumn = GetSFZJLXColumnCode(sourceTable.TableName);
            string strSFZJHMColumn = GetSFZJHMColumnCode(sourceTable.TableName);
            // Every check below reads IEDP_NSRXX from here, so this reload must come before the
            // switch.
            cacheDataSet = ImportData.GetIEDP_NSRXX();
            DataTable dtTemp = null;
            switch (dataTable.TableName)
            {
                case "T05001":
                    this.CheckForT05001(ref sourceTable, ref destTable, strXMColumn, strSFZJLXColumn, strSFZJHMColumn);
                    break;
                case "T05002":
                    this.CheckForT05002(ref sourceTable, ref destTable, strXMColumn, strSFZJLXColumn, strSFZJHMColumn);
                    break;
                case "T05003":
                    dtTemp = ImportData.GetIEDP_NSRXX_WJ().Tables[0];
                    cacheDataSet.Tables.Add(dtTemp.Copy());
                    this.CheckForT05003(ref sourceTable, ref destTable, strXMColumn, strSFZJLXColumn, strSFZJHMColumn);
                    break;
                case "T05004":
                    // IsQNYCXJJEValidForT05004 reads the first table as T05004QNYCXJJE and
                    // ExistsInT05001 reads the second as T05001, so the fetched tables must carry
                    // those names.
                    dtTemp = ImportData.GetQNYCXJJEInT05004(year, month).Tables[0];
                    cacheDataSet.Tables.Add(dtTemp.Copy());
                    dtTemp = ImportData.GetTableForDetailTable("T05001", "F05001003", "F05001004", year, month).Tables[0];
                    cacheDataSet.Tables.Add(dtTemp.Copy());
                    this.CheckForT05004(ref sourceTable, ref destTable, strXMColumn, strSFZJLXColumn, strSFZJHMColumn);
                    break;
                case "T05005":
                    this.CheckForT05005(ref sourceTable, ref destTable, strXMColumn, strSFZJLXColumn, strSFZJHMColumn);
                    break;
                case "T05007":
                    // Outside a December period the previous year is used: period month 6 of year
                    // Y queries year Y − 1 with month 6, while month 12 keeps year Y.
                    if (!month.Equals("12"))
                    {
                        int yearTemp = Convert.ToInt32(year) - 1;
                        year = yearTemp.ToString();
                    }

                    dtTemp = ImportData.GetT05007YNTYC(year, month).Tables[0];
                    cacheDataSet.Tables.Add(dtTemp.Copy());

                    dtTemp = ImportData.GetT05001ALLValid().Tables[0];
                    cacheDataSet.Tables.Add(dtTemp.Copy());

                    this.CheckForT05007(ref sourceTable, ref destTable, strXMColumn, strSFZJLXColumn, strSFZJHMColumn);
                    break;
                case "T05008":
                    dtTemp = ImportData.GetTableForDetailTable("T05001", "F05001003", "F05001004", year, month).Tables[0];
                    cacheDataSet.Tables.Add(dtTemp.Copy());

                    this.CheckForT05008(ref sourceTable, ref destTable, strXMColumn, strSFZJLXColumn, strSFZJHMColumn);
                    break;
                case "T05009":

                    this.CheckForT05009(ref sourceTable, ref destTable, strXMColumn, strSFZJLXColumn, strSFZJHMColumn);
                    break;
                case "T05010":
                    this.CheckForT05010(ref sourceTable, ref destTable, strXMColumn, strSFZJLXColumn, strSFZJHMColumn);
                    break;
                case "T05012":
                    // The name is set on the grid's own table before copying, so the grid table
                    // keeps the name T05012CANIN afterwards.
                    dtTemp = PBFGZ.GetBFGZDatagrid().GridDataSet.Tables[0];
                    dtTemp.TableName = "T05012CANIN";
                    cacheDataSet.Tables.Add(dtTemp.Copy());
                    this.CheckForT05012(ref sourceTable, ref destTable, strXMColumn, strSFZJLXColumn, strSFZJHMColumn);
                    break;
                case "T05013":
                    this.CheckForT05013(ref sourceTable, ref destTable, strXMColumn, strSFZJLXColumn, strSFZJHMColumn);
                    break;
                case "T05014":
                    // The T05014 checks read these tables as T05002 and T05014QNYCXJJE.
                    dtTemp = ImportData.GetTableForDetailTable("T05002", "F05002031", "F05002032", year, month).Tables[0];
                    cacheDataSet.Tables.Add(dtTemp.Copy());
                    dtTemp = ImportData.GetQNYCXJJEInT05014(year, month).Tables[0];
                    cacheDataSet.Tables.Add(dtTemp.Copy());
                    this.CheckForT05014(ref sourceTable, ref destTable, strXMColumn, strSFZJLXColumn, strSFZJHMColumn);
                    break;
                case "T05011":
                    this.CheckForT05011(ref sourceTable, ref destTable, strXMColumn, strSFZJLXColumn, strSFZJHMColumn);
                    break;
                case "T05015":
                    this.CheckForT05015(ref sourceTable, ref destTable, strXMColumn, strSFZJLXColumn, strSFZJHMColumn);
                    break;
                case "T05018":
                    this.CheckForT05018(ref sourceTable, ref destTable, strXMColumn, strSFZJLXColumn, strSFZJHMColumn);
                    break;
                case "T05017":
                    dtTemp = ImportData.GetIEDP_NSRXX_WJ().Tables[0];
                    cacheDataSet.Tables.Add(dtTemp.Copy());

                    this.CheckForT05017(ref sourceTable, ref destTable, strXMColumn, strSFZJLXColumn, strSFZJHMColumn);
                    break;
            }

            // Rows flagged while blanks were zeroed are appended last, so a row can appear once
            // for a check and once more here.
            AddInvalidNum(ref destTable);

            return destTable;
        }

        /// <summary>
        /// 将htInvalidNum中的行号对应的无效原因加到目标表中
        /// </summary>
        /// <param name="destinationTable">目标表</param>
        private void AddInvalidNum(ref DataTable destinationTable)
        {
            // Turns the recorded row numbers into error rows. The IEDP_GCSDMXB table reads its own
            // set and every other table the shared set, in the Hashtable's enumeration order
            // rather than sorted.
            DataTable destTable = destinationTable;

            if (destTable.TableName == "IEDP_GCSDMXB")
            {
                if (this.htForIEDP_GCSDMXB.Count > 0)
                {
                    IDictionaryEnumerator it = htForIEDP_GCSDMXB.GetEnumerator();
                    while (it.MoveNext())
                    {
                        DataRow drTemp = destTable.NewRow();

                        drTemp["无效原因"] = "数值类型列中包含非数值数据或数值不在 0-99,999,999.99 之间";
                        drTemp["行号"] = Convert.ToInt32(it.Key);

                        destTable.Rows.Add(drTemp);

                    }
                }
                return; 
            }

            if (this.htInvalidNum.Count > 0)
            {
                IDictionaryEnumerator it = htInvalidNum.GetEnumerator();
                while (it.MoveNext())
                {
                    DataRow drTemp = destTable.NewRow();

                    drTemp["无效原因"] = "数值类型列中包含非数值数据或数值不在 0-99,999,999.99 之间";
                    drTemp["行号"] = Convert.ToInt32(it.Key);

                    destTable.Rows.Add(drTemp);

                }
            }
        }

        #region 检查外国人汇总收入表
        /// <summary>
        /// Runs only the general check. Exceptions from a row are caught and dropped, so that row
        /// simply gets no error entry.
        /// </summary>
        private void CheckForT05017(ref DataTable sourceTable, ref DataTable destTable, string xmColumnCode, string idTypeColumnCode, string idCodeColumnCode)
        {
            DataTable sourceTableTmp = sourceTable;
            DataTable destinationTable = destTable;

            foreach (DataRow dr in sourceTableTmp.Rows)
            {
                // The counter is only ever incremented here, so the number shown continues from
                // wherever it stood when checking began.
                ShowCheckMessage._iCount++;
                try
                {
                    UpdateProgress.SetMessage("正在检查第" + ShowCheckMessage._iCount + "条数据，请稍等...");
                    if (!this.GeneralCheck(dr, ref destinationTable, xmColumnCode, idTypeColumnCode, idCodeColumnCode))
                    {
                        continue;
                    }
                }
                catch (Exception e)
                {
                    e.Message.ToString();
                }

            }
        }
        #endregion

        #region 检查月度汇总收入表
        /// <summary>
        /// Chain for T05001: general check, local employee, then tax-free items against gross pay.
        /// Each failure skips the rest for that row, and as in CheckForT05017, row exceptions are
        /// swallowed.
        /// </summary>
        private void CheckForT05001(ref DataTable sourceTable, ref DataTable destinationTable, string xmColumnCode, string idTypeColumnCode, string idCodeColumnCode)
        {
            DataTable sourceTableTmp = sourceTable;
            DataTable destinationTableTmp = destinationTable;

            foreach (DataRow dr in sourceTableTmp.Rows)
            {
                ShowCheckMessage._iCount++;
                try
                {
                    UpdateProgress.SetMessage("正在检查第" + ShowCheckMessage._iCount + "条数据，请稍等...");
                    if (!this.GeneralCheck(dr, ref destinationTableTmp, xmColumnCode, idTypeColumnCode, idCodeColumnCode))
                    {
                        continue;
                    }
                    if (!this.IsLocalEmployee(dr, ref destinationTableTmp, idTypeColumnCode, idCodeColumnCode))
                    {
                        continue;
                    }
                    if (!this.SalaryCheck(dr, ref destinationTableTmp))
                    {
                        continue;
                    }
                }
                catch (Exception e)
                {
                    e.Message.ToString();
                }

            }
        }

        #endregion

        #region 检查年度汇总收入表
        /// <summary>
        /// Chain for T05002 with no exception handling, so a row that throws aborts the whole
        /// check, and the public method shows message 1070448.
        /// </summary>
        private void CheckForT05002(ref DataTable sourceTable, ref DataTable destinationTable, string xmColumnCode, string idTypeColumnCode, string idCodeColumnCode)
        {
            bWHPJZero = false;//这个变量在导入数据情况下进行初始化

            DataTable sourceTableTmp = sourceTable;
            DataTable destinationTableTmp = destinationTable;
            foreach (DataRow dr in sourceTableTmp.Rows)
            {
                ShowCheckMessage._iCount++;

                UpdateProgress.SetMessage("正在检查第" + ShowCheckMessage._iCount + "条数据，请稍等...");
                if (!this.GeneralCheck(dr, ref destinationTableTmp, xmColumnCode, idTypeColumnCode, idCodeColumnCode))
                {
                    continue;
                }

                if (!this.IsForeigner(dr, ref destinationTableTmp, idTypeColumnCode, idCodeColumnCode))
                {
                    continue;
                }

                if (!this.IsJNTSAndJWTSInt(dr, ref destinationTableTmp))
                {
                    continue;
                }
                if (!this.IsHaveSYGS(dr, ref destinationTableTmp))
                { continue; }
                // The currency check comes last and may set bWHPJZero.
                this.IsBZAndWHPJValid(dr, ref destinationTableTmp);
            }
        }
        #region 判断适用公式是否为空
        /// <summary>
        /// 判断是否存在适用公式
        /// </summary>
        /// <param name="sourceRow"></param>
        /// <param name="destTable"></param>
        private bool IsHaveSYGS(DataRow sourceRow, ref DataTable destTable)
        {
            // Fails when the formula text F05002050 is blank after trimming; AddSumValueColumns
            // needs it to pick a formula.
            DataRow errRow = destTable.NewRow();
            DataTable target = destTable;

            string SSGS = Convert.ToString(sourceRow["F05002050"]).Trim();
            if (SSGS == "")
            {
                errRow["无效原因"] = "适用公式为空";
                errRow["行号"] = sourceRow["行号"];
                target.Rows.Add(errRow);
                return false;
            }
            else { return true; }

        }
        #endregion
        #endregion

        #region 检查征收方式申报表
        /// <summary>
        /// Chain for T05003: general check, income item present, income and detail items valid,
        /// allowed deduction valid, then relief within tax due.
        /// </summary>
        private void CheckForT05003(ref DataTable sourceTable, ref DataTable destinationTable, string xmColumnCode, string idTypeColumnCode, string idCodeColumnCode)
        {
            DataTable sourceTableTmp = sourceTable;
            DataTable destinationTableTmp = destinationTable;
            foreach (DataRow dr in sourceTableTmp.Rows)
            {
                ShowCheckMessage._iCount++;

                UpdateProgress.SetMessage("正在检查第" + ShowCheckMessage._iCount + "条数据，请稍等...");
                if (!this.GeneralCheck(dr, ref destinationTableTmp, xmColumnCode, idTypeColumnCode, idCodeColumnCode))
                {
                    continue;
                }

                if (!this.IncomeItemIsNotNull(dr, ref destinationTableTmp))
                {
                    continue;
                }
                //这个判断出错的时候已经不进行下面的判断了
                if (!this.IsF05003005AndF05003901Correct(dr, ref destinationTableTmp))
                {
                    continue;
                }
                //这个判断出错的时候已经不进行下面的判断了
                if (!this.IsF05003013Valid(dr, ref destinationTableTmp))
                {
                    continue;
                }
                this.IsJMSEValidForT05003(dr, ref destinationTableTmp);
            }
        }
        #endregion

        #region 检查全年一次性奖金
        /// <summary>
        /// Chain for T05004: general check, bonus not yet filed, year present, then presence in the
        /// period's T05001 records.
        /// </summary>
        private void CheckForT05004(ref DataTable sourceTable, ref DataTable destinationTable, string xmColumnCode, string idTypeColumnCode, string idCodeColumnCode)
        {
            DataTable sourceTableTmp = sourceTable;
            DataTable destinationTableTmp = destinationTable;
            foreach (DataRow dr in sourceTableTmp.Rows)
            {
                ShowCheckMessage._iCount++;

                UpdateProgress.SetMessage("正在检查第" + ShowCheckMessage._iCount + "条数据，请稍等...");
                if (!this.GeneralCheck(dr, ref destinationTableTmp, xmColumnCode, idTypeColumnCode, idCodeColumnCode))
                {
                    continue;
                }
                if (!this.IsQNYCXJJEValidForT05004(dr, ref destinationTableTmp))
                {
                    continue;
                }
                if (!this.SsnfIsNotEmpty(dr, ref destinationTableTmp))
                {
                    continue;
                }
                this.ExistsInT05001(dr, ref destinationTableTmp, idTypeColumnCode, idCodeColumnCode);
            }
        }
        #endregion

        #region 检查提前退休一次性补偿
        /// <summary>
        /// Chain for T05005: general check, foreigner, day count, then foreign employee.
        /// </summary>
        private void CheckForT05005(ref DataTable sourceTable, ref DataTable destinationTable, string xmColumnCode, string idTypeColumnCode, string idCodeColumnCode)
        {
            DataTable sourceTableTmp = sourceTable;
            DataTable destinationTableTmp = destinationTable;
            foreach (DataRow dr in sourceTableTmp.Rows)
            {
                ShowCheckMessage._iCount++;

                UpdateProgress.SetMessage("正在检查第" + ShowCheckMessage._iCount + "条数据，请稍等...");
                if (!this.GeneralCheck(dr, ref destinationTableTmp, xmColumnCode, idTypeColumnCode, idCodeColumnCode))
                {
                    continue;
                }
                if (!this.IsForeigner(dr, ref destinationTableTmp, idTypeColumnCode, idCodeColumnCode))
                {
                    continue;
                }
                if (!this.IsF05005090Int(dr, ref destinationTableTmp))
                {
                    continue;
                }
                this.IsWJAndGY(dr, ref destinationTableTmp);
            }
        }
        #endregion

        #region 检查年度终了奖金
        /// <summary>
        /// Chain for T05007: general check, local employee, special-industry flag, no bonus filed
        /// this year, then fewer than 12 T05001 records.
        /// </summary>
        private void CheckForT05007(ref DataTable sourceTable, ref DataTable destinationTable, string xmColumnCode, string idTypeColumnCode, string idCodeColumnCode)
        {
            DataTable sourceTableTmp = sourceTable;
            DataTable destinationTableTmp = destinationTable;
            foreach (DataRow dr in sourceTableTmp.Rows)
            {
                ShowCheckMessage._iCount++;

                UpdateProgress.SetMessage("正在检查第" + ShowCheckMessage._iCount + "条数据，请稍等...");
                if (!this.GeneralCheck(dr, ref destinationTableTmp, xmColumnCode, idTypeColumnCode, idCodeColumnCode))
                {
                    continue;
                }
                if (!this.IsLocalEmployee(dr, ref destinationTableTmp, idTypeColumnCode, idCodeColumnCode))
                {
                    continue;
                }

                if (!this.IsTSHYRY(dr, ref destinationTableTmp))
                {
                    continue;
                }

                if (!this.IsYNTYCValidForT05007(dr, ref destinationTableTmp))
                {
                    continue;
                }
                this.IsNot12MonthDataForT05007(dr, ref destinationTableTmp, idTypeColumnCode, idCodeColumnCode);

            }
        }
        #endregion

        #region 检查股权激励
        /// <summary>
        /// Chain for T05008: general check, presence in T05001, whole-number apportion months, then
        /// local employee.
        /// </summary>
        private void CheckForT05008(ref DataTable sourceTable, ref DataTable destinationTable, string xmColumnCode, string idTypeColumnCode, string idCodeColumnCode)
        {
            DataTable sourceTableTmp = sourceTable;
            DataTable destinationTableTmp = destinationTable;
            foreach (DataRow dr in sourceTableTmp.Rows)
            {
                ShowCheckMessage._iCount++;

                UpdateProgress.SetMessage("正在检查第" + ShowCheckMessage._iCount + "条数据，请稍等...");
                if (!this.GeneralCheck(dr, ref destinationTableTmp, xmColumnCode, idTypeColumnCode, idCodeColumnCode))
                {
                    continue;
                }
                if (!this.ExistsInT05001(dr, ref destinationTableTmp, idTypeColumnCode, idCodeColumnCode))
                {
                    continue;
                }
                if (!this.AportionMonthIsNull(dr, ref destinationTableTmp))
                {
                    continue;
                }
                this.IsLocalEmployee(dr, ref destinationTableTmp, idTypeColumnCode, idCodeColumnCode);
            }
        }
        #endregion

        #region 检查年金
        /// <summary>
        /// Chain for T05009: general check, local employee, then working years between 1 and 12.
        /// </summary>
        private void CheckForT05009(ref DataTable sourceTable, ref DataTable destinationTable, string xmColumnCode, string idTypeColumnCode, string idCodeColumnCode)
        {
            DataTable sourceTableTmp = sourceTable;
            DataTable destinationTableTmp = destinationTable;
            foreach (DataRow dr in sourceTableTmp.Rows)
            {
                ShowCheckMessage._iCount++;

                UpdateProgress.SetMessage("正在检查第" + ShowCheckMessage._iCount + "条数据，请稍等...");
                if (!this.GeneralCheck(dr, ref destinationTableTmp, xmColumnCode, idTypeColumnCode, idCodeColumnCode))
                {
                    continue;
                }
                if (!this.IsLocalEmployee(dr, ref destinationTableTmp, idTypeColumnCode, idCodeColumnCode))
                {
                    continue;
                }
                this.IsF05009100Int(dr, ref destinationTableTmp);
            }
        }
        #endregion

        #region 检查领取年金
        /// <summary>
        /// Chain for T05010: general check and local employee only.
        /// </summary>
        private void CheckForT05010(ref DataTable sourceTable, ref DataTable destinationTable, string xmColumnCode, string idTypeColumnCode, string idCodeColumnCode)
        {
            DataTable sourceTableTmp = sourceTable;
            DataTable destinationTableTmp = destinationTable;
            foreach (DataRow dr in sourceTableTmp.Rows)
            {
                ShowCheckMessage._iCount++;

                UpdateProgress.SetMessage("正在检查第" + ShowCheckMessage._iCount + "条数据，请稍等...");
                if (!this.GeneralCheck(dr, ref destinationTableTmp, xmColumnCode, idTypeColumnCode, idCodeColumnCode))
                {
                    continue;
                }
                this.IsLocalEmployee(dr, ref destinationTableTmp, idTypeColumnCode, idCodeColumnCode);
            }
        }
        #endregion

        #region 检查个人保费概算
        /// <summary>
        /// Chain for T05012: general check and local employee only.
        /// </summary>
        private void CheckForT05012(ref DataTable sourceTable, ref DataTable destinationTable, string xmColumnCode, string idTypeColumnCode, string idCodeColumnCode)
        {
            DataTable sourceTableTmp = sourceTable;
            DataTable destinationTableTmp = destinationTable;
            foreach (DataRow dr in sourceTableTmp.Rows)
            {
                ShowCheckMessage._iCount++;

                UpdateProgress.SetMessage("正在检查第" + ShowCheckMessage._iCount + "条数据，请稍等...");
                if (!this.GeneralCheck(dr, ref destinationTableTmp, xmColumnCode, idTypeColumnCode, idCodeColumnCode))
                {
                    continue;
                }
                this.IsLocalEmployee(dr, ref destinationTableTmp, idTypeColumnCode, idCodeColumnCode);
            }
        }
        #endregion

        #region 检查企业年金工资
        /// <summary>
        /// Chain for T05013: general check, local employee, then a month count between 1 and 12.
        /// </summary>
        private void CheckForT05013(ref DataTable sourceTable, ref DataTable destinationTable, string xmColumnCode, string idTypeColumnCode, string idCodeColumnCode)
        {
            DataTable sourceTableTmp = sourceTable;
            DataTable destinationTableTmp = destinationTable;
            foreach (DataRow dr in sourceTableTmp.Rows)
            {
                ShowCheckMessage._iCount++;

                UpdateProgress.SetMessage("正在检查第" + ShowCheckMessage._iCount + "条数据，请稍等...");
                if (!this.GeneralCheck(dr, ref destinationTableTmp, xmColumnCode, idTypeColumnCode, idCodeColumnCode))
                {
                    continue;
                }
                if (!this.IsLocalEmployee(dr, ref destinationTableTmp, idTypeColumnCode, idCodeColumnCode))
                {
                    continue;
                }
                this.IsF05013090Int(dr, ref destinationTableTmp);
            }
        }
        #endregion

        #region 检查全年一次性奖金收入
        /// <summary>
        /// Chain for T05014: general check, presence in the period's T05002 records, then bonus not
        /// yet filed.
        /// </summary>
        private void CheckForT05014(ref DataTable sourceTable, ref DataTable destinationTable, string xmColumnCode, string idTypeColumnCode, string idCodeColumnCode)
        {
            DataTable sourceTableTmp = sourceTable;
            DataTable destinationTableTmp = destinationTable;
            foreach (DataRow dr in sourceTableTmp.Rows)
            {
                ShowCheckMessage._iCount++;

                UpdateProgress.SetMessage("正在检查第" + ShowCheckMessage._iCount + "条数据，请稍等...");
                if (!this.GeneralCheck(dr, ref destinationTableTmp, xmColumnCode, idTypeColumnCode, idCodeColumnCode))
                {
                    continue;
                }
                if (!this.ExistsInT05002(dr, ref destinationTableTmp, idTypeColumnCode, idCodeColumnCode))
                {
                    continue;
                }
                this.IsQNYCXJJEValidForT05014(dr, ref destinationTableTmp);
            }
        }
        #endregion

        #region 检查年度应补退数
        /// <summary>
        /// Chain for T05011: general check, foreigner, then foreign employee.
        /// </summary>
        private void CheckForT05011(ref DataTable sourceTable, ref DataTable destinationTable, string xmColumnCode, string idTypeColumnCode, string idCodeColumnCode)
        {
            DataTable sourceTableTmp = sourceTable;
            DataTable destinationTableTmp = destinationTable;
            foreach (DataRow dr in sourceTableTmp.Rows)
            {
                ShowCheckMessage._iCount++;

                UpdateProgress.SetMessage("正在检查第" + ShowCheckMessage._iCount + "条数据，请稍等...");
                if (!this.GeneralCheck(dr, ref destinationTableTmp, xmColumnCode, idTypeColumnCode, idCodeColumnCode))
                {
                    continue;
                }
                if (!this.IsForeigner(dr, ref destinationTableTmp, idTypeColumnCode, idCodeColumnCode))
                {
                    continue;
                }
                this.IsWJAndGY05011(dr, ref destinationTableTmp);
            }
        }
        #endregion

        #region 检查全年一次性奖金收入退税计算表
        /// <summary>
        /// Chain for T05015: general check and local employee.
        /// </summary>
        private void CheckForT05015(ref DataTable sourceTable, ref DataTable destinationTable, string xmColumnCode, string idTypeColumnCode, string idCodeColumnCode)
        {
            DataTable sourceTableTmp = sourceTable;
            DataTable destinationTableTmp = destinationTable;
            foreach (DataRow dr in sourceTableTmp.Rows)
            {
                ShowCheckMessage._iCount++;

                UpdateProgress.SetMessage("正在检查第" + ShowCheckMessage._iCount + "条数据，请稍等...");
                if (!this.GeneralCheck(dr, ref destinationTableTmp, xmColumnCode, idTypeColumnCode, idCodeColumnCode))
                {
                    continue;
                }
                this.IsLocalEmployee(dr, ref destinationTableTmp, idTypeColumnCode, idCodeColumnCode);
            }
        }
        #endregion

        #region 检查离退休和年金部分
        /// <summary>
        /// Chain for T05018: general check, local employee, then the 领取年金 remark in the taxpayer
        /// record.
        /// </summary>
        private void CheckForT05018(ref DataTable sourceTable, ref DataTable destinationTable, string xmColumnCode, string idTypeColumnCode, string idCodeColumnCode)
        {
            DataTable sourceTableTmp = sourceTable;
            DataTable destinationTableTmp = destinationTable;
            foreach (DataRow dr in sourceTableTmp.Rows)
            {
                ShowCheckMessage._iCount++;

                UpdateProgress.SetMessage("正在检查第" + ShowCheckMessage._iCount + "条数据，请稍等...");
                if (!this.GeneralCheck(dr, ref destinationTableTmp, xmColumnCode, idTypeColumnCode, idCodeColumnCode))
                {
                    continue;
                }
                if (!this.IsLocalEmployee(dr, ref destinationTableTmp, idTypeColumnCode, idCodeColumnCode))
                {
                    continue;
                }
                this.IsLQNJBZ(dr, ref destinationTableTmp, idTypeColumnCode, idCodeColumnCode);
            }
        }
        #endregion

        #region 数据不合法的判断函数

        #region T05007部分

        #region 是否存在12个月的数据都已经填写
        /// <summary>
        /// 是否存在12个月的数据都已经填写
        /// </summary>
        /// <param name="sourceRow">存储错误信息的表</param>
        private bool IsNot12MonthDataForT05007(DataRow sourceRow, ref DataTable destinationTable, string idTypeColumnCode, string idCodeColumnCode)
        {
            // Counts the person's rows in T05001ALLValid by ID type and number text: 12 or more
            // fail, and 11 passes.
            DataRow errRow = destinationTable.NewRow();
            DataTable destTable = destinationTable;

            string idType = Convert.ToString(sourceRow[idTypeColumnCode]);
            string idcode = Convert.ToString(sourceRow[idCodeColumnCode]);
            DataTable T05001ALLValid = cacheDataSet.Tables["T05001ALLValid"];

            DataRow[] drArr = T05001ALLValid.Select("F05001003='" + idType + "' and " +
            "F05001004='" + idcode + "'");

            if (drArr.Length >= 12)
            {
                errRow["无效原因"] = "12个月的数据都已经填写";
                errRow["行号"] = sourceRow["行号"];
                destTable.Rows.Add(errRow);
                return false;
            }
            return true;
        }
        #endregion

        #endregion

        #region T05001部分

        /// <summary>
        /// 判断免税项目合计是否大于应发工资
        /// </summary>
        /// <param name="sourceRow">存储错误信息的表</param>
        /// <param name="destinationTable">目标表</param>
        /// <returns></returns>
        private bool SalaryCheck(DataRow sourceRow, ref DataTable destinationTable)
        {
            DataRow errRow = destinationTable.NewRow();
            DataTable destTable = destinationTable;

            // Sums the five tax-free items: with gross pay F05001008 of 5000, items totalling 5000
            // pass and 5200 fail.
            decimal sbsx = Convert.ToDecimal(sourceRow["F05001009"]) + Convert.ToDecimal(sourceRow["F05001010"]) + Convert.ToDecimal(sourceRow["F05001011"]) + Convert.ToDecimal(sourceRow["F05001012"])
                     + Convert.ToDecimal(sourceRow["F05001013"]);
            decimal yfgz = Convert.ToDecimal(sourceRow["F05001008"]);
            if (yfgz < sbsx)
            {
                errRow["无效原因"] = "免税项目合计不能大于应发工资";
                errRow["行号"] = sourceRow["行号"];
                destTable.Rows.Add(errRow);
                return false;
            }

            return true;
        }

        #region 相应表一般检查
        /// <summary>
        /// 相应表一般检查
        /// .姓名判断
        /// .证件类型、证件号码判断
        /// </summary>
        /// <param name="sourceRow">存储错误信息的表</param>
        /// <param name="destinationTable">目标表</param>
        /// <param name="xmColumnCode">姓名对应的列代码(F代码)</param>
        /// <param name="idTypeColumnCode">证件类型对应的列代码</param>
        /// <param name="idCodeColumnCode">证件号码对应的列代码</param>
        /// <returns></returns>
        private bool GeneralCheck(DataRow sourceRow, ref DataTable destinationTable, string xmColumnCode, string idTypeColumnCode, string idCodeColumnCode)
        {
            // Checks that name, ID type and number are present, validates resident ID numbers, and
            // requires the person in the taxpayer table. Stops at the first failure with one error
            // row. A 15-digit resident ID that isn't found as is gets widened to 18 and written
            // back into the source row.
            DataRow errRow = destinationTable.NewRow();
            DataTable destTable = destinationTable;

            #region 姓名检查
            string xm = Convert.ToString(sourceRow[xmColumnCode]).Trim();
            if (xm == string.Empty)
            {
                errRow["无效原因"] = "姓名为空";
                errRow["行号"] = sourceRow["行号"];
                destTable.Rows.Add(errRow);
                return false;
            }
            #endregion

            #region 证件类型、证件号码检查
            string idType = Convert.ToString(sourceRow[idTypeColumnCode]).Trim();
            string idCode = Convert.ToString(sourceRow[idCodeColumnCode]).Trim();
            if (idType == string.Empty)
            {
                errRow["无效原因"] = "证照类型为空";
                errRow["行号"] = sourceRow["行号"];
                destTable.Rows.Add(errRow);
                return false;
            }
            if (idCode == string.Empty)
            {
                errRow["无效原因"] = "证照号码为空";
                errRow["行号"] = sourceRow["行号"];
                destTable.Rows.Add(errRow);
                return false;
            }

            #region 身份证判断
            // IDCard.IsValidIDCard runs only for 居民身份证; other types go straight to the taxpayer
            // lookup.
            if (idType == "居民身份证")
            {
                if (!IDCard.IsValidIDCard(idCode))
                {
                    errRow["无效原因"] = "身份证号无效";
                    errRow["行号"] = sourceRow["行号"];
                    destTable.Rows.Add(errRow);
                    return false;
                }
                else
                {
                    string zjlxTemp = ImportData.GetZJLX_DMByName(idType);
                    // A 15-digit number is tried as is first; the 18-digit form is tried only when
                    // that finds nothing.
                    if (idCode.Length == 15)
                    {
                        DataRow[] drsTemp = cacheDataSet.Tables["IEDP_NSRXX"].Select("SFZZLX='" + zjlxTemp + "' AND SFZZHM='" + idCode + "'");
                        if (drsTemp.Length <= 0)
                        {
                            string strTemp = NSRXX.per15To18(idCode);
                            if (strTemp != null)
                            {
                                idCode = strTemp;
                                drsTemp = cacheDataSet.Tables["IEDP_NSRXX"].Select("SFZZLX='" + zjlxTemp + "' AND SFZZHM='" + idCode + "'");
                                // The source row belongs to rawCodeSetWithNumber, so the widened
                                // number stays for the duplicate checks, the delete and the save.
                                sourceRow[idCodeColumnCode] = idCode;
                                if (drsTemp.Length <= 0)
                                {
                                    errRow["无效原因"] = "纳税人基础信息中不存在该人";
                                    errRow["行号"] = sourceRow["行号"];
                                    destTable.Rows.Add(errRow);
                                    return false;
                                }
                            }
                        }
                        
                    }
                    else
                    {
                        DataRow[] drsTemp = cacheDataSet.Tables["IEDP_NSRXX"].Select("SFZZLX='" + zjlxTemp + "' AND SFZZHM='" + idCode + "'");
                        if (drsTemp.Length <= 0)
                        {
                            errRow["无效原因"] = "纳税人基础信息中不存在该人";
                            errRow["行号"] = sourceRow["行号"];
                            destTable.Rows.Add(errRow);
                            return false;
                        }
                    }
                }
            }
            #endregion

            #region 用户在纳税人基础信息中

            else
            {
                // Every other type needs a taxpayer record with that type code and the trimmed
                // number.
                string zjlxTemp = ImportData.GetZJLX_DMByName(idType);

                DataRow[] drsTemp = cacheDataSet.Tables["IEDP_NSRXX"].Select("SFZZLX='" + zjlxTemp + "' AND SFZZHM='" + idCode + "'");
                if (drsTemp.Length <= 0)
                {
                    errRow["无效原因"] = "纳税人基础信息中不存在该人";
                    errRow["行号"] = sourceRow["行号"];
                    destTable.Rows.Add(errRow);
                    return false;
                }
            }
            #endregion
            #endregion
            return true;
        }
        #endregion

        #region 相应表存在于月度汇算集计表判断
        /// <summary>
        /// 是否存在于月度汇总收入表
        /// </summary>
        /// <param name="sourceRow">存储错误信息的表</param>
        /// <param name="destinationTable">目标表</param>
        /// <param name="idTypeColumnCode">证件类型对应的列代码</param>
        /// <param name="idCodeColumnCode">证件号码对应的列代码</param>
        /// <returns></returns>
        private bool ExistsInT05001(DataRow sourceRow, ref DataTable destinationTable, string idTypeColumnCode, string idCodeColumnCode)
        {
            // The T05001 table must have been added to cacheDataSet by GetInvalidData. The sheet's
            // ID type text is compared with F05001003 as stored there.
            DataRow errRow = destinationTable.NewRow();
            DataTable destTable = destinationTable;

            string idType = Convert.ToString(sourceRow[idTypeColumnCode]);
            string idcode = Convert.ToString(sourceRow[idCodeColumnCode]);

            DataTable existsTable = cacheDataSet.Tables["T05001"];
            DataRow[] drArr = existsTable.Select("F05001003='" + idType + "' and " +
            "F05001004='" + idcode + "'");

            if (drArr.Length <= 0)
            {
                errRow["无效原因"] = "正常工资薪金收入中不存在该人";
                errRow["行号"] = sourceRow["行号"];
                destTable.Rows.Add(errRow);
                return false;
            }
            return true;
        }
        #endregion
        #endregion

        #region T05002部分
        /// <summary>
        /// 是否存在于年度汇总集计表
        /// </summary>
        /// <param name="sourceRow">存储错误信息的表</param>
        /// <param name="destinationTable">目标表</param>
        /// <param name="idTypeColumnCode">证件类型对应的列代码</param>
        /// <param name="idCodeColumnCode">证件号码对应的列代码</param>
        /// <returns></returns>
        private bool ExistsInT05002(DataRow sourceRow, ref DataTable destinationTable, string idTypeColumnCode, string idCodeColumnCode)
        {
            // Same lookup against the T05002 records that GetInvalidData adds for T05014.
            DataRow errRow = destinationTable.NewRow();
            DataTable destTable = destinationTable;

            string idType = Convert.ToString(sourceRow[idTypeColumnCode]);
            string idcode = Convert.ToString(sourceRow[idCodeColumnCode]);

            DataTable existsTable = cacheDataSet.Tables["T05002"];


            DataRow[] drArr = existsTable.Select("F05002031='" + idType + "' and " +
            "F05002032='" + idcode + "'");

            if (drArr.Length <= 0)
            {
                errRow["无效原因"] = "外籍正常工资薪金收入明细表中不存在该人";
                errRow["行号"] = sourceRow["行号"];
                destTable.Rows.Add(errRow);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 分摊月份是否为整数
        /// </summary>
        /// <param name="sourceRow">存储错误信息的表</param>
        /// <param name="destinationTable">目标表</param>
        /// <returns></returns>
        private bool AportionMonthIsNull(DataRow sourceRow, ref DataTable destinationTable)
        {
            // Convert.ToInt32 accepts only whole-number text such as "6"; "6.5", letters or an
            // empty string fail.
            DataRow errRow = destinationTable.NewRow();
            DataTable destTable = destinationTable;
            try
            {
                Convert.ToInt32(sourceRow["F05008190"]);
            }
            catch
            {
                errRow["无效原因"] = "分摊月份应为整数";
                errRow["行号"] = sourceRow["行号"];
                destTable.Rows.Add(errRow);
                return false;
            }
            return true;
        }
        #endregion

        #region T05003部分

        /// <summary>
        /// 判断所得项目是否为空
        /// </summary>
        /// <param name="sourceRow">存储错误信息的表</param>
        /// <param name="destinationTable">目标表</param>
        /// <returns></returns>
        private bool IncomeItemIsNotNull(DataRow sourceRow, ref DataTable destinationTable)
        {
            // F05003005 is compared untrimmed, so a value of only spaces passes here and is caught
            // by the next check, which trims.
            DataRow errRow = destinationTable.NewRow();
            DataTable destTable = destinationTable;

            string incomeItem = Convert.ToString(sourceRow["F05003005"]);

            if (incomeItem == string.Empty)
            {
                errRow["无效原因"] = "所得项目为空";
                errRow["行号"] = sourceRow["行号"];
                destTable.Rows.Add(errRow);
                return false;
            }
            return true;
        }

        #region 判断F05003005,F05003901是否正确(不能为空，且F05003005项为只能为八种中的选项)
        /// <summary>
        /// 判断F05003005,F05003901是否正确(不能为空，且F05003005项为只能为八种中的选项)
        /// </summary>
        /// <param name="sourceRow">存储错误信息的表</param>
        /// <param name="destinationTable">目标表</param>
        /// <returns></returns>
        private bool IsF05003005AndF05003901Correct(DataRow sourceRow, ref DataTable destinationTable)
        {
            DataRow errRow = destinationTable.NewRow();
            DataTable destTable = destinationTable;

            string incomeItem = Convert.ToString(sourceRow["F05003005"]).Trim();
            string detailItem = Convert.ToString(sourceRow["F05003901"]).Trim();
            if (incomeItem == string.Empty)
            {
                errRow["无效原因"] = "所得项目不能为空";
                errRow["行号"] = sourceRow["行号"];
                destTable.Rows.Add(errRow);
                return false;
            }
            // Only these eight income items are accepted, and each needs a detail item; "工资薪金所得",
            // for example, fails as invalid.
            switch (incomeItem)
            {
                case "稿酬所得":
                case "劳务报酬所得":
                case "特许权使用费所得":
                case "财产租赁所得":
                case "股息、利息、红利所得":
                case "财产转让所得":
                case "其他所得":
                case "偶然所得":
                    if (detailItem == string.Empty)
                    {
                        errRow["无效原因"] = "明细项目不能为空";
                        errRow["行号"] = sourceRow["行号"];
                        destTable.Rows.Add(errRow);
                        return false;
                    }
                    break;

                default:
                    errRow["无效原因"] = "选择的所得项目无效";
                    errRow["行号"] = sourceRow["行号"];
                    destTable.Rows.Add(errRow);
                    return false;

            }
            return true;
        }
        #endregion
        #endregion

        #region 判断境内天数是否合法(为0到本月总天数的数字)
        /// <summary>
        /// 判断境内天数是否合法(为0到本月总天数的数字)
        /// </summary>
        /// <param name="sourceRow">存储错误信息的表</param>
        /// <param name="destinationTable">目标表</param>
        /// <returns></returns>
        private bool IsJNTSAndJWTSInt(DataRow sourceRow, ref DataTable destinationTable)
        {
            // Converts DYJNTS to double and validates it with IsDayValid; a value that won't
            // convert gets the same message. The message shows the month's length, such as 0-30.
            DataRow errRow = destinationTable.NewRow();
            DataTable destTable = destinationTable;
            int year = Convert.ToInt32(SysInfo.GSSKSSYear);
            int month = Convert.ToInt32(SysInfo.GSSKSSMonth);
            double dayAll = Convert.ToDouble(DateTime.DaysInMonth(year, month));
            try
            {
                double jntsTemp = Convert.ToDouble(sourceRow["DYJNTS"]);
                if (!IsDayValid(jntsTemp))
                {
                    errRow["无效原因"] = "境内天数应为0-" + dayAll + "之间的数字(最多保留一位小数)";
                    errRow["行号"] = sourceRow["行号"];
                    destTable.Rows.Add(errRow);
                    return false;
                }
            }
            catch
            {
                errRow["无效原因"] = "境内天数应为0-" + dayAll + "之间的数字(最多保留一位小数)";
                errRow["行号"] = sourceRow["行号"];
                destTable.Rows.Add(errRow);
                return false;
            }
            return true;
        }


        /// <summary>
        /// 判断天数是否为合法数值
        /// 不大于该月的总天数
        /// 天数最多保留一位小数
        /// </summary>
        /// <param name="day">天数</param>
        /// <returns></returns>
        private bool IsDayValid(double day)
        {
            // Accepts a day count not above the tax period's month length, with at most one
            // decimal place judged from its text.
            int year = Convert.ToInt32(SysInfo.GSSKSSYear);
            int month = Convert.ToInt32(SysInfo.GSSKSSMonth);
            double totalDayInMonth = Convert.ToDouble(DateTime.DaysInMonth(year, month));
            if (day > totalDayInMonth || totalDayInMonth < 0)
            {
                return false;
            }
            // Example: 31 fails in a 30-day month before the text is looked at. 10.25 prints as
            // "10.25", with the dot at index 2 and length 5; 3 > 2, so it is invalid. 10.5 gives 2
            // and passes.
            string valueStr = day.ToString();
            int index = valueStr.IndexOf('.');
            if (index < 0)
            {
                return true;
            }
            int len = valueStr.Length;
            if (len - index > 2)
            {
                return false;
            }
            return true;
        }
        #endregion

        #region 判断相应表中下列属性是否满足条件
        #region 判断是否为外籍人员
        /// <summary>
        /// Needs a taxpayer record with the type code, the number and WJRYBZ='Y'.
        /// </summary>
        private bool IsForeigner(DataRow sourceRow, ref DataTable destinationTable, string idTypeColumnCode, string idCodeColumnCode)
        {
            DataRow errRow = destinationTable.NewRow();
            DataTable destTable = destinationTable;

            string idType = Convert.ToString(sourceRow[idTypeColumnCode]);
            string idcode = Convert.ToString(sourceRow[idCodeColumnCode]);

            string zjlx = ImportData.GetZJLX_DMByName(idType);


            DataTable checkTable = cacheDataSet.Tables["IEDP_NSRXX"];
            DataRow[] drArr = checkTable.Select("SFZZLX='" + zjlx + "' AND SFZZHM='" + idcode + "' AND WJRYBZ='Y'");

            if (drArr.Length <= 0)
            {
                errRow["无效原因"] = "不是外籍人员";
                errRow["行号"] = sourceRow["行号"];
                destTable.Rows.Add(errRow);
                return false;
            }
            return true;
        }
        #endregion

        #region 判断是不是雇员或中国籍雇员
        /// <summary>
        /// Needs a taxpayer record with WJRYBZ='N' and GYBZ='Y'.
        /// </summary>
        private bool IsLocalEmployee(DataRow sourceRow, ref DataTable destinationTable, string idTypeColumnCode, string idCodeColumnCode)
        {
            DataRow errRow = destinationTable.NewRow();
            DataTable destTable = destinationTable;

            string idType = Convert.ToString(sourceRow[idTypeColumnCode]);
            string idcode = Convert.ToString(sourceRow[idCodeColumnCode]);

            string zjlx = ImportData.GetZJLX_DMByName(idType);

            DataTable checkTable = cacheDataSet.Tables["IEDP_NSRXX"];
            DataRow[] drArr = checkTable.Select("SFZZLX='" + zjlx + "' AND SFZZHM='" +
                idcode + "' AND WJRYBZ='N' AND GYBZ='Y'");

            if (drArr.Length <= 0)
            {
                errRow["无效原因"] = "以下数据是非雇员或非中国籍雇员信息，不能导入";
                errRow["行号"] = sourceRow["行号"];
                destTable.Rows.Add(errRow);
                return false;
            }
            return true;
        }
        #endregion

        #region 判断备注是否为领取年金
        /// <summary>
        /// Needs a taxpayer record whose BZ is exactly 领取年金.
        /// </summary>
        private bool IsLQNJBZ(DataRow sourceRow, ref DataTable destinationTable, string idTypeColumnCode, string idCodeColumnCode)
        {
            DataRow errRow = destinationTable.NewRow();
            DataTable destTable = destinationTable;

            string idType = Convert.ToString(sourceRow[idTypeColumnCode]);
            string idcode = Convert.ToString(sourceRow[idCodeColumnCode]);

            string zjlx = ImportData.GetZJLX_DMByName(idType);

            DataTable checkTable = cacheDataSet.Tables["IEDP_NSRXX"];
            DataRow[] drArr = checkTable.Select("SFZZLX='" + zjlx + "' AND SFZZHM='" +
                idcode + "' AND BZ='领取年金'");

            if (drArr.Length <= 0)
            {
                errRow["无效原因"] = "以下数据不能导入,纳税人基础信息中备注选项不为【领取年金】。";
                errRow["行号"] = sourceRow["行号"];
                destTable.Rows.Add(errRow);
                return false;
            }
            return true;
        }
        #endregion

        #region 判断F05003021(减免税额)项是否有效
        /// <summary>
        /// Checks the relief in F05003021 for a T05003 row: first whether the item allows relief at
        /// all, then that it does not exceed the tax due. The tax due is recomputed here much as
        /// AddColumnForT05003 computes it, except that only 特许权使用费所得 gets the treaty rate here.
        /// </summary>
        private bool IsJMSEValidForT05003(DataRow sourceRow, ref DataTable destinationTable)
        {
            DataRow errRow = destinationTable.NewRow();
            DataTable destTable = destinationTable;
            string idType = Convert.ToString(sourceRow["F05003002"]);
            string idcode = Convert.ToString(sourceRow["F05003003"]);
            string incomeName = Convert.ToString(sourceRow["F05003005"]);

            string zjlx = ImportData.GetZJLX_DMByName(idType);

            decimal jmsh = Convert.ToDecimal(sourceRow["F05003021"]);
            // The current taxpayer's enterprise-type code decides whether relief is allowed for
            // foreign dividend earners.
            string jjlx = SysInfo.CurrentJJLX_DM;

            DataTable checkTable = cacheDataSet.Tables["IEDP_NSRXX"];
            //外国人的稿酬所得用减按计征，其他不能用减按计征
            if (incomeName == "劳务报酬所得" || incomeName == "稿酬所得" || incomeName == "特许权使用费所得")
            {
                //do nothing
            }
            else if (incomeName == "股息、利息、红利所得")
            {
                // Dividend relief claimed by a foreign person must be 0 unless the enterprise type
                // is one of the twelve listed codes; a non-foreign person may claim any relief.
                DataRow[] drArr = checkTable.Select("SFZZLX='" + zjlx + "' AND SFZZHM='" + idcode + "' and WJRYBZ='Y'");
                if (drArr.Length > 0)
                {
                    if (jjlx != "200" && jjlx != "210" && jjlx != "220" && jjlx != "230" &&
                        jjlx != "240" && jjlx != "250" && jjlx != "300" && jjlx != "310" &&
                        jjlx != "320" && jjlx != "330" && jjlx != "340" && jjlx != "350" && jmsh != 0)
                    {
                        errRow["无效原因"] = "减免税额应为 0";
                        errRow["行号"] = sourceRow["行号"];
                        destTable.Rows.Add(errRow);
                        return false;
                    }
                }
            }
            else
            {
                // Every other income item, 财产租赁所得 for instance, must have relief 0.
                if (jmsh != 0)
                {
                    errRow["无效原因"] = "减免税额应为 0";
                    errRow["行号"] = sourceRow["行号"];
                    destTable.Rows.Add(errRow);
                    return false;
                }
            }

            #region 禁止减免应纳税额大于应纳税额
            // Country and taxpayer ID come from the taxpayer record; with no record both stay
            // empty, and the treaty lookup below finds nothing.
            DataRow[] sfzInfo = checkTable.Select("SFZZLX='" + zjlx + "' AND SFZZHM='" + idcode + "'");
            string countryCodeForThisIdcodeAndIdType = string.Empty;
            string nsrId = string .Empty;
            if (sfzInfo.Length > 0)
            {
                DataRow drSfzInfo = sfzInfo[0];
                countryCodeForThisIdcodeAndIdType = Convert.ToString(drSfzInfo["GJ"]);
                nsrId = Convert.ToString(drSfzInfo["ID"]);
            }

            decimal incomeAmount = Convert.ToDecimal(sourceRow["F05003012"]);
            decimal amountForAllowDeduct = Convert.ToDecimal(sourceRow["F05003013"]);
            decimal deductTaxCount = Convert.ToDecimal(sourceRow["F05003902"]);
            string detailItemName = Convert.ToString(sourceRow["F05003901"]);

            // Same deduction rules as AddColumnForT05003, but F05003013 is used as entered.
            // IsF05003013Valid has already held it to at most 0.0001 for the items whose deduction
            // is forced to 0.
            decimal jmfy = 800; //减除费用

            #region 计算减除费用
            switch (incomeName)
            {
                case "稿酬所得":
                    if (incomeAmount - amountForAllowDeduct > 4000)
                    {
                        jmfy = (incomeAmount - amountForAllowDeduct) * new decimal(0.2);
                    }
                    else
                    {
                        jmfy = 800; //减除费用
                    }
                    break;
                case "劳务报酬所得":
                case "特许权使用费所得":
                case "财产租赁所得":
                    if (incomeAmount - amountForAllowDeduct > 4000)
                    {
                        jmfy = (incomeAmount - amountForAllowDeduct) * new decimal(0.2);
                    }
                    else
                    {
                        jmfy = 800; //减除费用
                    }
                    break;
                case "财产转让所得":
                case "偶然所得":
                case "其他所得":
                case "股息、利息、红利所得":
                    jmfy = 0; //减除费用
                    break;
            }
            #endregion

            #region 计算应纳税所得额
            decimal incomeTaxableAmount = incomeAmount - amountForAllowDeduct - jmfy - deductTaxCount;
            if (incomeName == "股息、利息、红利所得")
            {
                if (detailItemName == "国债、国家发行的金融债券利息")
                {
                    incomeTaxableAmount = 0;
                }
                else if (detailItemName == "个人投资者从上市公司取得的股息红利所得")
                {
                    incomeTaxableAmount = incomeTaxableAmount * new decimal(0.5);
                }
            }
            if (incomeTaxableAmount < 0)
            {
                incomeTaxableAmount = 0;
            }
            #endregion

            decimal taxRate = new decimal(0.2);   //税率
            decimal direductTaxAmount = 0; //速算扣除数


            #region 计算税率
            switch (incomeName)
            {
                case "劳务报酬所得":
                    if (incomeAmount - amountForAllowDeduct <= 50000 && incomeAmount - amountForAllowDeduct > 20000)
                    {
                        taxRate = new decimal(0.3);
                        direductTaxAmount = 2000;
                    }
                    else if (incomeAmount - amountForAllowDeduct > 50000)
                    {
                        taxRate = new decimal(0.4);
                        direductTaxAmount = 7000;
                    }
                    break;
                case "特许权使用费所得":
                    // Treaty rate for royalties only. The country name comes from the taxpayer
                    // record's GJ rather than from F05003024.
                    DataRow[] drNsr = cacheDataSet.Tables["IEDP_NSRXX_WJ"].Select("NSR_ID='" + nsrId + "' and SSXDGJM='Y'");
                    if (drNsr.Length > 0)
                    {
                        string countryName = Singleton<RelationService>.Instance.GetNameByCode("国家地区", countryCodeForThisIdcodeAndIdType);
                        RelationService service = Singleton<RelationService>.Instance;
                        List<SWDYGSETSWDYG> swdygsetSWDYGs = service.GetCodeParsesByTableName<SWDYGSETSWDYG>("税务缔约国", "NAME=" + countryName,false);
                        if (swdygsetSWDYGs.Count > 0)
                        {
                            taxRate = Convert.ToDecimal(swdygsetSWDYGs[0].XDSL);
                        }
                    }
                    break;
                case "财产租赁所得":
                    if (detailItemName == "个人出租房屋")
                    {
                        taxRate = new decimal(0.1);
                    }
                    break;

            }
            #endregion

            decimal ytse = new decimal(0);       //应预缴税额
            #region 计算应预缴税额
            switch (incomeName)
            {
                case "劳务报酬所得":
                    ytse = incomeTaxableAmount * taxRate - direductTaxAmount;
                    break;
                case "稿酬所得":
                    ytse = incomeTaxableAmount * taxRate * new decimal(0.7);
                    break;
                default:
                    ytse = incomeTaxableAmount * taxRate;
                    break;
            }
            #endregion
            // Example: service income of 30000 gives tax due of 5200, so relief of 6000 fails and
            // 5000 passes.
            if (jmsh > ytse)
            {
                errRow["无效原因"] = "减免税额不能大于应纳税额";
                errRow["行号"] = sourceRow["行号"];
                destTable.Rows.Add(errRow);
                return false;
            }
            #endregion
            return true;
        }
        #endregion

        #region 判断一次性合计申报表中F05005090项是否为整数
        /// <summary>
        /// Accepts a whole number up to the tax period's month length minus one: in a 30-day month
        /// 29 passes and 30 fails. Non-integers fail.
        /// </summary>
        private bool IsF05005090Int(DataRow sourceRow, ref DataTable destinationTable)
        {
            DataRow errRow = destinationTable.NewRow();
            DataTable destTable = destinationTable;
            int year = Convert.ToInt32(SysInfo.GSSKSSYear);
            int month = Convert.ToInt32(SysInfo.GSSKSSMonth);

            int maxDay = DateTime.DaysInMonth(year, month) - 1;
            try
            {
                int dayTemp = Convert.ToInt32(sourceRow["F05005090"]);
                if (dayTemp > maxDay || maxDay < 1)
                {
                    errRow["无效原因"] = "境内工作天数应为1-" + maxDay + "之间的整数";
                    errRow["行号"] = sourceRow["行号"];
                    destTable.Rows.Add(errRow);
                    return false;
                }
            }
            catch
            {
                errRow["无效原因"] = "境内工作天数应为1-" + maxDay + "之间的整数";
                errRow["行号"] = sourceRow["行号"];
                destTable.Rows.Add(errRow);
                return false;
            }
            return true;
        }
        #endregion

        #region 判断企业年金工资，一次性补贴收入表中F05013090项是否为整数且是否满足1-12
        /// <summary>
        /// Accepts whole numbers from 1 to 12; 0, 13 or 6.5 fail.
        /// </summary>
        private bool IsF05013090Int(DataRow sourceRow, ref DataTable destinationTable)
        {
            DataRow errRow = destinationTable.NewRow();
            DataTable destTable = destinationTable;

            try
            {
                int monthTemp = Convert.ToInt32(sourceRow["F05013090"]);
                if (monthTemp > 12 || monthTemp < 1)
                {
                    errRow["无效原因"] = "规定月份数应为1-12之间的整数";
                    errRow["行号"] = sourceRow["行号"];
                    destTable.Rows.Add(errRow);
                    return false;
                }
            }
            catch
            {
                errRow["无效原因"] = "规定月份数应为1-12之间的整数";
                errRow["行号"] = sourceRow["行号"];
                destTable.Rows.Add(errRow);
                return false;
            }
            return true;
        }

        #endregion

        #region 判断全年一次性合计项是否已经填写
        /// <summary>
        /// Fails when the period's bonus totals already show a positive sumF05004020 for this ID
        /// type and number.
        /// </summary>
        private bool IsQNYCXJJEValidForT05004(DataRow sourceRow, ref DataTable destinationTable)
        {
            DataRow errRow = destinationTable.NewRow();
            DataTable destTable = destinationTable;

            string codeOfIdType = Convert.ToString(sourceRow["F05004003"]);
            string codeOfIdCode = Convert.ToString(sourceRow["F05004004"]);

            DataTable existTable = cacheDataSet.Tables["T05004QNYCXJJE"];
            DataRow[] drArr = existTable.Select("F05004003='" + codeOfIdType + "' AND F05004004='" + codeOfIdCode + "' and sumF05004020>0");
            if (drArr.Length > 0)
            {
                errRow["无效原因"] = "全年一次性奖金额已经填写";
                errRow["行号"] = sourceRow["行号"];
                destTable.Rows.Add(errRow);
                return false;
            }
            return true;
        }
        #endregion

        #region 判断所属年份是否为空

        /// <summary>
        /// Fails when the year in F05004008 is blank after trimming.
        /// </summary>
        private bool SsnfIsNotEmpty(DataRow sourceRow, ref DataTable destinationTable)
        {
            DataRow errRow = destinationTable.NewRow();
            DataTable destTable = destinationTable;

            string codeOfIdType = Convert.ToString(sourceRow["F05004008"]).Trim();

            if (codeOfIdType == string.Empty)
            {
                errRow["无效原因"] = "所属年份为空";
                errRow["行号"] = sourceRow["行号"];
                destTable.Rows.Add(errRow);
                return false;
            }
            return true;
        }
        #endregion

        #region 判断根据证件类型和证件类型查找得到的ID和年月对应的数据区域是否已经有对应的适用公式类型
        /// <summary>
        /// 判断根据证件类型和证件类型查找得到的ID和年月对应的数据区域是是否已经有对应的适用公式类型
        /// </summary>
        /// <param name="sourceRow"></param>
        /// <returns></returns>
        private bool IsSYGSExist(DataRow sourceRow, ref DataTable destinationTable)
        {
            // Looks up the person's taxpayer ID and asks NSRXX.GetWJGS for the formula of the
            // period; a blank result fails. The person must exist in the taxpayer table, because
            // drArr[0] is read without a length check.
            DataRow errRow = destinationTable.NewRow();
            DataTable destTable = destinationTable;

            string nian = SysInfo.GSSKSSYear;
            string yue = SysInfo.GSSKSSMonth;
            string idType = Convert.ToString(sourceRow["F05002031"]);
            string idcode = Convert.ToString(sourceRow["F05002032"]);

            string zjlx = ImportData.GetZJLX_DMByName(idType);

            DataTable checkTable = cacheDataSet.Tables["IEDP_NSRXX"];
            DataRow[] drArr = checkTable.Select("SFZZLX='" + zjlx + "' AND SFZZHM='" + idcode + "'");
            int id = Convert.ToInt32(drArr[0]["ID"]);
            string strGSCode = NSRXX.GetWJGS(id, nian, yue);
            if (strGSCode.Trim() == string.Empty)
            {
                errRow["无效原因"] = "没有对应的适用公式";
                errRow["行号"] = sourceRow["行号"];
                destTable.Rows.Add(errRow);
                return false;
            }
            return true;
        }
        #endregion

        #region 判断实际工作年限是否为正整数且小于13
        /// <summary>
        /// Accepts whole numbers from 1 to 12. Values below 1 and non-integers get the first
        /// message, and values above 12 the second.
        /// </summary>
        private bool IsF05009100Int(DataRow sourceRow, ref DataTable destinationTable)
        {
            DataRow errRow = destinationTable.NewRow();
            DataTable destTable = destinationTable;

            try
            {
                int value = Convert.ToInt32(sourceRow["F05009100"]);
                if (value < 1)
                {
                    errRow["无效原因"] = "实际工作年限应为大于1的整数";
                    errRow["行号"] = sourceRow["行号"];
                    destTable.Rows.Add(errRow);
                    return false;
                }
                if (value > 12)
                {
                    errRow["无效原因"] = "实际工作年限应为小于13的整数";
                    errRow["行号"] = sourceRow["行号"];
                    destTable.Rows.Add(errRow);
                    return false;
                }
            }
            catch
            {
                errRow["无效原因"] = "实际工作年限应为大于1的整数";
                errRow["行号"] = sourceRow["行号"];
                destTable.Rows.Add(errRow);
                return false;
            }
            return true;
        }
        #endregion

        #region 判断所得项目为稿酬所得，偶然所得，其他所得，股息、利息、红利所得时F05003013(允许扣除的税费)项是否为0，且不大于收入额
        /// <summary>
        /// For items whose deduction is forced to 0 on save, a value above 0.0001 fails. For every
        /// item, a deduction above the income fails: income 1000 with a deduction of 1200 fails.
        /// </summary>
        private bool IsF05003013Valid(DataRow sourceRow, ref DataTable destinationTable)
        {
            DataRow errRow = destinationTable.NewRow();
            DataTable destTable = destinationTable;

            string incomeItem = Convert.ToString(sourceRow["F05003005"]);

            decimal deductTax = Convert.ToDecimal(sourceRow["F05003013"]);
            switch (incomeItem)
            {
                case "稿酬所得":
                case "偶然所得":
                case "其他所得":
                case "股息、利息、红利所得":
                    try
                    {
                        if (deductTax > 0.0001m)
                        {
                            errRow["无效原因"] = "允许扣除的税费应为0";
                            errRow["行号"] = sourceRow["行号"];
                            destTable.Rows.Add(errRow);
                            return false;
                        }
                    }
                    catch
                    {
                        errRow["无效原因"] = "允许扣除的税费应为0";
                        errRow["行号"] = sourceRow["行号"];
                        destTable.Rows.Add(errRow);
                        return false;
                    }
                    break;
            }
            decimal incomeAmount = Convert.ToDecimal(sourceRow["F05003012"]);
            if (incomeAmount < deductTax)
            {
                errRow["无效原因"] = "允许扣除的税费不能大于收入额";
                errRow["行号"] = sourceRow["行号"];
                destTable.Rows.Add(errRow);
                return false;
            }

            return true;
        }
        #endregion

        #region 判断境内收入境外雇主支付币种和境外收入境外雇主支付币种及外汇牌价是否有效
        /// <summary>
        /// Checks each foreign-paid currency that is filled in: the name must map to a code, and
        /// the rate must be neither 0 nor −1. A zero rate also sets bWHPJZero. The home-income
        /// currency is checked before the foreign-income one, and the first failure ends the check.
        /// </summary>
        private bool IsBZAndWHPJValid(DataRow sourceRow, ref DataTable destinationTable)
        {
            DataRow errRow = destinationTable.NewRow();
            DataTable destTable = destinationTable;
            string bz = string.Empty;
            string bzlx = string.Empty;
            double rate = 0;

            #region 境内境外收入判断
            bz = Convert.ToString(sourceRow["JNSD_JWGZZF_BZ"]);
            if (bz != string.Empty)
            {
                bzlx = CodeRelationBizWarppService.BizWarppService.GetCodeByName("币种", bz);
                if (bzlx.Trim() == string.Empty)
                {
                    errRow["无效原因"] = "境内收入境外雇主支付币种不存在";
                    errRow["行号"] = sourceRow["行号"];
                    destTable.Rows.Add(errRow);
                    return false;
                }
                rate = SysInfo.GetCurrentExchangeRate(bzlx);
                if (rate == 0)
                {
                    bWHPJZero = true;
                    errRow["无效原因"] = "境内收入境外雇主支付币种外汇牌价不存在";
                    errRow["行号"] = sourceRow["行号"];
                    destTable.Rows.Add(errRow);
                    return false;
                }
                if (rate == -1)
                {
                    errRow["无效原因"] = "境内收入境外雇主支付币种不存在";
                    errRow["行号"] = sourceRow["行号"];
                    destTable.Rows.Add(errRow);
                    return false;
                }

            }
            #endregion

            #region 境外收入境外雇主支付判断
            bz = Convert.ToString(sourceRow["JWSD_JWGZZF_BZ"]);
            if (bz != string.Empty)
            {
                bzlx = CodeRelationBizWarppService.BizWarppService.GetCodeByName("币种", bz);
                if (bzlx.Trim() == string.Empty)
                {
                    errRow["无效原因"] = "境外收入境外雇主支付币种不存在";
                    errRow["行号"] = sourceRow["行号"];
                    destTable.Rows.Add(errRow);
                    return false;
                }
                rate = SysInfo.GetCurrentExchangeRate(bzlx);
                if (rate == 0)
                {
                    bWHPJZero = true;
                    errRow["无效原因"] = "境外收入境外雇主支付币种外汇牌价不存在";
                    errRow["行号"] = sourceRow["行号"];
                    destTable.Rows.Add(errRow);
                    return false;
                }
                if (rate == -1)
                {
                    errRow["无效原因"] = "境外收入境外雇主支付币种不存在";
                    errRow["行号"] = sourceRow["行号"];
                    destTable.Rows.Add(errRow);
                    return false;
                }
            }
            #endregion

            return true;
        }
        #endregion

        #region 判断F05005030,F05005040是否为外籍雇员
        /// <summary>
        /// Needs a taxpayer record flagged both foreign and employee, using the T05005 ID columns.
        /// </summary>
        private bool IsWJAndGY(DataRow sourceRow, ref DataTable destinationTable)
        {
            DataRow errRow = destinationTable.NewRow();
            DataTable destTable = destinationTable;

            string idType = Convert.ToString(sourceRow["F05005030"]);
            string idcode = Convert.ToString(sourceRow["F05005040"]);

            string zjlx = ImportData.GetZJLX_DMByName(idType);

            DataTable checkTable = cacheDataSet.Tables["IEDP_NSRXX"];
            DataRow[] drArr = checkTable.Select("SFZZLX='" + zjlx + "' AND SFZZHM='" + idcode + "' AND WJRYBZ='Y' and GYBZ='Y'");

            if (drArr.Length <= 0)
            {
                errRow["无效原因"] = "不是外籍雇员";
                errRow["行号"] = sourceRow["行号"];
                destTable.Rows.Add(errRow);
                return false;
            }
            return true;
        }
        #endregion

        #region 判断年度应补退数申报中F05011030,F05011040是否为外籍雇员
        /// <summary>
        /// Same foreign-employee test with the T05011 ID columns.
        /// </summary>
        private bool IsWJAndGY05011(DataRow sourceRow, ref DataTable destinationTable)
        {
            DataRow errRow = destinationTable.NewRow();
            DataTable destTable = destinationTable;

            string idType = Convert.ToString(sourceRow["F05011030"]);
            string idcode = Convert.ToString(sourceRow["F05011040"]);

            string zjlx = ImportData.GetZJLX_DMByName(idType);

            DataTable checkTable = cacheDataSet.Tables["IEDP_NSRXX"];
            DataRow[] drArr = checkTable.Select("SFZZLX='" + zjlx + "' AND SFZZHM='" + idcode + "' AND WJRYBZ='Y' and GYBZ='Y'");

            if (drArr.Length <= 0)
            {
                errRow["无效原因"] = "不是外籍雇员";
                errRow["行号"] = sourceRow["行号"];
                destTable.Rows.Add(errRow);
                return false;
            }
            return true;
        }
        #endregion

        /// <summary>
        /// 判断全年一次性奖金额是否已经填写
        /// </summary>
        /// <param name="sourceRow"></param>
        /// <param name="destinationTable"></param>
        /// <returns></returns>
        private bool IsQNYCXJJEValidForT05014(DataRow sourceRow, ref DataTable destinationTable)
        {
            // Fails when the T05014 bonus totals already show a positive sumF05014100 for this
            // person.
            DataRow errRow = destinationTable.NewRow();
            DataTable destTable = destinationTable;

            string codeOfIdType = Convert.ToString(sourceRow["F05014030"]);
            string codeOfIdCode = Convert.ToString(sourceRow["F05014040"]);

            DataTable existTable = cacheDataSet.Tables["T05014QNYCXJJE"];
            DataRow[] drArr = existTable.Select("F05014030='" + codeOfIdType + "' AND F05014040='" + codeOfIdCode + "' and sumF05014100>0");
            if (drArr.Length > 0)
            {
                errRow["无效原因"] = "全年一次性奖金额已经填写";
                errRow["行号"] = sourceRow["行号"];
                destTable.Rows.Add(errRow);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 判断应领终了奖金是否已经填写
        /// </summary>
        /// <param name="sourceRow"></param>
        /// <param name="destinationTable"></param>
        /// <returns></returns>
        private bool IsYNTYCValidForT05007(DataRow sourceRow, ref DataTable destinationTable)
        {
            // Any matching record in T05007YNTYC, loaded for the year chosen in GetInvalidData,
            // fails the row.
            DataRow errRow = destinationTable.NewRow();
            DataTable destTable = destinationTable;

            string codeOfIdType = Convert.ToString(sourceRow["F05007030"]);
            string codeOfIdCode = Convert.ToString(sourceRow["F05007040"]);

            DataTable existTable = cacheDataSet.Tables["T05007YNTYC"];
            DataRow[] drArr = existTable.Select("F05007030='" + codeOfIdType + "' AND F05007040='" + codeOfIdCode + "'");
            if (drArr.Length > 0)
            {
                errRow["无效原因"] = "本年已经填写";
                errRow["行号"] = sourceRow["行号"];
                destTable.Rows.Add(errRow);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Needs a taxpayer record with SFTSHYRY='Y'.
        /// </summary>
        private bool IsTSHYRY(DataRow sourceRow, ref DataTable destinationTable)
        {
            DataRow errRow = destinationTable.NewRow();
            DataTable destTable = destinationTable;

            string codeOfIdType = Convert.ToString(sourceRow["F05007030"]);
            string codeOfIdCode = Convert.ToString(sourceRow["F05007040"]);

            string zjlx = ImportData.GetZJLX_DMByName(codeOfIdType);

            DataTable checkTable = cacheDataSet.Tables["IEDP_NSRXX"];
            DataRow[] drArr = checkTable.Select("SFZZLX='" + zjlx + "' AND SFZZHM='" + codeOfIdCode + "' AND SFTSHYRY='Y'");

            if (drArr.Length == 0)
            {
                errRow["无效原因"] = "不是特殊行业人员";
                errRow["行号"] = sourceRow["行号"];
                destTable.Rows.Add(errRow);
                return false;
            }
            return true;
        }

        #endregion

        #endregion

        #region 删除存在的数据

        #region 删除在数据库或表格中存在的数据
        /// <summary>
        /// Removes the people behind the reported rows from both the database and the grid. The
        /// reported 行号 values pick the full rows from rawCodeSetWithNumber through the shared
        /// DefaultView. The database goes first, and a database failure leaves the grid untouched.
        /// </summary>
        public bool DeleteDataExistsInDBAndGrid(DataTable existsInDBOrGrid, DataTable gridTable)
        {
            string filter = string.Empty;
            foreach (DataRow dr in existsInDBOrGrid.Rows)
            {
                // Example: reported rows 4 and 9 give the filter "行号 in (4,9)".
                filter = filter + "," + Convert.ToString(dr["行号"]);
            }

            if (filter != string.Empty)
            {
                filter = "行号 in (" + filter.TrimStart(',') + ")";
            }

            string tableName = existsInDBOrGrid.TableName;
            DataTable srcTable = rawCodeSetWithNumber.Tables[tableName];
            DataView dv = srcTable.DefaultView;

            dv.RowFilter = filter;
            DataTable dataExistsInDBOrGrid = dv.ToTable(tableName);

            if (!this.DeleteDataExistsInDB(dataExistsInDBOrGrid))
            {
                return false;
            }


            if (!this.DeleteDataExistsInGrid(dataExistsInDBOrGrid, ref gridTable))
            {
                return false;
            }
            return true;
        }
        #endregion

        #region 删除在数据库中存在的数据
        /// <summary>
        /// 删除在数据库中存在的数据
        /// </summary>
        /// <param name="existsInDB"></param>
        private bool DeleteDataExistsInDB(DataTable existsInDB)
        {

            string tableName = existsInDB.TableName;

            bool success = true;
            System.Collections.Generic.List<StringBuilder> cidsArray = new System.Collections.Generic.List<StringBuilder>();

            // Reloads the period records so that each reported row can be mapped to its stored
            // cid. The cids are then grouped 100 to a delete call.
            this.GetCacheTable(tableName);

            //得到cid
            cidsArray = this.GetcidsForDelete(existsInDB,100);

            if (tableName == "T05002")
            {
                foreach (StringBuilder sb in cidsArray)
                {
                    // Each batch starts with a comma, which is trimmed here.
                    string cids = sb.ToString().TrimStart(',');
                    success = ImportData.DeleteForT05002(cids);
                    if (!success)
                    {
                        // Stops at the first failed batch; batches already deleted stay deleted.
                        return false;
                    }
                }
            }
            else
            {
                foreach (StringBuilder sb in cidsArray)
                {
                    string cids = sb.ToString().TrimStart(',');
                    success = ImportData.Delete(tableName, cids);
                    if (!success)
                    {
                        return false;
                    }
                }
            }
            return success;
        }
        #endregion

        #region 得到在数据中存在的要进行删除处理的数据的cids
        /// <summary>
        /// 得到在数据中存在的要进行删除处理的数据
        /// </summary>
        /// <param name="dataTable">存在于数据库中数据</param>
        /// <param name="span">每组cid的个数</param>
        /// <returns>cids用逗号分隔的字符串</returns>
        private List<StringBuilder> GetcidsForDelete(DataTable dataTable, int span)
        {
            // Finds the stored cid for each row by ID type and number in cacheDataSet and packs
            // the cids into comma-led batches of span. Rows with no stored match add nothing and
            // don't count toward a batch.
            List<StringBuilder> array = new List<StringBuilder>();
            DataTable sourceTable = dataTable;
            string tableName = dataTable.TableName;
            string strSFZJHMColumn = GetSFZJHMColumnCode(tableName);
            string strSFZJLXColumn = GetSFZJLXColumnCode(tableName);

            StringBuilder sb = new StringBuilder();

            // count runs down from span, and a batch is closed when it hits 0. With span 100, 250
            // matches give batches of 100, 100 and 50. 200 matches give exactly two, because count
            // is back at span and no empty batch is added.
            int count = span;
            foreach (DataRow dr in sourceTable.Rows)
            {
                string idCode = Convert.ToString(dr[strSFZJHMColumn]);
                string idType = Convert.ToString(dr[strSFZJLXColumn]);
                // A T05003 record is matched on its income item and detail item as well, as the
                // duplicate check does, so another income of the same person is kept.
                DataRow[] drArr = cacheDataSet.Tables[tableName].Select(strSFZJLXColumn + "='"
                    + idType + "' and " + strSFZJHMColumn + "='" + idCode + "'"
                    + (tableName == "T05003" ? " and F05003005='" + dr["F05003005"] + "' and F05003901='" + dr["F05003901"] + "'" : ""));

                if (drArr.Length > 0)
                {
                    // Only the first stored match gives a cid.
                    string cid = Convert.ToString(drArr[0]["cid"]);
                    sb.Append("," + cid);
                    count--;
                    if (count == 0)
                    {
                        array.Add(sb);
                        count = span;
                        sb = new StringBuilder();
                    }
                }

            }
            if (count != span)
            {
                array.Add(sb);
            }
            return array;
        }
        #endregion

        #region 删除在显示表格中存在的数据
        /// <summary>
        /// 删除在显示表格中存在的数据
        /// </summary>
        /// <param name="existsInGrid">显示表格中存在的数据</param>
        /// <param name="gridTable">表格数据</param>
        /// <returns></returns>
        private bool DeleteDataExistsInGrid(DataTable existsInGrid, ref DataTable gridTable)
        {

            // Removes matching rows from the caller's grid table in place, and always returns
            // true.
            string tableName = existsInGrid.TableName;
            string strSFZJLXColumn = GetSFZJLXColumnCode(tableName);
            string strSFZJHMColumn = GetSFZJHMColumnCode(tableName);
            switch (tableName)
            {
                // IEDP_GCSDMXB rows are matched against the grid on F05003002 and F05003003 as ID
                // type code and number, income 稿酬所得, and F05003901 equal to the row's F05003005.
                case "IEDP_GCSDMXB":
                    foreach (DataRow drExist in existsInGrid.Rows)
                    {
                        string idTypeExist = Convert.ToString(drExist["ZJLX_DM"]);
                        string idCodeExist = Convert.ToString(drExist["NSRZJHM"]);
                        string detailItemName = Convert.ToString(drExist["F05003005"]);
                        DataRow[] drArr = gridTable.Select("F05003002='" + idTypeExist + "' and F05003003='" + idCodeExist + "' and F05003005='" + "稿酬所得" + "' and F05003901='" + detailItemName + "'");
                        foreach (DataRow dr in drArr)
                        {
                            gridTable.Rows.Remove(dr);
                        }
                    }
                    return true;
                case "T05003":
                    // T05003 rows match on ID type, number, income item and detail item, so other
                    // incomes of the same person stay.
                    foreach (DataRow drExist in existsInGrid.Rows)
                    {
                        string zjlx = Convert.ToString(drExist["F05003002"]);
                        string zjhm = Convert.ToString(drExist["F05003003"]);
                        string incomeName = Convert.ToString(drExist["F05003005"]);
                        string detailItemName = Convert.ToString(drExist["F05003901"]);

                        DataRow[] drArr = gridTable.Select("F05003002='" + zjlx + "' and F05003003='" + zjhm + "' and F05003005='" + incomeName +
                            "' and F05003901='" + detailItemName + "'");
                        foreach (DataRow dr in drArr)
                        {
                            gridTable.Rows.Remove(dr);
                        }
                    }
                    return true;
                default:
                    // Indexes the grid by ID type text followed by number; for example, 护照 and
                    // A123 give 护照A123. Hashtable.Add throws if two grid rows share that key, so
                    // the grid must hold one row per person.
                    Hashtable htTemp = new Hashtable();
                    for (int i = 0; i < gridTable.Rows.Count; i++)
                    {
                        DataRow drTemp = gridTable.Rows[i];
                        htTemp.Add(drTemp[strSFZJLXColumn] + drTemp[strSFZJHMColumn].ToString(), drTemp);
                    }

                    for (Int32 rowIndex = 0; rowIndex < existsInGrid.Rows.Count; rowIndex++)
                    {
                        DataRow drExist = existsInGrid.Rows[rowIndex];

                        // Rows with no grid match are skipped.
                        if (htTemp[drExist[strSFZJLXColumn] + drExist[strSFZJHMColumn].ToString()] != null)
                        {
                            DataRow drGrid = (DataRow)htTemp[drExist[strSFZJLXColumn] + drExist[strSFZJHMColumn].ToString()];
                            gridTable.Rows.Remove(drGrid);
                        }
                    }
                    break;
            }
            return true;
        }
        #endregion

        #endregion

        #region 得到不合法的数据
        /// <summary>
        /// 得到证照类型证照号码重复的数据
        /// </summary>
        /// <param name="sheetName"></param>
        public DataTable GetZZHMRepeatRow(string sheetName)
        {
            // Reports rows whose ID type and number repeat within the sheet. Errors show message
            // 1070449 and return null.
            string tableCode = GetTableCodeByName(sheetName);

            DataTable srcTable = rawCodeSetWithNumber.Tables[tableCode];

            DataTable invalidData = null;
            try
            {
                invalidData = GetZZHMRepeatRow(srcTable);
            }
            catch (Exception e)
            {
                MessageDialog.Show(1070449, e.Message);
                return null;
            }
            return invalidData;
        }

        /// <summary>
        /// 得到证照类型证照号码重复的表
        /// </summary>
        /// <param name="dataTable"></param>
        /// <returns></returns>
        private DataTable GetZZHMRepeatRow(DataTable dataTable)
        {
            // Returns 行号, ID type and number for every row involved in a repeat. Tables with fewer
            // than two rows, T05003 and IEDP_GCSDMXB are not checked and get an empty result.
            DataTable dtInvalidZZHMData = new DataTable(dataTable.TableName);
            DataColumn dcRowNumber = new DataColumn("行号", System.Type.GetType("System.Int32"));
            DataColumn dcZZLX = new DataColumn("证照类型", System.Type.GetType("System.String"));
            DataColumn dcZZHM = new DataColumn("证照号码", System.Type.GetType("System.String"));
            dtInvalidZZHMData.Columns.Add(dcRowNumber);
            dtInvalidZZHMData.Columns.Add(dcZZLX);
            dtInvalidZZHMData.Columns.Add(dcZZHM);

            if (dataTable.Rows.Count < 2)
            {
                return dtInvalidZZHMData;
            }
            if (dataTable.TableName == "T05003" || dataTable.TableName == "IEDP_GCSDMXB")
            {
                return dtInvalidZZHMData;
            }
            string strSFZJLXColumn = GetSFZJLXColumnCode(dataTable.TableName);
            string strSFZJHMColumn = GetSFZJHMColumnCode(dataTable.TableName);

            DataView dvInvalidZzhm = dataTable.DefaultView;
            // Rows missing either ID value are ignored; sorting by type and then number puts
            // repeats next to each other.
            dvInvalidZzhm.RowFilter = strSFZJLXColumn + "<>'' and " + strSFZJHMColumn + "<>'' ";
            dvInvalidZzhm.Sort = strSFZJLXColumn + "," + strSFZJHMColumn;
            IEnumerator enu = dvInvalidZzhm.GetEnumerator();

            // When no rows are left after filtering, nothing can repeat.
            if (!enu.MoveNext())
            {
                //若数量少于1，意味无重复证照类型，证照号码表
                return dtInvalidZZHMData;
            }

            //当前行
            DataRowView curRowView = (DataRowView)enu.Current;
            //前一行
            DataRowView preRowView = (DataRowView)enu.Current;

            DataRow drPre = curRowView.Row;
            DataRow drCur = curRowView.Row;
            string strDupDualRowNumber = string.Empty;
            // Compares each row with the one before it, using trimmed type plus number.
            while (enu.MoveNext())
            {
                preRowView = (DataRowView)enu.Current;
                drCur = preRowView.Row;
                string curString = drPre[strSFZJLXColumn].ToString().Trim() + drPre[strSFZJHMColumn].ToString().Trim();
                string preString = drCur[strSFZJLXColumn].ToString().Trim() + drCur[strSFZJHMColumn].ToString().Trim();
                if (curString == preString)
                {
                    // Both row numbers of each equal pair are added: rows 3, 7 and 9 for one
                    // person give ",3,7,7,9", and the IN filter below returns each of those rows
                    // once.
                    strDupDualRowNumber = strDupDualRowNumber + "," + drPre["行号"] + "," + drCur["行号"];
                }
                drPre = preRowView.Row;//后移一
            }


            if (strDupDualRowNumber == string.Empty)
            {
                return dtInvalidZZHMData;
            }
            strDupDualRowNumber = "行号 IN (" + strDupDualRowNumber.TrimStart(',') + ")";
            // The filter and sort stay on the table's shared DefaultView. Later public methods
            // replace the filter but not the sort, so their ToTable copies come out in ID order.
            dvInvalidZzhm.RowFilter = strDupDualRowNumber;
            DataTable dtTemp = dvInvalidZzhm.ToTable(dataTable.TableName);
            foreach (DataRow drTemp in dtTemp.Rows)
            {
                DataRow newRow = dtInvalidZZHMData.NewRow();
                newRow["行号"] = drTemp["行号"];
                newRow["证照类型"] = drTemp[strSFZJLXColumn];
                newRow["证照号码"] = drTemp[strSFZJHMColumn];
                dtInvalidZZHMData.Rows.Add(newRow);
            }
            return dtInvalidZZHMData;
        }

        /// <summary>
        /// 得到财产租赁所得且明细为个人出租房屋的记录中证照类型、证照号码重复的表
        /// </summary>
        /// <param name="sheetName"></param>
        /// <returns></returns>
        public DataTable GetT05003GRCZFWRepeatRow(string sheetName)
        {
            // Public wrapper; errors show message 1070449 and return null.
            string tableCode = GetTableCodeByName(sheetName);

            DataTable srcTable = rawCodeSetWithNumber.Tables[tableCode];

            DataTable invalidData = null;
            try
            {
                invalidData = GetT05003GRCZFWRepeatRow(srcTable);
            }
            catch (Exception e)
            {
                MessageDialog.Show(1070449, e.Message);
                return null;
            }
            return invalidData;
        }

        /// <summary>
        /// 得到财产租赁所得且明细为个人出租房屋的记录中证照类型、证照号码重复的表
        /// </summary>
        /// <param name="dataTable"></param>
        /// <returns></returns>
        private DataTable GetT05003GRCZFWRepeatRow(DataTable dataTable)
        {
            // Same pairwise scan as GetZZHMRepeatRow, limited to T05003 rows with income 财产租赁所得
            // and detail 个人出租房屋. These are the same rows the period and grid checks single out
            // when the business parameter is off.
            DataTable dtInvalidZZHMData = new DataTable(dataTable.TableName);
            DataColumn dcRowNumber = new DataColumn("行号", System.Type.GetType("System.Int32"));
            DataColumn dcZZLX = new DataColumn("证照类型", System.Type.GetType("System.String"));
            DataColumn dcZZHM = new DataColumn("证照号码", System.Type.GetType("System.String"));
            dtInvalidZZHMData.Columns.Add(dcRowNumber);
            dtInvalidZZHMData.Columns.Add(dcZZLX);
            dtInvalidZZHMData.Columns.Add(dcZZHM);

            if (dataTable.Rows.Count < 2)
            {
                return dtInvalidZZHMData;
            }
            if (dataTable.TableName != "T05003")
            {
                return dtInvalidZZHMData;
            }
            string strSFZJLXColumn = GetSFZJLXColumnCode(dataTable.TableName);
            string strSFZJHMColumn = GetSFZJHMColumnCode(dataTable.TableName);

            DataView dvInvalidZzhm = dataTable.DefaultView;
            // The detail item is trimmed in the filter, but the income item is not.
            dvInvalidZzhm.RowFilter = strSFZJLXColumn + "<>'' and " + strSFZJHMColumn + "<>'' and F05003005='财产租赁所得' and trim(F05003901)='个人出租房屋'";
            dvInvalidZzhm.Sort = strSFZJLXColumn + "," + strSFZJHMColumn;
            IEnumerator enu = dvInvalidZzhm.GetEnumerator();

            if (!enu.MoveNext())
            {
                //若数量少于1，意味无重复证照类型，证照号码表
                return dtInvalidZZHMData;
            }

            //当前行
            DataRowView curRowView = (DataRowView)enu.Current;
            //前一行
            DataRowView preRowView = (DataRowView)enu.Current;

            DataRow drPre = curRowView.Row;
            DataRow drCur = curRowView.Row;
            string strDupDualRowNumber = string.Empty;
            while (enu.MoveNext())
            {
                preRowView = (DataRowView)enu.Current;
                drCur = preRowView.Row;
                string curString = drPre[strSFZJLXColumn].ToString().Trim() + drPre[strSFZJHMColumn].ToString().Trim();
                string preString = drCur[strSFZJLXColumn].ToString().Trim() + drCur[strSFZJHMColumn].ToString().Trim();
                if (curString == preString)
                {
                    strDupDualRowNumber = strDupDualRowNumber + "," + drPre["行号"] + "," + drCur["行号"];
                }
                drPre = preRowView.Row;//后移一
            }


            if (strDupDualRowNumber == string.Empty)
            {
                return dtInvalidZZHMData;
            }
            strDupDualRowNumber = "行号 IN (" + strDupDualRowNumber.TrimStart(',') + ")";
            dvInvalidZzhm.RowFilter = strDupDualRowNumber;
            DataTable dtTemp = dvInvalidZzhm.ToTable(dataTable.TableName);
            foreach (DataRow drTemp in dtTemp.Rows)
            {
                DataRow newRow = dtInvalidZZHMData.NewRow();
                newRow["行号"] = drTemp["行号"];
                newRow["证照类型"] = drTemp[strSFZJLXColumn];
                newRow["证照号码"] = drTemp[strSFZJHMColumn];
                dtInvalidZZHMData.Rows.Add(newRow);
            }
            return dtInvalidZZHMData;
        }
        #endregion

        #endregion
    }
}
