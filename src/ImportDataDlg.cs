using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using PeldaLin.IEDP.BaseClasses;
using PeldaLin.IEDP.GlobalInfo;
using PeldaLin.IEDP.MsgService;
using PeldaLin.IEDP.PTFrameWork;
using Excel = Microsoft.Office.Interop.Excel;

namespace PeldaLin.IEDP.PTDeclaration
{
    /// <summary>
    /// Imports a sheet of an Excel file (filled from the template) into a declaration table:
    /// choose the file and sheet, check the rows (ExcelData through ShowCheckMessage), then import
    /// the valid rows into the grid, which calculates and saves them (ImportExcel).
    /// </summary>
    public class ImportDataDlg : Form
    {
        private readonly PTBaseGrid m_grid;
        private readonly Panel m_panel;
        private readonly string m_tableSheet;
        private readonly TextBox txtFile = new TextBox();
        private readonly ComboBox cboSheet = new ComboBox();
        private readonly DataGridView grdData = new DataGridView();
        private ExcelData m_excelData;

        public ImportDataDlg(PTBaseGrid grid, TableInfo tableInfo, Panel panel)
        {
            m_grid = grid;
            m_panel = panel;
            m_tableSheet = ExcelData.GetTableNameByCode(tableInfo.TableName.ToString());

            Label lblFile = new Label();
            Label lblSheet = new Label();
            Button btnBrowse = new Button();
            Button btnCheck = new Button();
            Button btnImport = new Button();
            Button btnClose = new Button();
            ClientSize = new Size(667, 439);
            lblFile.Text = "Excel文件：";
            lblFile.SetBounds(12, 15, 80, 20);
            txtFile.ReadOnly = true;
            txtFile.SetBounds(92, 12, 480, 21);
            txtFile.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            btnBrowse.Text = "浏览...";
            btnBrowse.SetBounds(580, 11, 75, 23);
            btnBrowse.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnBrowse.Click += delegate { Browse(); };
            lblSheet.Text = "工作表：";
            lblSheet.SetBounds(12, 44, 80, 20);
            cboSheet.DropDownStyle = ComboBoxStyle.DropDownList;
            cboSheet.SetBounds(92, 41, 250, 21);
            cboSheet.SelectedIndexChanged += delegate { LoadSheet(); };
            grdData.SetBounds(12, 72, 643, 320);
            grdData.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grdData.ReadOnly = true;
            grdData.AllowUserToAddRows = false;
            grdData.AllowUserToDeleteRows = false;
            btnCheck.Text = "检查";
            btnCheck.SetBounds(418, 402, 75, 25);
            btnCheck.Click += delegate { Check(); };
            btnImport.Text = "导入";
            btnImport.SetBounds(499, 402, 75, 25);
            btnImport.Click += delegate { Import(); };
            btnClose.Text = "关闭";
            btnClose.SetBounds(580, 402, 75, 25);
            btnClose.DialogResult = DialogResult.Cancel;
            foreach (Button b in new[] { btnCheck, btnImport, btnClose })
            {
                b.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            }
            Controls.AddRange(new Control[] { lblFile, txtFile, btnBrowse, lblSheet, cboSheet, grdData, btnCheck, btnImport, btnClose });
            CancelButton = btnClose;
            Text = "导入数据 - " + m_tableSheet;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>Asks for the Excel file and lists its sheets.</summary>
        private void Browse()
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Title = "选择要导入的Excel文件";
                dlg.Filter = "Microsoft Excel|*.xls;*.xlsx";
                dlg.RestoreDirectory = true;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    OpenFile(dlg.FileName);
                }
            }
        }

        /// <summary>
        /// Takes <paramref name="fileName"/> as the file to import: lists its sheets and selects
        /// (and so loads) the table's sheet, or the first one.
        /// </summary>
        private void OpenFile(string fileName)
        {
            object missing = Missing.Value;
            Excel.Application excel = new Excel.ApplicationClass();
            cboSheet.Items.Clear();
            try
            {
                Excel._Workbook book = excel.Workbooks._Open(fileName, missing, missing, missing, missing, missing,
                    missing, missing, missing, false, missing, missing, missing);
                Excel.Sheets sheets = book.Worksheets;
                for (int i = 1; i <= sheets.Count; i++)
                {
                    cboSheet.Items.Add(((Excel._Worksheet)sheets.get_Item(i)).Name);
                }
                book.Close(false, missing, missing);
            }
            catch (Exception e)
            {
                MessageDialog.Show(1070404, e.Message);
                return;
            }
            finally
            {
                excel.Quit();
            }
            txtFile.Text = fileName;
            int index = cboSheet.Items.IndexOf(m_tableSheet);
            cboSheet.SelectedIndex = index >= 0 ? index : 0;
        }

        /// <summary>Reads the chosen sheet and shows its rows; the check result is reset.</summary>
        private void LoadSheet()
        {
            m_excelData = null;
            grdData.DataSource = null;
            ShowCheckMessage.SetCheckStatusToNoCheck();
            string sheet = cboSheet.Text;
            if (txtFile.Text == string.Empty || sheet == string.Empty)
            {
                return;
            }
            if (sheet != m_tableSheet)
            {
                MessageBox.Show(this, "工作表[" + sheet + "]不是本表的数据，请选择工作表[" + m_tableSheet + "]！", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Cursor = Cursors.WaitCursor;
            UpdateProgress.Begin();
            ExcelData data = new ExcelData(txtFile.Text, sheet);
            UpdateProgress.End();
            Cursor = Cursors.Default;
            if (data.DataSetForGrid != null)
            {
                m_excelData = data;
                grdData.DataSource = data.DataSetForGrid.Tables[sheet];
            }
        }

        /// <summary>Runs the checks on the loaded sheet and shows their result.</summary>
        private bool Check()
        {
            if (m_excelData == null)
            {
                MessageBox.Show(this, "请选择要导入的Excel文件和工作表！", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            ShowCheckMessage.m_PTGrid = m_grid;
            ShowCheckMessage.importDataDlg = this;
            ShowCheckMessage._iCount = 0;
            ShowCheckMessage.SetCheckStatusToNoCheck();
            UpdateProgress.Begin();
            ShowCheckMessage.ShowCheckMsg(m_excelData, m_tableSheet);
            UpdateProgress.End();
            return ShowCheckMessage.checkStatus != ShowCheckMessage.CheckStatus.NoCheck;
        }

        /// <summary>
        /// Imports the rows that passed the checks (checking first when needed). Rows already in
        /// the period or the grid are overwritten or skipped as the user chooses.
        /// </summary>
        private void Import()
        {
            if ((m_excelData == null || ShowCheckMessage.checkStatus == ShowCheckMessage.CheckStatus.NoCheck) && !Check())
            {
                return;
            }
            if (ShowCheckMessage.checkStatus == ShowCheckMessage.CheckStatus.CheckNoData || ShowCheckMessage.checkStatus == ShowCheckMessage.CheckStatus.CheckInvalid)
            {
                MessageBox.Show(this, "没有可以导入的数据！", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            ArrayList skipRows = new ArrayList(ShowCheckMessage.invalidRowNumber);
            if (ShowCheckMessage.checkStatus == ShowCheckMessage.CheckStatus.CheckExists)
            {
                DataTable gridTable = m_grid.GridDataSet.Tables[0];
                DataTable exists = m_excelData.GetDataExistsInDBOrGrid(m_tableSheet, ShowCheckMessage.invalidRowNumber, gridTable);
                if (exists == null)
                {
                    return;
                }
                DialogResult answer = MessageBox.Show(this, "有" + exists.Rows.Count + "条数据在当前表格或本期数据中已存在，是否覆盖？" + Environment.NewLine
                    + "是：覆盖已存在的数据；否：只导入不存在的数据；取消：不导入。", Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (answer == DialogResult.Cancel)
                {
                    return;
                }
                if (answer == DialogResult.No)
                {
                    foreach (DataRow row in exists.Rows)
                    {
                        skipRows.Add(row["行号"]);
                    }
                }
                else if (exists.Rows.Count > 0 && !m_excelData.DeleteDataExistsInDBAndGrid(exists, gridTable))
                {
                    return;
                }
            }
            SysInfo.IsImportExcel = true;
            UpdateProgress.Begin();
            try
            {
                DataSet ds = m_excelData.GetDataTableForDB(m_tableSheet, skipRows);
                if (ds == null)
                {
                    return;
                }
                int count = ds.Tables[0].Rows.Count;
                if (count == 0)
                {
                    UpdateProgress.End();
                    MessageBox.Show(this, "没有可以导入的数据！", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                bool imported = new ImportExcel(m_grid).ImportExcelTaxData(ds.Tables[0]) && SaveDetailTables(ds);
                UpdateProgress.End();
                if (!imported)
                {
                    MessageDialog.Show(1070110);
                    return;
                }
                ShowCheckMessage.ShowImportSuccessMsg(count);
            }
            finally
            {
                UpdateProgress.End();
                SysInfo.IsImportExcel = false;
            }
            m_panel.Refresh();
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Saves the detail tables that come with the main table (T05002: IEDP_WJRYMSMXB and
        /// IEDP_WJRYXJMXB), each row tied to its person's new grid record by cID.
        /// </summary>
        private bool SaveDetailTables(DataSet ds)
        {
            DataTable gridTable = m_grid.GridDataSet.Tables[0];
            for (int t = 1; t < ds.Tables.Count; t++)
            {
                DataTable detail = ds.Tables[t];
                detail.Columns.Add("CID", typeof(long));
                detail.Columns.Add("cYear");
                detail.Columns.Add("cPeriod");
                foreach (DataRow dr in detail.Rows)
                {
                    DataRow[] owner = gridTable.Select("NSRID = " + Convert.ToInt64(dr["WJRYID"]));
                    dr["CID"] = owner[owner.Length - 1]["cID"];
                    dr["cYear"] = SysInfo.GSSKSSYear;
                    dr["cPeriod"] = SysInfo.GSSKSSMonth;
                }
                if (!ImportData.Update(ds, detail.TableName))
                {
                    return false;
                }
            }
            return true;
        }
    }
}
