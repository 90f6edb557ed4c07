/*
 * Reads the workbook the user picks through CCSExcelData, shows its grid form and checks each
 * database-form row with CheckRow. CheckRow trims the row, turns description cells into codes and
 * tests the row against the engine-number set that BeginCheck loads for the period. Rows that pass
 * are kept in m_ValidRows. Failing rows go to a list of existing or of invalid rows, which
 * CCSShowCheckMessage shows. Import inserts each kept row with parameters, using only the columns
 * the target table has, and stores the period from strbxgssbskssny. Subclasses change TableCode,
 * BeginCheck and CheckRow to import another sheet.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PeldaLin.IEDP.BaseClasses;
using PeldaLin.IEDP.DataProveder.Service;

namespace PeldaLin.IEDP.PTDeclaration
{
    /// <summary>
    /// 导入车辆登记信息: the user chooses a workbook; its sheet 车辆登记信息 is read (CCSExcelData),
    /// shown, checked row by row (the rules of FormAddCarShipInfo; owner type, ID type, vehicle
    /// kind and fuel as code or description) and the result shown (CCSShowCheckMessage); 导入
    /// writes the valid rows into the period.
    /// </summary>
    public class CarShipInfoImportDataDlg : Form
    {
        private readonly TextBox txtFile = new TextBox { ReadOnly = true, Name = "txtFile" };
        private readonly Button btnOpen = new Button { Text = "选择文件...", Name = "btnOpen" };
        private readonly Button btnImport = new Button { Text = "导入", Name = "btnImport", Enabled = false };
        private readonly Button btnClose = new Button { Text = "关闭", Name = "btnClose", DialogResult = DialogResult.Cancel };
        private readonly DataGridView dgvData = new DataGridView { Name = "dgvData", ReadOnly = true, AllowUserToAddRows = false };
        /// <summary>
        /// Rows of the last opened sheet that passed CheckRow, already trimmed and holding stored
        /// codes. Opening a file and importing both empty it.
        /// </summary>
        private readonly List<DataRow> m_ValidRows = new List<DataRow>();
        /// <summary>
        /// The period must be set before a file is opened, since BeginCheck queries existing rows
        /// by it.
        /// </summary>
        private string str_bxgssbskssny = "";

        /// <summary>保险公司申报税款所属年月 the rows are imported into.</summary>
        public string strbxgssbskssny
        {
            get { return str_bxgssbskssny; }
            set { str_bxgssbskssny = value; }
        }

        public CarShipInfoImportDataDlg()
        {
            // The size comes first, so the anchored controls keep their places.
            ClientSize = new Size(764, 467);
            Label label = new Label { Text = "Excel文件：", TextAlign = ContentAlignment.MiddleRight };
            label.SetBounds(12, 14, 80, 21);
            txtFile.SetBounds(96, 12, 560, 21);
            txtFile.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            btnOpen.SetBounds(662, 11, 90, 23);
            btnOpen.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            dgvData.SetBounds(12, 42, 740, 380);
            dgvData.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            btnImport.SetBounds(596, 430, 75, 25);
            btnClose.SetBounds(677, 430, 75, 25);
            btnImport.Anchor = btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnOpen.Click += BtnOpen_Click;
            btnImport.Click += BtnImport_Click;
            Controls.AddRange(new Control[] { label, txtFile, btnOpen, dgvData, btnImport, btnClose });
            // Esc closes the dialog through btnClose, whose DialogResult is Cancel.
            CancelButton = btnClose;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "导入车辆登记信息";
        }

        /// <summary>The database table the sheet is imported into.</summary>
        protected virtual string TableCode
        {
            get { return "TblCarShipInfo"; }
        }

        private void BtnOpen_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = "Microsoft Excel|*.xls;*.xlsx", Title = Text })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                txtFile.Text = dialog.FileName;
            }
            // The results of the previous file are cleared first, so a failed or empty read leaves
            // nothing to import.
            m_ValidRows.Clear();
            btnImport.Enabled = false;
            dgvData.DataSource = null;
            UpdateProgress.Begin();
            UpdateProgress.SetMessage("正在读取Excel文件，请稍等...");
            CCSExcelData excelData = new CCSExcelData(txtFile.Text, TableCode);
            UpdateProgress.End();
            // With no grid data set the method stops here, leaving the grid empty and import
            // disabled.
            if (excelData.DataSetForGrid == null)
            {
                return;
            }
            // Only the first sheet is shown, while the checked rows come from the first table of
            // DataSetForDB.
            string sheetName = excelData.SheetNames[0];
            dgvData.DataSource = excelData.DataSetForGrid.Tables[sheetName];
            DataTable rows = excelData.DataSetForDB.Tables[0];
            ArrayList unImport = new ArrayList();
            ArrayList invalid = new ArrayList();
            // BeginCheck must run before the loop. CheckRow adds each passing key to the set
            // loaded here, so duplicates inside the sheet are caught as well as those already
            // stored.
            BeginCheck();
            for (int i = 0; i < rows.Rows.Count; i++)
            {
                bool exists;
                // CheckRow rewrites the row in place, so the kept row already holds trimmed text,
                // codes and normalized dates.
                string reason = CheckRow(rows.Rows[i], out exists);
                // A null reason means the row is valid; otherwise exists picks the list. For
                // example, i = 2 is reported as 第0004行.
                if (reason == null)
                {
                    m_ValidRows.Add(rows.Rows[i]);
                }
                else
                {
                    // Sheet row: the header is row 1.
                    (exists ? unImport : invalid).Add(string.Format("第{0:D4}行：{1}", i + 2, reason));
                }
            }
            CCSShowCheckMessage.ShowCheckMsg(unImport, invalid, excelData, sheetName, dgvData);
            btnImport.Enabled = m_ValidRows.Count > 0;
        }

        private void BtnImport_Click(object sender, EventArgs e)
        {
            DataProviderService dps = Singleton<DataProviderService>.Instance;
            // The first table of GetNullTable gives the target table's columns, so sheet columns
            // the table lacks are dropped from the insert.
            DataColumnCollection tableColumns = CarShipImportData.GetNullTable(TableCode).Tables[0].Columns;
            int count = 0;
            foreach (DataRow row in m_ValidRows)
            {
                List<string> columns = new List<string>();
                List<string> places = new List<string>();
                List<object> values = new List<object>();
                foreach (DataColumn column in row.Table.Columns)
                {
                    // A BXGSSBSKSSNY column from the sheet is skipped, so the dialog's period,
                    // appended last, is the one stored.
                    if (tableColumns.Contains(column.ColumnName) && column.ColumnName != "BXGSSBSKSSNY")
                    {
                        columns.Add(column.ColumnName);
                        // Each placeholder is numbered by the position of its value, so @pN pairs
                        // with values[N].
                        places.Add("@p" + values.Count);
                        values.Add(row[column]);
                    }
                }
                columns.Add("BXGSSBSKSSNY");
                places.Add("@p" + values.Count);
                values.Add(strbxgssbskssny);
                // For example, sheet columns A and B give insert into TblCarShipInfo (A, B,
                // BXGSSBSKSSNY) values (@p0, @p1, @p2).
                string sql = "insert into " + TableCode + " (" + string.Join(", ", columns.ToArray()) + ") values (" + string.Join(", ", places.ToArray()) + ")";
                // Only successful inserts are counted; a failed row is not reported on its own.
                if (dps.ExcuteCommandWithNonData(sql, values.ToArray()))
                {
                    count++;
                }
            }
            // The rows are dropped whatever the outcome, so a second click cannot insert them
            // again.
            m_ValidRows.Clear();
            btnImport.Enabled = false;
            CCSShowCheckMessage.ShowImportSuccessMsg(count);
            // Setting DialogResult closes the modal dialog with OK.
            DialogResult = DialogResult.OK;
        }

        /// <summary>Reads what the row checks compare with: the period's engine numbers.</summary>
        protected virtual void BeginCheck()
        {
            // These are the engine numbers already registered in the period; the register check
            // rejects them as existing.
            m_Known = PeriodValues("select FDJHM from TblCarShipInfo where BXGSSBSKSSNY = @p0");
        }

        /// <summary>
        /// Engine numbers of the period plus those of sheet rows that have passed so far. It is
        /// null until BeginCheck runs.
        /// </summary>
        private HashSet<string> m_Known;

        /// <summary>The first column of a query on the period, as a set of texts.</summary>
        protected HashSet<string> PeriodValues(string sql)
        {
            HashSet<string> values = new HashSet<string>();
            // The only query argument, the period, binds to @p0. Only column 0 is read and stored
            // as text, so repeated values collapse into one.
            foreach (DataRow row in Singleton<DataProviderService>.Instance.QueryData(sql, strbxgssbskssny).Tables[0].Rows)
            {
                values.Add(row[0].ToString());
            }
            return values;
        }

        /// <summary>
        /// Checks one sheet row and brings it into its stored form; the reason it cannot be
        /// imported, or null. exists: the reason is that the record is already in the period.
        /// </summary>
        protected virtual string CheckRow(DataRow row, out bool exists)
        {
            // A row fails as invalid unless the duplicate check at the end sets this.
            exists = false;
            foreach (DataColumn column in row.Table.Columns)
            {
                // Every cell becomes trimmed text in place, so ' 2 ' is checked and imported as
                // '2'; a DBNull cell becomes empty text.
                row[column] = row[column].ToString().Trim();
            }
            // Pairs of entries: the even index is the column and the next entry is its caption for
            // the message.
            string[] required = { "NSRMC", "纳税人名称", "YZSBM", "业主识别码", "YZLB", "业主类别", "CLSBDM", "车辆识别代码", "CSDJRQ", "初始登记日期", "JDCZL", "机动车种类", "RLZL", "燃料种类" };
            for (int i = 0; i < required.Length; i += 2)
            {
                if (row[required[i]].ToString() == string.Empty)
                {
                    return required[i + 1] + "不能为空";
                }
            }
            // The ?? chain stops at the first failing conversion. Each successful conversion
            // rewrites the cell as its code, so the later checks compare codes even when the sheet
            // held descriptions.
            string reason = ToCode(row, "YZLB", Tag_enCodeType.YZLB, "业主类别") ?? ToCode(row, "JDCZL", Tag_enCodeType.JDCZL, "机动车种类")
                ?? ToCode(row, "RLZL", Tag_enCodeType.RLZL, "燃料种类");
            if (reason != null)
            {
                return reason;
            }
            // The comparison with code 2 runs after conversion, so it also applies when the sheet
            // gave the owner type as a description.
            if (row["YZLB"].ToString() == "2" && row["SFZJLB"].ToString() == string.Empty)
            {
                return "业主类别为个人时，身份证件类别不能为空";
            }
            // An empty ID type passes for the other owner types; a filled one is converted like
            // the other code columns.
            reason = row["SFZJLB"].ToString() == string.Empty ? null : ToCode(row, "SFZJLB", Tag_enCodeType.SFZJLB, "身份证件类别");
            if (reason != null)
            {
                return reason;
            }
            DateTime date;
            if (!DateTime.TryParse(row["CSDJRQ"].ToString(), out date))
            {
                return "初始登记日期不是日期";
            }
            // The date is stored as yyyy-MM-dd text whatever format the sheet used.
            row["CSDJRQ"] = date.ToString("yyyy-MM-dd");
            // int.Parse cannot fail here, because ToCode left JDCZL as integer text.
            string kind = CarShipTaxCfg.GetJDCZLDescByCode(int.Parse(row["JDCZL"].ToString()));
            decimal number;
            // For example, a 货车 with ZBZL '0' or 'abc' fails, while '12.5' passes.
            if ((kind == "货车" || kind == "挂车" || kind == "其他车辆") && !(decimal.TryParse(row["ZBZL"].ToString(), out number) && number > 0))
            {
                return "货车/挂车/其他车辆，必填整备质量";
            }
            if ((kind == "客车" && row["ZWS"].ToString() == string.Empty) || (kind == "乘用车" && row["PQL"].ToString() == string.Empty))
            {
                return "客车必填座位数，乘用车必填排气量";
            }
            if (kind == "挂车" && row["CCPH"].ToString() == string.Empty)
            {
                return "挂车的车船牌号为必填项";
            }
            // A 挂车 without an engine number takes its plate number, required just above, as its
            // key.
            if (kind == "挂车" && row["FDJHM"].ToString() == string.Empty)
            {
                row["FDJHM"] = row["CCPH"];
            }
            // Only non-trailers can still have an empty engine number at this point.
            if (row["FDJHM"].ToString() == string.Empty)
            {
                return "非挂车发动机号码必填";
            }
            // limits[i] is the maximum length of columns[i, 0]; the two arrays hold nine entries
            // in the same order.
            int[] limits = { 30, 200, 20, 20, 10, 10, 50, 50, 250 };
            string[,] columns = { { "CCPH", "车船牌号" }, { "NSRMC", "纳税人名称" }, { "YZSBM", "业主识别码" }, { "CLSBDM", "车辆识别代码" },
                { "ZWS", "座位数" }, { "PQL", "排气量" }, { "FDJHM", "发动机号码" }, { "CPXH", "厂牌型号" }, { "BZ", "备注" } };
            for (int i = 0; i < limits.Length; i++)
            {
                // For example, a 31-character plate fails with 车船牌号不能超过30个字符.
                if (row[columns[i, 0]].ToString().Length > limits[i])
                {
                    return columns[i, 1] + "不能超过" + limits[i] + "个字符";
                }
            }
            // Add returns false when the engine number is in the period or on an earlier passing
            // row; the row then counts as existing, not invalid. Only rows that pass every other
            // check reach the set.
            if (!m_Known.Add(row["FDJHM"].ToString()))
            {
                exists = true;
                return "发动机号码" + row["FDJHM"] + "的车辆登记信息已经存在";
            }
            return null;
        }

        /// <summary>Stores a code column as its code; the sheet may hold the code or the description.</summary>
        private static string ToCode(DataRow row, string column, Tag_enCodeType type, string caption)
        {
            string value = row[column].ToString();
            int code;
            // An integer that is a known code of the type is kept as it is. Any other text,
            // including an unknown number, is looked up as a description.
            if (int.TryParse(value, out code) && CarShipTaxCfg.GetMapDetailByCodenType(code, type).strDESCRIPTION != null)
            {
                return null;
            }
            Tag_stCodeDescMap map = CarShipTaxCfg.GetMapDetailByDescnType(value, type);
            if (map.strDESCRIPTION == null)
            {
                // An unknown value gives, for example, 机动车种类错误：abc, with the cell left unchanged.
                return caption + "错误：" + value;
            }
            // A matching description is replaced by its code, so the row stores the code.
            row[column] = map.iCode.ToString();
            return null;
        }
    }
}
