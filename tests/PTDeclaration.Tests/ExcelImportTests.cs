/*
 * Tests the Excel export, template and import paths of the income tax tables through Office
 * interop. Workbook fills a copy of the shipped template with rows keyed by header text. The tests
 * either run the whole import in FrmDisplay or call the ExcelData checks directly. Dialogs polls
 * the open windows on a timer and answers each modal window the import or export opens: it drives
 * the import dialog, fills file dialogs, reads check results and answers messages. Taxpayers and
 * filed rows are set up in the database beforehand, and the assertions compare the grid rows,
 * saved taxes and reported reasons.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PeldaLin.IEDP.BaseClasses;
using PeldaLin.IEDP.DataProveder.Service;
using PeldaLin.IEDP.GlobalInfo;
using PeldaLin.IEDP.MsgService;
using PeldaLin.IEDP.PTFrameWork;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;

namespace PeldaLin.IEDP.PTDeclaration.Tests
{
    /// <summary>
    /// Excel export, template and import of the income tax tables, in the tax
    /// period of the default settings (2015-03, agent 1).
    /// </summary>
    public class ExcelImportTests
    {
        /// <summary>
        /// The template's sheet for the wage table, T05001.
        /// </summary>
        private const string T05001Sheet = "正常工资薪金收入";

        private static DataProviderService Dps
        {
            get { return Singleton<DataProviderService>.Instance; }
        }

        /// <summary>A valid 18-character resident ID number from its first 17 digits.</summary>
        private static string Id(string first17)
        {
            // Check-digit weights of an 18-character resident ID, paired with the first 17 digits.
            int[] weights = { 7, 9, 10, 5, 8, 4, 2, 1, 6, 3, 7, 9, 10, 5, 8, 4, 2 };
            int sum = 0;
            for (int i = 0; i < 17; i++)
            {
                sum += (first17[i] - '0') * weights[i];
            }
            // The weighted sum modulo 11 picks the check character. For "11010119800101001" the
            // sum is 100, and 100 % 11 = 1 picks '0', so the ID ends in "0010".
            return first17 + "10X98765432"[sum % 11];
        }

        /// <summary>Registers an active taxpayer of agent 1 with a resident ID card.</summary>
        private static void AddTaxpayer(string name, string id, string gybz = "Y")
        {
            // Deleting earlier register and wage rows with this ID lets the same IDs be used again
            // on every run.
            Assert.True(Dps.ExcuteCommandWithNonData("delete from IEDP_NSRXX where SFZZHM = @p0", id));
            Assert.True(Dps.ExcuteCommandWithNonData("delete from T05001 where F05001004 = @p0", id));
            // The parameters are numbered by position, so @p3 is the new ID, even though it is
            // given last. GYBZ "N" is how a test makes the person a non-employee.
            Assert.True(Dps.ExcuteCommandWithNonData("insert into IEDP_NSRXX (ID, NSRDZDAH, XMZW, GJ, SFZZLX, SFZZHM, WJRYBZ, GYBZ, ZT) values (@p3, '1', @p0, '156', '201', @p1, 'N', @p2, 0)",
                name, id, gybz, SysInfo.GetAvailableID()));
        }

        /// <summary>A sheet row: header text, value, header text, value, …</summary>
        private static Dictionary<string, object> Row(params object[] pairs)
        {
            Dictionary<string, object> row = new Dictionary<string, object>();
            // Expects header, value pairs. An odd count overruns the array, and a repeated header
            // makes Add throw.
            for (int i = 0; i < pairs.Length; i += 2)
            {
                row.Add((string)pairs[i], pairs[i + 1]);
            }
            return row;
        }

        private static Dictionary<string, object> Salary(string name, string id, double wages)
        {
            return Row("姓名", name, "身份证照类型", "居民身份证", "身份证照号码", id, "应发工资", wages);
        }

        /// <summary>
        /// Fills the sheet of the shipped template (the program's Excel folder) with the rows,
        /// under its header row, and saves it as a new .xls file.
        /// </summary>
        private static string Workbook(string sheetName, params Dictionary<string, object>[] rows)
        {
            // The template is the one the program ships in its Excel folder, so the headers match
            // what the import expects.
            string template = Path.Combine(GlobalInfo.SysInfo.GetCurrentDir, "Excel", "个人所得税收入明细表模板.xls");
            // A new unique file for each call, so workbooks from different tests never collide.
            string file = Path.Combine(Path.GetTempPath(), "imp" + Guid.NewGuid().ToString("N") + ".xls");
            object missing = Missing.Value;
            Excel.Application excel = new Excel.ApplicationClass();
            Excel._Workbook book = excel.Workbooks.Add(template);
            Excel._Worksheet sheet = (Excel._Worksheet)book.Worksheets.get_Item(sheetName);
            // Read before any rows are written, so the first row of UsedRange is the header row.
            object[,] header = (object[,])sheet.UsedRange.Value2;
            for (int r = 0; r < rows.Length; r++)
            {
                foreach (KeyValuePair<string, object> cell in rows[r])
                {
                    // Finds the column whose header text equals the key. First throws when no
                    // header matches, which fails the test.
                    int c = Enumerable.Range(1, header.GetLength(1)).First(i => (string)header[1, i] == cell.Key);
                    // Row r goes to sheet row r + 2, just under the header. These sheet rows are
                    // the row numbers 1, 2, … that the reasons report.
                    sheet.Cells[r + 2, c] = cell.Value;
                }
            }
            book.SaveAs(file, missing, missing, missing, missing, missing, Excel.XlSaveAsAccessMode.xlNoChange, missing, missing, missing, missing);
            // Closes without saving again, because the copy was already saved as the new file.
            book.Close(false, missing, missing);
            return file;
        }

        /// <summary>The reasons of a check result by row number (several joined by "|").</summary>
        private static Dictionary<int, string> Reasons(DataTable result)
        {
            // Groups the result's rows by row number, so a row that fails several checks gives one
            // entry with its reasons joined.
            return result.Rows.Cast<DataRow>().GroupBy(r => Convert.ToInt32(r["行号"]))
                .ToDictionary(g => g.Key, g => string.Join("|", g.Select(r => Convert.ToString(r["无效原因"]))));
        }

        private static IEnumerable<Control> AllControls(Control parent)
        {
            // Walks the whole control tree depth first, because buttons and editors sit inside
            // panels.
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control child in AllControls(c))
                {
                    yield return child;
                }
            }
        }

        private static void Click(Form form, string text)
        {
            // Single throws unless exactly one button carries the text, so a missing or ambiguous
            // button fails the test.
            AllControls(form).OfType<Button>().Single(b => b.Text == text).PerformClick();
        }

        /// <summary>
        /// Answers the modal windows the program opens while it lives: the import dialog browses
        /// and imports, a file dialog gets FileName, the check result window is read and closed,
        /// messages are recorded and answered with Answer.
        /// </summary>
        private sealed class Dialogs : IDisposable
        {
            private readonly Timer timer = new Timer { Interval = 50 };
            /// <summary>
            /// Each window is handled only once, even while it stays open across several ticks.
            /// </summary>
            private readonly HashSet<Form> done = new HashSet<Form>();

            public Dialogs()
            {
                MessageDialog.Answer = (id, text) =>
                {
                    // Records the id of each message shown through MessageDialog, and answers it
                    // with Answer.
                    Shown.Add(id.ToString());
                    return Answer;
                };
                timer.Tick += Tick;
                timer.Start();
            }

            /// <summary>
            /// The path typed into every file dialog. Set it before triggering the action that
            /// opens one.
            /// </summary>
            public string FileName { get; set; }

            /// <summary>
            /// No by default, so prompts decline unless a test changes Answer.
            /// </summary>
            public DialogResult Answer { get; set; } = DialogResult.No;

            /// <summary>Message ids shown, "MessageBox" for a message box.</summary>
            public List<string> Shown { get; } = new List<string>();

            /// <summary>Texts of the check result windows, in order.</summary>
            public List<string> CheckResults { get; } = new List<string>();

            private void Tick(object sender, EventArgs e)
            {
                // Copies the list first, because handling a window can open or close others during
                // the loop.
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!form.Modal || !form.Visible || !done.Add(form))
                    {
                        continue;
                    }
                    // An editable drop-down is the file name box of a file dialog.
                    ComboBox fileName = AllControls(form).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                    if (form is ImportDataDlg)
                    {
                        // Browse to the file, import (checking first), and close the dialog
                        // should the import leave it open.
                        form.BeginInvoke((MethodInvoker)(() =>
                        {
                            // This is queued with BeginInvoke so the tick finishes before the
                            // clicks open further modal windows, such as the file dialog and the
                            // check result. Later ticks then answer those.
                            Click(form, "浏览...");
                            Click(form, "导入");
                            form.Close();
                        }));
                    }
                    else if (form.AcceptButton != null && fileName != null)
                    {
                        // Types the path and accepts, which returns to the import dialog or the
                        // export.
                        fileName.Text = FileName;
                        ((Button)form.AcceptButton).PerformClick();
                    }
                    else if (form is ImportDataCheckMsgDlg)
                    {
                        // The check result window is expected to hold exactly one text box, with
                        // the report.
                        CheckResults.Add(AllControls(form).OfType<TextBox>().Single().Text);
                        form.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        // Any other modal window is treated as a message box and answered with
                        // Answer.
                        Shown.Add("MessageBox");
                        form.DialogResult = Answer;
                    }
                }
            }

            public void Dispose()
            {
                // Stops the polling before the hook is cleared, so no later tick acts on a test
                // that has ended.
                timer.Dispose();
                MessageDialog.Answer = null;
            }
        }

        private static double Tax(string id)
        {
            // Single throws unless exactly one effective wage row exists for the ID in the period
            // that the query names.
            return Dps.QueryData("select F05001026 from T05001 where F05001004 = @p0 and cYear = '2015' and cPeriod = '03' and YXBZ = 'Y'", id).Tables[0]
                .Rows.Cast<DataRow>().Select(r => Convert.ToDouble(r[0])).Single();
        }

        [Fact]
        public void ImportSavesValidRowsWithTaxReportsBadRowAndOverwritesOnRequest()
        {
            string id1 = Id("11010119800101001"), id2 = Id("11010119800202002"), unknown = Id("11010119800303003");
            AddTaxpayer("甲一", id1);
            AddTaxpayer("乙二", id2);
            // The third row's person is never registered, so only that row should fail the check.
            Dialogs dialogs = new Dialogs { FileName = Workbook(T05001Sheet, Salary("甲一", id1, 8000), Salary("乙二", id2, 5000), Salary("丙三", unknown, 6000)) };
            using (dialogs)
            using (FrmDisplay form = new FrmDisplay(TableName.T05001, LoadState.ManualInputExcels))
            {
                form.Show();
                PTBaseGrid grid = AllControls(form).OfType<PTBaseGrid>().Single();
                // DeclarationCoreTests.Bar clicks this bar item, which leads to the import dialog
                // that Dialogs drives. The checks, the import and the message all happen before
                // the click returns.
                DeclarationCoreTests.Bar(form, "barButtonItem5");

                string result = dialogs.CheckResults.Single();
                Assert.Contains("共有1条数据未通过检查", result);
                // The unknown person is reported as sheet row 3.
                Assert.Matches("纳税人基础信息中不存在该人：\\s+3,", result);
                Assert.Equal(new[] { "1070418" }, dialogs.Shown);
                // Sorting by ID puts id1 first, in the order of the asserted taxes.
                DataRow[] rows = grid.GridDataSet.Tables[0].Select("F05001004 in ('" + id1 + "','" + id2 + "','" + unknown + "')", "F05001004");
                Assert.Equal(new[] { id1, id2 }, rows.Select(r => (string)r["F05001004"]));
                // 2015-03: 8000 - 3500 = 4500 at 10% - 105; 5000 - 3500 = 1500 at 3%.
                Assert.Equal(new[] { 345.0, 45.0 }, rows.Select(r => Convert.ToDouble(r["F05001026"])));
                Assert.Equal(345.0, Tax(id1));
                Assert.Equal(45.0, Tax(id2));

                dialogs.Shown.Clear();
                // The second import finds id1 already filed. Answering Yes to the message box lets
                // it replace that record.
                dialogs.Answer = DialogResult.Yes;
                dialogs.FileName = Workbook(T05001Sheet, Salary("甲一", id1, 9000));
                DeclarationCoreTests.Bar(form, "barButtonItem5");
                Assert.Contains("在数据库中已存在", dialogs.CheckResults.Last());
                // First the message box, answered Yes, then the same message id as after the first
                // import.
                Assert.Equal(new[] { "MessageBox", "1070418" }, dialogs.Shown);
                // 9000 - 3500 = 5500 at 20% - 555, in place of the earlier record.
                Assert.Equal(545.0, Tax(id1));
                Assert.Equal(545.0, grid.GridDataSet.Tables[0].Select("F05001004 = '" + id1 + "'").Select(r => Convert.ToDouble(r["F05001026"])).Single());
            }
        }

        [Fact]
        public void ExportWritesTheGridRowsToTheChosenFile()
        {
            string id = Id("11010119810101004");
            AddTaxpayer("丁四", id);
            // Inserts a wage row of 7000 for the person straight into the period. The select
            // copies the name and ID from the register.
            Assert.True(Dps.ExcuteCommandWithNonData("insert into T05001 (cID, NSRID, cYear, cPeriod, cTaxRegCode, YXBZ, F05001002, F05001003, F05001004, F05001008) "
                + "select 900001, ID, '2015', '03', '1', 'Y', XMZW, '居民身份证', SFZZHM, 7000 from IEDP_NSRXX where SFZZHM = @p0", id));
            string file = Path.Combine(Path.GetTempPath(), "exp" + Guid.NewGuid().ToString("N") + ".xls");
            using (Dialogs dialogs = new Dialogs { FileName = file })
            using (FrmDisplay form = new FrmDisplay(TableName.T05001, LoadState.EditSBDataLoad))
            {
                form.Show();
                PTBaseGrid grid = AllControls(form).OfType<PTBaseGrid>().Single();
                // The export's file dialog gets the path from Dialogs.
                DeclarationCoreTests.Bar(form, "btnItemExport");

                Assert.Equal(new[] { "1070112" }, dialogs.Shown);
                object missing = Missing.Value;
                Excel._Workbook book = new Excel.ApplicationClass().Workbooks._Open(file, missing, missing, missing, missing, missing,
                    missing, missing, missing, false, missing, missing, missing);
                Excel._Worksheet sheet = (Excel._Worksheet)book.Worksheets.get_Item(1);
                // The sheet is named after the form's title.
                Assert.Equal(form.Text, sheet.Name);
                object[,] cells = (object[,])sheet.UsedRange.Value2;
                // Joins each sheet row's cells with "|", so one Contains can check several values
                // of a row.
                List<string> lines = Enumerable.Range(1, cells.GetLength(0))
                    .Select(r => string.Join("|", Enumerable.Range(1, cells.GetLength(1)).Select(c => Convert.ToString(cells[r, c])))).ToList();
                // One header line plus one line per grid row.
                Assert.Equal(grid.GridDataSet.Tables[0].Rows.Count + 1, lines.Count);
                Assert.Contains("姓名", lines[0]);
                Assert.Contains(lines, l => l.Contains("丁四") && l.Contains(id) && l.Contains("7000"));
            }
        }

        [Fact]
        public void DuplicatesInTheSheetAreAllReported()
        {
            string id1 = Id("11010119820101005"), id2 = Id("11010119820202006");
            // Rows 1 and 3 share id1. Row 2 uses another ID.
            string salaries = Workbook(T05001Sheet, Salary("戊五", id1, 1), Salary("己六", id2, 1), Salary("戊五", id1, 2));
            string rentRow = "所得项目", rent = "财产租赁所得", detail = "所得项目类型";
            // The same person has two rental rows, 1 and 3, and a labour row, 2, in between.
            string others = Workbook("非工资薪金收入",
                Row("姓名", "庚七", "身份证照类型", "居民身份证", "身份证照号码", id1, rentRow, rent, detail, "个人出租房屋", "收入额", 3000),
                Row("姓名", "庚七", "身份证照类型", "居民身份证", "身份证照号码", id1, rentRow, "劳务报酬所得", detail, "设计", "收入额", 3000),
                Row("姓名", "庚七", "身份证照类型", "居民身份证", "身份证照号码", id1, rentRow, rent, detail, "个人出租房屋", "收入额", 2000));
            using (new Dialogs())
            {
                DataTable repeat = new ExcelData(salaries, T05001Sheet).GetZZHMRepeatRow(T05001Sheet);
                Assert.Equal(new[] { 1, 3 }, repeat.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["行号"])).OrderBy(n => n));
                // Both reported rows carry the repeated ID.
                Assert.All(repeat.Rows.Cast<DataRow>(), r => Assert.Equal(id1, r["证照号码"]));

                ExcelData other = new ExcelData(others, "非工资薪金收入");
                // Several non-wage rows of one person are not an ID duplicate. Only the rental
                // check reports rows 1 and 3.
                Assert.Empty(other.GetZZHMRepeatRow("非工资薪金收入").Rows);
                DataTable rental = other.GetT05003GRCZFWRepeatRow("非工资薪金收入");
                Assert.Equal(new[] { 1, 3 }, rental.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["行号"])).OrderBy(n => n));
            }
        }

        [Fact]
        public void RowsInThePeriodOrInTheGridAreReported()
        {
            string inDb = Id("11010119830101007"), inGrid = Id("11010119830202008"), fresh = Id("11010119830303009");
            AddTaxpayer("辛八", inDb);
            AddTaxpayer("壬九", inGrid);
            AddTaxpayer("癸十", fresh);
            Assert.True(Dps.ExcuteCommandWithNonData("insert into T05001 (cID, NSRID, cYear, cPeriod, cTaxRegCode, YXBZ, F05001003, F05001004) "
                + "select 900002, ID, '2015', '03', '1', 'Y', '居民身份证', SFZZHM from IEDP_NSRXX where SFZZHM = @p0", inDb));
            // An empty table with the wage table's columns, standing in for the grid. Its one row
            // holds the second person.
            DataTable gridTable = Dps.QueryData("select * from T05001 where 1 = 0").Tables[0];
            gridTable.Rows.Add(gridTable.NewRow());
            gridTable.Rows[0]["F05001003"] = "居民身份证";
            gridTable.Rows[0]["F05001004"] = inGrid;
            string file = Workbook(T05001Sheet, Salary("辛八", inDb, 1), Salary("壬九", inGrid, 1), Salary("癸十", fresh, 1));
            using (new Dialogs())
            {
                DataTable exists = new ExcelData(file, T05001Sheet).GetDataExistsInDBOrGrid(T05001Sheet, new System.Collections.ArrayList(), gridTable);
                Dictionary<int, string> reasons = Reasons(exists);
                // The third person is neither filed nor in the grid, so only two rows are
                // reported.
                Assert.Equal(2, reasons.Count);
                Assert.Equal("该人本期记录已存在", reasons[1]);
                Assert.Equal("该人在当前表格中已存在", reasons[2]);
            }
        }

        [Fact]
        public void SalaryRowChecksGiveTheirReasons()
        {
            string ok = Id("11010119840101010"), boss = Id("11010119840202011");
            AddTaxpayer("甲甲", ok);
            AddTaxpayer("乙乙", boss, gybz: "N");
            // Each row breaks one check: no name, no ID type, an unregistered person, a wrong
            // check digit, a non-employee, exempt items of 8001 above a wage of 8000.5, and a
            // negative value. The last row is clean.
            string file = Workbook(T05001Sheet,
                Salary("", ok, 1),
                Row("姓名", "甲甲", "身份证照号码", ok),
                Salary("丙丙", Id("11010119840303012"), 1),
                Salary("丁丁", ok.Substring(0, 17) + (ok[17] == '0' ? "1" : "0"), 1),
                Salary("乙乙", boss, 1),
                Row("姓名", "甲甲", "身份证照类型", "居民身份证", "身份证照号码", ok, "应发工资", 8000.5, "基本养老保险金", 5000, "住房公积金", 3001),
                Row("姓名", "甲甲", "身份证照类型", "居民身份证", "身份证照号码", ok, "应发工资", 100, "其他", -5),
                Salary("甲甲", ok, 8000));
            using (new Dialogs())
            {
                Dictionary<int, string> reasons = Reasons(new ExcelData(file, T05001Sheet).GetInvalidData(T05001Sheet));
                Assert.Equal("姓名为空", reasons[1]);
                Assert.Equal("证照类型为空", reasons[2]);
                Assert.Equal("纳税人基础信息中不存在该人", reasons[3]);
                Assert.Equal("身份证号无效", reasons[4]);
                Assert.Equal("以下数据是非雇员或非中国籍雇员信息，不能导入", reasons[5]);
                Assert.Equal("免税项目合计不能大于应发工资", reasons[6]);
                Assert.Equal("数值类型列中包含非数值数据或数值不在 0-99,999,999.99 之间", reasons[7]);
                // The valid eighth row gives no reason.
                Assert.False(reasons.ContainsKey(8));
            }
        }

        [Fact]
        public void NonWageRowAbove4000DeductsTwentyPercentAndTakesAReductionUpToItsTax()
        {
            string id = Id("11010119860101015");
            AddTaxpayer("寅三", id);
            string file = Workbook("非工资薪金收入",
                Row("姓名", "寅三", "身份证照类型", "居民身份证", "身份证照号码", id, "所得项目", "劳务报酬所得", "所得项目类型", "设计", "收入额", 10000, "减免税额", 1000));
            using (new Dialogs())
            {
                ExcelData data = new ExcelData(file, "非工资薪金收入");
                Assert.Empty(data.GetInvalidData("非工资薪金收入").Rows);
                // 10000 less 20% = 8000 taxable at 20%: 1600 due, 600 after the reduction.
                DataRow row = data.GetDataTableForDB("非工资薪金收入", new System.Collections.ArrayList()).Tables[0].Rows[0];
                Assert.Equal(2000m, Convert.ToDecimal(row["F05003014"]));
                Assert.Equal(8000m, Convert.ToDecimal(row["F05003017"]));
                Assert.Equal(1600m, Convert.ToDecimal(row["F05003020"]));
                Assert.Equal(600m, Convert.ToDecimal(row["F05003022"]));
            }
        }

        [Fact]
        public void OverwritingAFiledRentalRowKeepsThePersonsOtherIncome()
        {
            string id = Id("11010119860202016");
            AddTaxpayer("卯四", id);
            long labour = SysInfo.GetAvailableID(), rental = SysInfo.GetAvailableID();
            // Files a labour row and a rental row for the same person in the period.
            foreach (object[] income in new[] { new object[] { labour, "劳务报酬所得", "设计" }, new object[] { rental, "财产租赁所得", "个人出租房屋" } })
            {
                Assert.True(Dps.ExcuteCommandWithNonData("insert into T05003 (cID, NSRID, cYear, cPeriod, cTaxRegCode, YXBZ, F05003002, F05003003, F05003005, F05003901) "
                    + "select @p0, ID, '2015', '03', '1', 'Y', '居民身份证', SFZZHM, @p1, @p2 from IEDP_NSRXX where SFZZHM = @p3", income[0], income[1], income[2], id));
            }
            string file = Workbook("非工资薪金收入",
                Row("姓名", "卯四", "身份证照类型", "居民身份证", "身份证照号码", id, "所得项目", "财产租赁所得", "所得项目类型", "个人出租房屋", "收入额", 3000));
            DataTable gridTable = Dps.QueryData("select * from T05003 where 1 = 0").Tables[0];
            using (new Dialogs())
            {
                ExcelData data = new ExcelData(file, "非工资薪金收入");
                DataTable exists = data.GetDataExistsInDBOrGrid("非工资薪金收入", new System.Collections.ArrayList(), gridTable);
                // Only the imported rental row is found, because it matches the filed rental row.
                Assert.Equal(new[] { 1 }, Reasons(exists).Keys);
                // Deletes what the check found, from the database and from the grid table.
                Assert.True(data.DeleteDataExistsInDBAndGrid(exists, gridTable));
            }
            // Only the labour record is left, so the delete touched only the matching rental row.
            Assert.Equal(new object[] { labour }, Dps.QueryData("select cID from T05003 where cID in (@p0, @p1)", labour, rental).Tables[0]
                .Rows.Cast<DataRow>().Select(r => (object)Convert.ToInt64(r[0])).ToArray());
        }

        [Fact]
        public void BonusRowsNeedTheYearAndThePeriodsSalary()
        {
            string paid = Id("11010119850101013"), unpaid = Id("11010119850202014");
            AddTaxpayer("子一", paid);
            AddTaxpayer("丑二", unpaid);
            // Only the first person has a wage row in the period, which a bonus row needs.
            Assert.True(Dps.ExcuteCommandWithNonData("insert into T05001 (cID, NSRID, cYear, cPeriod, cTaxRegCode, YXBZ, F05001003, F05001004) "
                + "select 900003, ID, '2015', '03', '1', 'Y', '居民身份证', SFZZHM from IEDP_NSRXX where SFZZHM = @p0", paid));
            // Builds a bonus row of 12000 with the given year.
            Func<string, string, object, Dictionary<string, object>> bonus = (name, id, year) =>
                Row("姓名", name, "身份证照类型", "居民身份证", "身份证照号码", id, "所属年份", year, "全年一次性奖金额", 12000);
            // Row 1 has no year, row 2 is a person without a wage row in the period, and row 3 is
            // valid.
            string file = Workbook("全年一次性奖金收入", bonus("子一", paid, ""), bonus("丑二", unpaid, "2014"), bonus("子一", paid, "2014"));
            using (new Dialogs())
            {
                Dictionary<int, string> reasons = Reasons(new ExcelData(file, "全年一次性奖金收入").GetInvalidData("全年一次性奖金收入"));
                Assert.Equal("所属年份为空", reasons[1]);
                Assert.Equal("正常工资薪金收入中不存在该人", reasons[2]);
                Assert.False(reasons.ContainsKey(3));
            }
        }
    }
}
