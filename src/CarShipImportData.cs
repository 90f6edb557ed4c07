/*
 * Loads Excel workbooks through Excel COM automation into DataSets and maps their Chinese sheet
 * and column headers to database codes, using the metadata tables IEDP_Tables4Import and
 * IEDP_Columns4Import. CarShipImportData builds SQL text and runs it through the
 * DataProviderService singleton. A CCSExcelData constructor loads every sheet, or only the sheet
 * named for one table code. Each sheet goes through TransDataToDataTable, which checks headers,
 * converts date serials and drops blank rows, and then through AdjustColumnName, which turns the
 * kept header row into column names. CheckData, which the DataSetForDB getter calls, renames
 * tables and columns to their codes once and collects any mismatch messages in TransformInfo.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Collections;

using PeldaLin.IEDP.BaseClasses;
using PeldaLin.IEDP.GlobalInfo;
using PeldaLin.IEDP.MsgService;
using PeldaLin.IEDP.DataProveder.Service;
using Excel = Microsoft.Office.Interop.Excel;

namespace PeldaLin.IEDP.PTDeclaration
{
    /// <summary>
    /// Static helpers that build SQL text and send it to the data provider through Query.
    /// </summary>
    public class CarShipImportData
    {
        public static DataSet GetNullTable(string tableName)
        {
            // The condition 1=0 matches no row, so the result carries only the table's schema.
            // tableName is put into the SQL text as it stands, so it must be a plain table
            // identifier.
            string select = "select * from " + tableName + " where 1=0";
            return Query(select);
        }

        public static DataSet GetTable(string tableName)
        {
            // Returns every row of the named table. tableName is concatenated into the SQL as it
            // stands.
            string select = "select * from " + tableName;
            return Query(select);
        }

        public static DataSet GetNeedImportColumns()
        {
            // Returns only the metadata rows flagged for import, with NeedImport stored as the
            // text '1'.
            string select = "SELECT * FROM IEDP_Columns4Import WHERE NeedImport = '1'";
            return Query(select);
        }

        /// <summary>
        /// Every query in this class goes through the same DataProviderService singleton instance.
        /// </summary>
        private static DataSet Query(string selectoinString)
        {
            DataProviderService _dataProviderService = Singleton<DataProviderService>.Instance;
            DataSet results = _dataProviderService.QueryData(selectoinString);

            return results;
        }

        private static string EscapeLiteral(string value)
        {
            // Doubles each single quote so the value can sit inside a '...' SQL literal, so a'b
            // becomes a''b. A null value becomes an empty string.
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        public static string GetTableCodeByName(string tableName)
        {
            // The name is escaped before it is placed in the quoted literal.
            string sql = "select TableCode from IEDP_Tables4Import where TableName='" + EscapeLiteral(tableName) + "'";
            DataSet set = Query(sql);
            // Reads the first column of the first row. If no table matches, Rows[0] throws. A
            // DBNull value becomes an empty string through Convert.ToString.
            string code = Convert.ToString(set.Tables[0].Rows[0][0]);
            return code;
        }

        public static string GetTableNameByCode(string tableCode)
        {
            string sql = "select TableName from IEDP_Tables4Import where TableCode='" + EscapeLiteral(tableCode) + "'";
            DataSet set = Query(sql);
            // Same lookup as GetTableCodeByName but in the other direction. It throws the same way
            // when no row matches.
            string name = Convert.ToString(set.Tables[0].Rows[0][0]);
            return name;
        }

        public static DataSet GetImportColumnsByTableCode(string tableCode)
        {
            // Finds the table's TableID with a subquery on TableCode and returns ColumnName and
            // ColumnCode for its columns flagged for import.
            string sql = "SELECT ColumnName,ColumnCode FROM IEDP_Columns4Import WHERE NeedImport = '1' and TableID = (select TableID from IEDP_Tables4Import where TableCode='" + EscapeLiteral(tableCode) + "')";
            return Query(sql);
        }

    }

    /// <summary>
    /// Holds one import through its stages: the raw Excel load, the grid view with row numbers, and
    /// the code-mapped set for the database. The fields are filled by the constructors and by
    /// CheckData.
    /// </summary>
    public class CCSExcelData
    {
        /// <summary>
        /// After loading, the first Excel row has already become the column names and has been
        /// removed.
        /// </summary>
        DataSet rawSet = null;//从Excel导入的原始数据
        /// <summary>
        /// Assigned the same object as rawSet, not a copy.
        /// </summary>
        DataSet repeatRowSet = null;//重复行
        /// <summary>
        /// Set only by CheckData. It is the same object as dataSetForDB.
        /// </summary>
        DataSet dataSetNoRepeat = null;//将列名转换后的数据
        DataSet dataSetForGrid = null;//加上导入行行号的数据，主要用于在Grid中显示
        DataSet dataSetForDB = null;//将列名转换后，再去掉导入行行号的数据，主要用于在数据库中存储
        string[] sheetNames = null;
        /// <summary>
        /// Guards CheckData so the name mapping runs at most once per instance.
        /// </summary>
        bool mapChecked = false;
        /// <summary>
        /// Collects the mismatch messages from TransformGridDataToDBData, one line per message.
        /// </summary>
        string TransformInfo = string.Empty;

        #region 通用车船税税款申报

        public CCSExcelData(string fileName, string strSpeTableCode)
        {
            // Loads only the sheet whose name belongs to strSpeTableCode. Unlike the other
            // constructor, the grid set gets no 行号 column here.
            rawSet = (DataSet)this.LoadExcelSpeTemplateData(fileName, strSpeTableCode);
            dataSetForGrid = rawSet;
            // On a failed load the progress display is closed and every data field stays null, so
            // DataSetForGrid also returns null.
            if (rawSet == null)
            {
                UpdateProgress.End();
                return;
            }
            repeatRowSet = rawSet;
            dataSetForGrid = rawSet;
        }

        public CCSExcelData(string fileName)
        {
            // Loads every worksheet in the workbook.
            rawSet = this.LoadExcelData(fileName);
            dataSetForGrid = rawSet;
            if (rawSet == null)
            {
                UpdateProgress.End();
                return;
            }
            repeatRowSet = rawSet;
            // The grid gets a copy with row numbers added, while rawSet keeps no 行号 column.
            dataSetForGrid = this.AddRowNumberColumn(rawSet);
        }

        private DataSet AddRowNumberColumn(DataSet dataSet)
        {
            // Works on a copy so the caller's set is left without the extra column.
            DataSet dataSetTemp = dataSet.Copy();

            // The counter is not reset between tables, so two tables of 3 and 2 rows are numbered
            // 1–3 and 4–5.
            int iBeginRow = 1;
            foreach (DataTable dataTable in dataSetTemp.Tables)
            {
                DataColumn dataColumn = new DataColumn("行号", System.Type.GetType("System.Int32"));
                dataTable.Columns.Add(dataColumn);
                foreach (DataRow row in dataTable.Rows)
                {
                    row["行号"] = iBeginRow++;
                }

            }

            return dataSetTemp;
        }

        private DataSet GetRepeatRow(DataSet dataSet)
        {
            DataSet dataSetResult = new DataSet();
            foreach (DataTable dataTable in dataSet.Tables)
            {
                dataSetResult.Tables.Add(dataTable);
            }

            return dataSetResult;
        }
        private DataSet LoadExcelData(string fileName)
        {
            // Type.Missing fills the optional COM parameters. The COM references are kept in
            // locals so the finally block can close and release each one.
            object missing = Type.Missing;
            Excel.Application objApp = null;
            Excel.Workbooks workbooks = null;
            Excel._Workbook workbook = null;
            Excel.Sheets workSheets = null;
            Excel._Worksheet workSheet = null;
            DataSet dataSet = new DataSet();

            try
            {
                objApp = new Excel.ApplicationClass();
                workbooks = objApp.Workbooks;
                workbook = workbooks._Open(fileName, missing, missing, missing, missing, missing, missing,
                    missing, missing, false, missing, missing, missing);
                workSheets = workbook.Worksheets;
                string strSheetNames = string.Empty;
                object[,] data = null;
                // COM worksheet indexes start at 1, which is why get_Item uses j + 1.
                for (int j = 0; j < workSheets.Count; j++)
                {
                    // Pumps window messages between sheets so the UI keeps responding during a
                    // long load.
                    System.Windows.Forms.Application.DoEvents();
                    workSheet = (Excel._Worksheet)workSheets.get_Item(j + 1);
                    strSheetNames = strSheetNames + "," + workSheet.Name;
                    // Value2 on a multi-cell range gives a 1-based object[,]. A sheet whose used
                    // range is a single cell gives a scalar instead, so this cast throws and the
                    // load ends in the catch block.
                    data = (object[,])workSheet.UsedRange.Value2;
                    DataTable dTable = TransDataToDataTable(data, workSheet.Name);
                    if (dTable == null)
                    {
                        // Aborts the whole load if any one sheet fails. TransDataToDataTable has
                        // already shown the reason, and the finally block still releases Excel.
                        return null;
                    }
                    dataSet.Tables.Add(dTable);
                }


                // Reached with zero tables only when the workbook has no worksheets.
                if (dataSet.Tables.Count <= 0)
                {
                    UpdateProgress.End();
                    MessageDialog.Show(1050506);
                    return null;
                }
                else
                {
                    // The names were joined with a leading comma, and RemoveEmptyEntries drops the
                    // empty first piece, so ",A,B" gives ["A","B"]. A sheet name that contains a
                    // comma is split in two.
                    sheetNames = strSheetNames.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                }

            }
            catch (Exception ex)
            {
                // Any exception in the try block lands here and is reported as a template format
                // error, including failures of the metadata queries.
                UpdateProgress.End();
                MessageDialog.Show(1050507, "导入模板格式错！");
                return null;
            }
            finally
            {
                // Closes the workbooks without saving before their COM wrappers are released.
                // Excel is told to quit only after that.
                if (workbook != null)
                {
                    workbook.Close(false, missing, missing);
                }
                if (workbooks != null)
                {
                    workbooks.Close();
                }
                if (workSheet != null)
                {
                    if (System.Runtime.InteropServices.Marshal.IsComObject(workSheet)) System.Runtime.InteropServices.Marshal.ReleaseComObject(workSheet);
                }
                if (workSheets != null)
                {
                    if (System.Runtime.InteropServices.Marshal.IsComObject(workSheets)) System.Runtime.InteropServices.Marshal.ReleaseComObject(workSheets);
                }
                if (workbook != null)
                {
                    if (System.Runtime.InteropServices.Marshal.IsComObject(workbook)) System.Runtime.InteropServices.Marshal.ReleaseComObject(workbook);
                }
                if (workbooks != null)
                {
                    if (System.Runtime.InteropServices.Marshal.IsComObject(workbooks)) System.Runtime.InteropServices.Marshal.ReleaseComObject(workbooks);
                }
                workSheet = null;
                workSheets = null;
                workbook = null;
                workbooks = null;
                if (objApp != null)
                {
                    objApp.Quit();
                    if (System.Runtime.InteropServices.Marshal.IsComObject(objApp)) System.Runtime.InteropServices.Marshal.ReleaseComObject(objApp);
                }
                objApp = null;
                // Forces collection so any remaining runtime-callable wrappers are finalized and
                // the Excel process can exit.
                GC.Collect();
            }

            // Runs only on the success path, because every failure returns earlier with null.
            AdjustColumnName(dataSet);
            return dataSet;
        }





        /// <summary>
        /// Loads a single worksheet whose name is the table name ImportData.GetTableNameByCode
        /// gives for strSpeTableCode. The open and release steps match LoadExcelData.
        /// </summary>
        private DataSet LoadExcelSpeTemplateData(string strFileName, string strSpeTableCode)
        {
            object missing = Type.Missing;
            Excel.Application objApp = null;
            Excel.Workbooks workbooks = null;
            Excel._Workbook workbook = null;
            Excel.Sheets workSheets = null;
            Excel._Worksheet workSheet = null;

            string strTable = string.Empty;
            DataSet StatisticsSet = new DataSet();

            try
            {
                objApp = new Excel.ApplicationClass();
                workbooks = objApp.Workbooks;
                workbook = workbooks._Open(strFileName, missing, missing, missing, missing, missing, missing,
                    missing, missing, false, missing, missing, missing);
                workSheets = workbook.Worksheets;
                object[,] data = null;
                strTable = ImportData.GetTableNameByCode(strSpeTableCode);
                System.Windows.Forms.Application.DoEvents();
                // Looks the sheet up by name. If the workbook has no sheet of that name, COM
                // throws and the catch block reports a template error.
                workSheet = (Excel._Worksheet)workSheets.get_Item(strTable);
                data = (object[,])workSheet.UsedRange.Value2;
                DataTable dTable = TransDataToDataTable(data, strTable);
                if (dTable == null)
                {
                    return null;
                }
                StatisticsSet.Tables.Add(dTable);

                if (0 >= StatisticsSet.Tables.Count)
                {
                    UpdateProgress.End();
                    string strInfo = string.Format("所选Excel文件的标签{0}不是标准模板", strTable);
                    System.Windows.Forms.MessageBox.Show(strInfo, "错误信息",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);

                    return null;
                }
                else
                {
                    // sheetNames becomes a one-element array holding the table name, unless that
                    // name contains a comma.
                    sheetNames = strTable.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                }

            }
            catch (Exception ex)
            {
                UpdateProgress.End();
                MessageDialog.Show(1050507, "导入模板格式错误！");
                return null;
            }
            finally
            {
                if (workbook != null)
                {
                    workbook.Close(false, missing, missing);
                }
                if (workbooks != null)
                {
                    workbooks.Close();
                }
                if (workSheet != null)
                {
                    if (System.Runtime.InteropServices.Marshal.IsComObject(workSheet)) System.Runtime.InteropServices.Marshal.ReleaseComObject(workSheet);
                }
                if (workSheets != null)
                {
                    if (System.Runtime.InteropServices.Marshal.IsComObject(workSheets)) System.Runtime.InteropServices.Marshal.ReleaseComObject(workSheets);
                }
                if (workbook != null)
                {
                    if (System.Runtime.InteropServices.Marshal.IsComObject(workbook)) System.Runtime.InteropServices.Marshal.ReleaseComObject(workbook);
                }
                if (workbooks != null)
                {
                    if (System.Runtime.InteropServices.Marshal.IsComObject(workbooks)) System.Runtime.InteropServices.Marshal.ReleaseComObject(workbooks);
                }
                workSheet = null;
                workSheets = null;
                workbook = null;
                workbooks = null;
                if (objApp != null)
                {
                    objApp.Quit();
                    if (System.Runtime.InteropServices.Marshal.IsComObject(objApp)) System.Runtime.InteropServices.Marshal.ReleaseComObject(objApp);
                }
                objApp = null;
                GC.Collect();
            }

            AdjustColumnName(StatisticsSet);
            return StatisticsSet;
        }
        private bool CheckSheeetName(string sheetName)
        {
            // Returns true only for the two exact sheet names in the condition.
            if (sheetName != "非外籍人员信息" && sheetName != "外籍人员信息")
            {
                return false;
            }

            return true;
        }
        private DataTable TransDataToDataTable(object[,] data, string tableName)
        {
            //获得数据库对应列
            Hashtable importColumns = new Hashtable();
            // Resolves the sheet name to its table code and then loads that table's import
            // columns. Either query can throw, and the load method's catch block handles that.
            string tableCode = ImportData.GetTableCodeByName(tableName);

            DataTable dtColumns = ImportData.GetImportColumnsByTableCode(tableCode).Tables[0];
            foreach (DataRow row in dtColumns.Rows)
            {
                // The keys are the set of required headers not yet matched. Hashtable.Add throws
                // if the metadata lists the same ColumnName twice.
                importColumns.Add(row["ColumnName"], null);
            }

            // data is 1-based in both dimensions. Row 1 holds the headers.
            int iExcelDateRow = data.GetLength(0);
            int iExcelDateColumn = data.GetLength(1);

            // Columns are packed in the order they appear in Excel, not in metadata order. The
            // header row is copied too and lands in result row 0.
            object[,] dataResult = new object[iExcelDateRow, dtColumns.Rows.Count];
            int iResultColumn = 0;

            for (int i = 1; i < iExcelDateColumn + 1; i++)
            {
                // Columns with an empty header are skipped. Once every required header has
                // matched, Count reaches 0 and any further Excel columns are ignored without a
                // check.
                if (importColumns.Count > 0 && data[1, i] != null)
                {
                    string s = Convert.ToString(data[1, i]);
                    data[1, i] = s.Trim();

                    // The key is removed when it matches, so a second column with the same header
                    // fails this test and takes the error branch below.
                    if (importColumns.ContainsKey(data[1, i]))
                    {
                        importColumns.Remove(data[1, i]);
                        int j = 0;

                        if ("车辆登记信息" == tableName)
                        {
                            #region 车辆登记信息log
                            //车辆登记信息模版问题：初始登记日期
                            if ("初始登记日期" == data[1, i].ToString())
                            {
                                // For this date header, numeric cells are read as OLE Automation
                                // date serials and stored as yyyy-MM-dd text. The header cell does
                                // not parse as a number and is copied as it is.
                                double dTmp = 0;
                                for (j = 1; j < iExcelDateRow + 1; j++)
                                {
                                    // An empty cell is null, so ToString throws and the catch
                                    // block stores that null. A serial outside the range
                                    // FromOADate accepts is also caught and copied as it is.
                                    try
                                    {
                                        if (double.TryParse(data[j, i].ToString(), out dTmp))
                                        {
                                            dataResult[j - 1, iResultColumn] = DateTime.FromOADate(dTmp).ToString("yyyy-MM-dd");
                                        }
                                        else
                                        {
                                            dataResult[j - 1, iResultColumn] = data[j, i];
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        dataResult[j - 1, iResultColumn] = data[j, i];
                                    }
                                }
                            }
                            else
                            {
                                for (j = 1; j < iExcelDateRow + 1; j++)
                                {
                                    dataResult[j - 1, iResultColumn] = data[j, i];
                                }
                            }
                            #endregion
                        }
                        else if ("车船申报明细信息(缴纳税款信息)" == tableName)
                        {
                            #region 车辆申报明细信息(缴纳税款信息)log
                            // The same serial-to-date conversion as above, applied to any of these
                            // six date headers.
                            if ("保单填开日期" == data[1, i].ToString()
                                || "保险起期" == data[1, i].ToString()
                                || "保险止期" == data[1, i].ToString()
                                || "报解日期" == data[1, i].ToString()
                                || "税款属期起" == data[1, i].ToString()
                                || "税款属期止" == data[1, i].ToString())
                            {
                                double dTmp = 0;
                                for (j = 1; j < iExcelDateRow + 1; j++)
                                {
                                    try
                                    {
                                        if (double.TryParse(data[j, i].ToString(), out dTmp))
                                        {
                                            dataResult[j - 1, iResultColumn] = DateTime.FromOADate(dTmp).ToString("yyyy-MM-dd");
                                        }
                                        else
                                        {
                                            dataResult[j - 1, iResultColumn] = data[j, i];
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        dataResult[j - 1, iResultColumn] = data[j, i];
                                    }
                                }
                            }
                            else
                            {
                                for (j = 1; j < iExcelDateRow + 1; j++)
                                {
                                    dataResult[j - 1, iResultColumn] = data[j, i];
                                }
                            }
                            #endregion
                        }
                        else
                        {
                            for (j = 1; j < iExcelDateRow + 1; j++)
                            {
                                dataResult[j - 1, iResultColumn] = data[j, i];
                            }
                        }
                        // Advances only for matched columns, so the result columns stay
                        // contiguous.
                        iResultColumn++;
                    }
                    else
                    {
                        // An unknown or repeated header aborts the sheet with a message box, and
                        // the caller then aborts the whole load.
                        string s1 = string.Format("模板错误！Excel模板中标签{0}中的列{1}不在数据库中或者列重复"
                            , tableName, data[1, i]);

                        System.Windows.Forms.MessageBox.Show(s1, "错误信息",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        return null;
                    }

                }
            }

            // Headers still left in the table are missing from the sheet. They are joined as
            // ",A,B" and trimmed to "A,B" for the message. Hashtable order is not defined.
            if (importColumns.Count > 0)
            {
                string s1 = string.Empty;
                foreach (var key in importColumns.Keys)
                {
                    s1 = s1 + "," + Convert.ToString(key);
                }
                MessageDialog.Show(1050509, s1.TrimStart(new char[] { ',' }));
                return null;
            }


            // The columns get default names (Column1, Column2, …). AdjustColumnName later renames
            // them from row 0.
            DataTable dataTable = new DataTable(tableName);
            for (int i = 0; i < dtColumns.Rows.Count; i++)
            {
                dataTable.Columns.Add();
            }

            // repeat stays true only when every cell of the row is null, and such blank rows are
            // not added. The header row always has at least one value, so it is kept.
            bool repeat = true;
            for (int l = 0; l < iExcelDateRow; l++)
            {
                object[] Rows = new object[dtColumns.Rows.Count];
                repeat = true;
                for (int k = 0; k < dtColumns.Rows.Count; k++)
                {
                    if (dataResult[l, k] == null)
                    {
                        Rows[k] = string.Empty;
                    }
                    else
                    {
                        repeat = false;
                        Rows[k] = dataResult[l, k];
                    }
                }
                if (!repeat)
                {
                    DataRow row = dataTable.NewRow();
                    row.ItemArray = Rows;
                    dataTable.Rows.Add(row);

                }
            }

            return dataTable;
        }

        public string GetTableCodeByName(string tableName)
        {
            // Wraps the ImportData lookup. A failure shows message 1050510 and returns an empty
            // string instead of throwing.
            string tableCode = string.Empty;
            try
            {
                tableCode = ImportData.GetTableCodeByName(tableName);
            }
            catch (Exception ex)
            {
                MessageDialog.Show(1050510, ex.Message);
            }

            return tableCode;
        }

        private DataSet DeleteRepeatRow(DataSet dataSet)
        {
            DataSet ds = new DataSet();
            // Builds a new set with one filtered copy of each table. It needs the 行号 column that
            // AdjustColumnName does not add.
            foreach (DataTable dataTable in dataSet.Tables)
            {
                DataTable dtTmp = DeleteZZHMRepeatRow(dataTable);
                ds.Tables.Add(dtTmp);
            }

            return ds;
        }

        /// <summary>
        /// 消除重复记录
        /// </summary>
        /// <param name="dataTable"></param>
        /// <returns></returns>
        private DataTable DeleteZZHMRepeatRow(DataTable dataTable)
        {
            // Works on a copy. A table with fewer than two rows is returned unfiltered.
            DataTable dt = dataTable.Copy();
            DataView dv = dt.DefaultView;
            string rowFilter = string.Empty;

            if (dataTable.Rows.Count < 2)
            {
                return dt;
            }

            rowFilter = string.Empty;
            // newMwRow trails one row behind the enumerator. On each step the trailing row's 行号 is
            // collected, and the trailing row then moves forward.
            IEnumerator mwenum = dv.GetEnumerator();
            mwenum.MoveNext();
            DataRowView newMwRowView = (DataRowView)mwenum.Current;
            DataRowView oldMwRowView = (DataRowView)mwenum.Current;
            DataRow newMwRow = newMwRowView.Row;
            DataRow oldMwRow = oldMwRowView.Row;
            while (mwenum.MoveNext())
            {
                oldMwRowView = ((DataRowView)(mwenum.Current));
                oldMwRow = oldMwRowView.Row;

                string newVilidate = string.Empty;
                string oldVilidate = string.Empty;
                //车船使用税税款申报导入，不进行判断，直接排除
                if (newVilidate == oldVilidate)
                {
                    rowFilter = rowFilter + "," + newMwRow["行号"].ToString();
                }
                newMwRow = oldMwRowView.Row;
            }

            if (rowFilter != string.Empty)
            {
                rowFilter = "行号 NOT IN (" + rowFilter.TrimStart(new char[] { ',' }) + ")";
            }
            else
            {
                return dt;
            }

            dv.RowFilter = rowFilter;
            // ToTable builds a new table from the filtered view and keeps the original table name.
            DataTable dt1 = dv.ToTable(dataTable.TableName);
            return dt1;
        }
        /// <summary>
        /// Promotes row 0, the header row kept by TransDataToDataTable, to column names and then
        /// removes that row.
        /// </summary>
        private void AdjustColumnName(DataSet dataSet)
        {
            foreach (DataTable dataTable in dataSet.Tables)
            {
                // An empty table throws here. Two headers that are the same after trimming make
                // the rename throw a duplicate-name exception.
                DataRow dataRow = dataTable.Rows[0];
                foreach (DataColumn dataColumn in dataTable.Columns)
                {
                    dataColumn.ColumnName = dataRow[dataColumn.ColumnName].ToString().Trim();
                }
                //删除第一行
                dataTable.Rows.RemoveAt(0);
            }
        }

        #endregion 通用车船税税款申报


        /// <summary>
        /// 检查数据的合法性
        /// </summary>
        /// <returns></returns>
        public string CheckData()
        {
            #region 与数据库的表列名进行匹配

            /*
             将类似“工资总额 合计”的列名转换为英文列名
             */
            if (!mapChecked)
            {
                // The first call maps rawSet's names to codes. mapChecked is set even when the
                // mapping returns null, so a failed mapping is not retried.
                dataSetNoRepeat = TransformGridDataToDBData(rawSet);
                // Both fields point to the same mapped set.
                dataSetForDB = dataSetNoRepeat;

                mapChecked = true;
            }

            #endregion
            // Returns the accumulated mismatch text. An empty string means every table and column
            // name was found.
            return TransformInfo;
        }

        #region 与数据库的表列名进行匹配

        private DataSet TransformGridDataToDBData(DataSet dataSet)
        {
            // Renames on a copy so rawSet and the grid data keep their Chinese names.
            DataSet dataSetResult = dataSet.Copy();
            DataTable dtTables = null;
            DataTable dtColumns = null;
            try
            {
                dtTables = CarShipImportData.GetTable("IEDP_Tables4Import").Tables[0];
                dtColumns = CarShipImportData.GetNeedImportColumns().Tables[0];
            }
            catch (Exception ex)
            {
                MessageDialog.Show(1050508, ex.Message);
                return null;
            }
            // A shared budget of 50 messages across all tables and columns. Mismatches past that
            // are skipped without a message.
            int error = 50;
            foreach (DataTable dataTable in dataSetResult.Tables)
            {
                string tableName = dataTable.TableName;
                // The sheet name is placed inside a quoted DataTable.Select filter. A table whose
                // name is not listed keeps its Excel name and is left unmapped.
                DataRow[] drTables = dtTables.Select("TableName = '" + tableName + "'");
                if (0 == drTables.Length)
                {
                    if (error > 0)
                    {
                        TransformInfo += "在数据库表 'IEDP_Tables4Import' 中没有找到与表{"
                           + tableName + "} 对应的表名"
                           + System.Environment.NewLine;
                        error--;
                    }
                    continue;
                }
                // The table is renamed to its code. Its TableID then restricts the column lookup
                // to this table's metadata rows.
                dataTable.TableName = (string)drTables[0]["TableCode"];
                foreach (DataColumn dataColumn in dataTable.Columns)
                {
                    // TableID is compared as quoted text in the filter expression, together with
                    // the current column name.
                    DataRow[] drColumns = dtColumns.Select("TableID = '" + drTables[0]["TableID"] +
                        "' AND ColumnName = '" + dataColumn.ColumnName + "'");
                    if (0 == drColumns.Length)
                    {
                        if (error > 0)
                        {
                            TransformInfo += "在数据库表 'IEDP_Columns4Import' 中没有找到与列："
                                + dataColumn.ColumnName
                                + " 对应的列名"
                                + System.Environment.NewLine;
                            error--;
                        }
                        continue;
                    }
                    // A column with no match keeps its Excel header name, so the result can mix
                    // codes and header names.
                    dataColumn.ColumnName = (string)drColumns[0]["ColumnCode"];
                }

            }

            return dataSetResult;
        }

        #endregion


        #region Properties
        /// <summary>
        /// Null until a load succeeds.
        /// </summary>
        public string[] SheetNames
        {
            get
            {
                return sheetNames;
            }
        }

        /// <summary>
        /// The row-numbered copy for the all-sheets constructor, the raw set for the single-sheet
        /// one, and null after a failed load.
        /// </summary>
        public DataSet DataSetForGrid
        {
            get
            {
                return dataSetForGrid;
            }
        }

        public DataSet DataSetForDB
        {
            // Reading this property triggers the one-time mapping, so the first read can take the
            // metadata round trip.
            get
            {
                CheckData();
                return dataSetForDB;
            }
            set
            {
                // The mapping runs before the assignment, and CheckData does nothing after its
                // first call, so the assigned set is not overwritten later.
                CheckData();
                dataSetForDB = value;
            }
        }

        /// <summary>
        /// The same object as rawSet.
        /// </summary>
        public DataSet RepeatRowSet
        {
            get
            {
                return repeatRowSet;
            }
        }
        #endregion
    }
}
