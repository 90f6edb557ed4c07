/*
 * Tests the detail forms of ten income tax tables by driving them as a user would, with a real
 * grid, real database rows and real window messages. OpenWithRow builds a grid of the current
 * period in a shown window and adds one focused row. DoubleClick opens that row's detail form and
 * uses two WinForms timers to answer message boxes and to run scripted steps on the form while it
 * is modal. MessageDialog.Answer is hooked for each test: it records every text and answers
 * prompts with m_Prompt. The assertions then read the form's labels, the grid row and the saved
 * database row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PeldaLin.IEDP.BaseClasses;
using PeldaLin.IEDP.DataProveder.Service;
using PeldaLin.IEDP.GlobalInfo;
using PeldaLin.IEDP.MsgService;
using PeldaLin.IEDP.PTFrameWork;
using Xunit;

namespace PeldaLin.IEDP.PTDeclaration.Tests
{
    /// <summary>
    /// The detail forms of T05001, T05003, T05005, T05007, T05009, T05010, T05012, T05013, T05017
    /// and T05018, opened from the table's grid by a double-click on a row, as the program does.
    /// </summary>
    public class DetailFormsBTests : IDisposable
    {
        /// <summary>
        /// Every message text the program showed during the test, in order. It is filled both by
        /// the MessageDialog hook and by the message box timer in DoubleClick.
        /// </summary>
        private readonly List<string> m_Shown = new List<string>();
        /// <summary>
        /// The host windows made by OpenWithRow. Dispose releases them after the test.
        /// </summary>
        private readonly List<Form> m_Windows = new List<Form>();
        /// <summary>The answer to the save prompts; other messages are acknowledged.</summary>
        private DialogResult m_Prompt = DialogResult.Yes;

        /// <summary>
        /// xUnit builds a new instance for each test, so the hook and the lists start fresh every
        /// time.
        /// </summary>
        public DetailFormsBTests()
        {
            MessageDialog.Answer = (id, text) =>
            {
                m_Shown.Add(text);
                // A text ending in the full-width question mark counts as a prompt, such as
                // save-on-close, and gets m_Prompt. Every other message is acknowledged with OK.
                return text.EndsWith("？") ? m_Prompt : DialogResult.OK;
            };
        }

        public void Dispose()
        {
            // Clears the static hook so that later tests do not write into this instance's list.
            MessageDialog.Answer = null;
            foreach (Form f in m_Windows)
            {
                f.Dispose();
            }
        }

        private static DataProviderService Dps
        {
            get { return Singleton<DataProviderService>.Instance; }
        }

        /// <summary>A new taxpayer in the register, as frmNSRXX returns it when picked.</summary>
        private static TaxerInfo NewTaxer(string bz = null)
        {
            // The same free id serves as the register ID and, in the tests, as NSRId. Its last
            // four digits end the ID number: id 123456 gives "110101198001013456".
            long id = SysInfo.GetAvailableID();
            string idCode = "11010119800101" + (id % 10000).ToString("0000");
            // The register row and the returned TaxerInfo carry the same name, ID and work code,
            // so the forms find this person. BZ holds the remark that the pension tests set.
            Assert.True(Dps.ExcuteCommandWithNonData("insert into IEDP_NSRXX (ID, NSRDZDAH, XMZW, GJ, SFZZLX, SFZZHM, GH, JMYYLX, BZ) values (@p0, @p1, @p2, '156', '201', @p3, @p4, '01', @p5)",
                id, SysInfo.CurrentNSRDZDAH.ToString(), "员工" + id, idCode, "G" + id, bz));
            return new TaxerInfo
            {
                NSRId = (int)id, Name = "员工" + id, Nationality = "中国", NationalityCode = "156", IDType = "居民身份证",
                IDTypeCode = "201", IDCode = idCode, WorkCode = "G" + id, JMYYLX = "01"
            };
        }

        /// <summary>
        /// Opens a table of the current period for manual entry as FrmDisplay does (its grid in a
        /// shown window) and adds a row as its add button does: for the taxpayer, or (T05007) from
        /// a source row. The new row is focused.
        /// </summary>
        private PTBaseGrid OpenWithRow(TableName tn, TaxerInfo taxer, DataRow source = null)
        {
            TableInfo ti = new TableInfo(tn);
            // The static declaration state and the accounting configuration are set before the
            // grid is built, because the grid and its detail forms read them.
            Declaration.CurrentFYKCBZ = Declaration.GetFYKCBZ(ti);
            Declaration.CurrentPclsh = Declaration.GetPCLSH();
            rutf.Data.ApplicationConfig.AccYear = SysInfo.GSSKSSYear;
            rutf.Data.ApplicationConfig.AccPeriod = SysInfo.GSSKSSMonth;
            rutf.Data.ApplicationConfig.ConnectionString = Dps.GetConnectionString();
            // Hosting the grid in a shown window gives its controls their handles, as they have in
            // the program.
            PTBaseGrid grid = new PTBaseGrid(ti, true, false, 0);
            Form host = new Form();
            m_Windows.Add(host);
            grid.Dock = DockStyle.Fill;
            host.Controls.Add(grid);
            host.Show();
            grid.fykcbz = Declaration.GetFYKCBZ(ti);
            if (source == null)
            {
                // Add appends the new row, so the last row index below is the new row.
                grid.Add(ti, taxer, SysInfo.GetAvailableID());
            }
            else
            {
                grid.Add(ti, source, SysInfo.GetAvailableID());
                // For T05007 the row is copied from the year sums, and then the table's
                // calculation runs from F05007923.
                grid.TableAutoCalculate("F05007923");
            }
            // Row, Cid and the detail form all act on the focused row, so the new row must have
            // the focus.
            grid.grdvPTBase.FocusedRowHandle = grid.GridDataSet.Tables[0].Rows.Count - 1;
            return grid;
        }

        private static T Field<T>(object owner, string name)
        {
            // Reads a private instance field by name. A wrong name makes GetField return null, and
            // the call then fails with a NullReferenceException, which fails the test.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        private static Action<Form> Type(string editor, string text)
        {
            // Setting Text raises the control's change events, as typing does.
            return f => Field<Control>(f, editor).Text = text;
        }

        private static Action<Form> Click(string button)
        {
            return f => Field<Button>(f, button).PerformClick();
        }

        private static string Shown(Form f, string control)
        {
            return Field<Control>(f, control).Text;
        }

        /// <summary>
        /// Double-clicks the focused row of the grid as the user does; once its detail form is up,
        /// runs the steps on it one timer tick apart, then closes it. Message boxes are answered
        /// (texts kept in m_Shown). Returns the detail form that was shown (null when none).
        /// </summary>
        private Form DoubleClick(PTBaseGrid grid, params Action<Form>[] steps)
        {
            // The last modal form, other than a message box, that the script timer saw. It stays
            // null when the double-click opens no detail form.
            Form detail = null;
            Exception error = null;
            int next = 0;
            DateTime deadline = DateTime.Now.AddSeconds(30);
            // Exceptions thrown in event handlers on the UI thread reach
            // Application.ThreadException. Only the first error is kept.
            System.Threading.ThreadExceptionEventHandler onError = (s, e) => error = error ?? e.Exception;
            // Answers one message box per tick with OK. Message box forms are recognised by their
            // private msgbox_text field.
            Timer boxes = new Timer { Interval = 20 };
            boxes.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null)
                    {
                        m_Shown.Add((string)text.GetValue(f));
                        f.DialogResult = DialogResult.OK;
                        // Returning after one box lets the modal loop close it before the next box
                        // is looked for.
                        return;
                    }
                }
            };
            // Runs one step per tick, so each step's effects are processed by the message loop
            // before the next step runs.
            Timer script = new Timer { Interval = 50 };
            script.Tick += (s, e) =>
            {
                Form top = null;
                foreach (Form f in Application.OpenForms)
                {
                    // The last visible modal form in OpenForms is taken as the top one.
                    top = f.Modal && f.Visible ? f : top;
                }
                // Waits while no modal form is up, or while a message box is on top, so steps
                // never run on a message box.
                if (top == null || top.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance) != null)
                {
                    return;
                }
                detail = top;
                // The deadline counts from the start of the call, so it covers every step, not
                // only the closing.
                if (DateTime.Now > deadline)
                {
                    // A form that keeps refusing to close must not hang the test.
                    error = error ?? new TimeoutException("the detail form did not close");
                    top.Dispose();
                    return;
                }
                try
                {
                    // After an error, the remaining steps are skipped and the form is only closed.
                    if (error == null && next < steps.Length)
                    {
                        // Increments before running, so a step that throws is not retried.
                        steps[next++](top);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                // Once the steps are done, this runs on every tick until the form is gone. A close
                // that the form refuses is tried again, and each save prompt gets m_Prompt. This
                // is why tests set m_Prompt to No in their last step when the row must not be
                // saved.
                top.Close();
            };
            // The timers and the handler must be in place before the call, because the detail form
            // is found only while it is modal. The call returns only after that form closes, so
            // the timers tick inside its message loop.
            Application.ThreadException += onError;
            boxes.Start();
            script.Start();
            try
            {
                grid.grdvPTBase_DoubleClick(grid.grdvPTBase, EventArgs.Empty);
            }
            finally
            {
                script.Dispose();
                boxes.Dispose();
                Application.ThreadException -= onError;
            }
            if (error != null)
            {
                // An assertion that fails inside a step surfaces here as the inner exception.
                throw new Exception("detail form failed", error);
            }
            return detail;
        }

        private static DataRow Saved(string table, long cid)
        {
            DataTable t = Dps.QueryData("select * from " + table + " where cID = @p0", cid).Tables[0];
            // Null when no row matches, or when the cID matches more than one row.
            return t.Rows.Count == 1 ? t.Rows[0] : null;
        }

        private static DataRow Row(PTBaseGrid grid)
        {
            // The focused handle is used as an index into the table, as OpenWithRow set it from
            // the row count.
            return grid.GridDataSet.Tables[0].Rows[grid.grdvPTBase.FocusedRowHandle];
        }

        private static long Cid(PTBaseGrid grid)
        {
            return Convert.ToInt64(Row(grid)["cID"]);
        }

        private static double SavedValue(PTBaseGrid grid, string table, string column)
        {
            return Convert.ToDouble(Saved(table, Cid(grid))[column]);
        }

        /// <summary>Types a value into a cell of the focused row as the grid's editor posts it; false when refused.</summary>
        private static bool Post(PTBaseGrid grid, string field, object value)
        {
            // OpenEditor, from DeclarationCoreTests, opens the cell editor of the column.
            // PostEditor returns false when the grid's validation refuses the value.
            DeclarationCoreTests.OpenEditor(grid.grdvPTBase, field).EditValue = value;
            return grid.grdvPTBase.PostEditor();
        }

        [Fact]
        public void WageFormComputesTheTaxSavesTheRowAndUpdatesTheRelatedTables()
        {
            TaxerInfo taxer = NewTaxer();
            long bonusId = SysInfo.GetAvailableID();
            // A bonus row of the same person in the period, with F05004901 at 0, so the test can
            // see that saving the wage row updates it.
            Assert.True(Dps.ExcuteCommandWithNonData("insert into T05004 (cID, NSRID, cYear, cPeriod, cTaxRegCode, YXBZ, F05004901) values (@p0, @p1, @p2, @p3, @p4, 'Y', 0)",
                bonusId, taxer.NSRId, SysInfo.GSSKSSYear, SysInfo.GSSKSSMonth, SysInfo.CurrentNSRDZDAH.ToString()));
            PTBaseGrid grid = OpenWithRow(TableName.T05001, taxer);
            string tax = null;
            Form form = DoubleClick(grid, Type("txtGZBNYF", "8000"), Type("txtJBYLBXJ", "500"),
                f => tax = Shown(f, "lblYNSE"), Click("bnOK"));
            Assert.IsType<frmPZCGZMX>(form);
            // 8000 - 500 - 3500 = 4000: 10%, quick deduction 105.
            Assert.Equal(295m, decimal.Parse(tax));
            Assert.Contains("保存成功！", m_Shown);
            Assert.Equal(295.0, SavedValue(grid, "T05001", "F05001022"));
            // The same person's annual bonus row takes the month's taxable difference.
            Assert.Equal(4000.0, Convert.ToDouble(Saved("T05004", bonusId)["F05004901"]));
        }

        [Fact]
        public void WageFormRefusesExemptItemsAboveTheWage()
        {
            PTBaseGrid grid = OpenWithRow(TableName.T05001, NewTaxer());
            long cid = Cid(grid);
            bool stayedOpen = false;
            string wage = null;
            // The steps are: save with the exempt items above the wage, then close with "Yes" to
            // save, then read the form and decline further saves.
            DoubleClick(grid, Type("txtGZBNYF", "1000"), Type("txtJBYLBXJ", "2000"), Click("bnOK"), f => f.Close(),
                f =>
                {
                    stayedOpen = f.Visible;
                    wage = Shown(f, "txtGZBNYF");
                    m_Prompt = DialogResult.No;
                });
            // Refused on save, and on closing with "save": the amounts are cleared for new ones.
            Assert.Equal(2, m_Shown.FindAll(t => t == "免税项目合计不能大于应发工资！").Count);
            // Still visible after both refusals, so the form stayed open.
            Assert.True(stayedOpen);
            Assert.Equal(0m, decimal.Parse(wage));
            Assert.Null(Saved("T05001", cid));
            // Declining to save at last restores the new row as it was, and keeps it.
            Assert.Equal(0.0, Convert.ToDouble(grid.GridDataSet.Tables[0].Select("cID = " + cid)[0]["F05001008"]));
        }

        [Fact]
        public void WageRowWithoutDatesIsSavedOnClose()
        {
            PTBaseGrid grid = OpenWithRow(TableName.T05001, NewTaxer());
            // Clearing both date fields of the new row shows that the close-save does not need
            // them.
            Row(grid)["F05001005"] = DBNull.Value;
            Row(grid)["F05001006"] = DBNull.Value;
            // There is no OK click, so the only save is the one the close prompt triggers, with
            // m_Prompt still at Yes.
            DoubleClick(grid, Type("txtGZBNYF", "8000"), f => f.Close());
            // Saved on "Yes" to the close prompt: 8000 - 3500 = 4500 at 10%, less 105.
            Assert.Equal(345.0, SavedValue(grid, "T05001", "F05001022"));
            Assert.Equal(DBNull.Value, Saved("T05001", Cid(grid))["F05001005"]);
        }

        [Fact]
        public void ActualTaxBelowOneIsShownAndSavedAsZero()
        {
            PTBaseGrid grid = OpenWithRow(TableName.T05001, NewTaxer());
            string tax = null, actual = null;
            DoubleClick(grid, Type("txtGZBNYF", "3530"),
                f => { tax = Shown(f, "lblYNSE"); actual = Shown(f, "lblSJYNSE"); }, Click("bnOK"));
            // 30 taxable at 3%.
            Assert.Equal(0.9m, decimal.Parse(tax));
            // The due tax of 0.9 shows as "0" on the actual-tax label and is saved as 0.
            Assert.Equal("0", actual);
            Assert.Equal(0.0, SavedValue(grid, "T05001", "F05001026"));
        }

        [Fact]
        public void NonWageFormComputesTheLabourIncomeTaxAndSavesTheRow()
        {
            PTBaseGrid grid = OpenWithRow(TableName.T05003, NewTaxer());
            string tax = null;
            Form form = DoubleClick(grid, Type("sEdtWage", "10000"), f => tax = Shown(f, "sEdtYNSE"), Click("bnOK"));
            Assert.IsType<frmPFGZMX>(form);
            // Labour income above 4000: 20% deducted, 8000 taxed at 20%.
            Assert.Equal(1600m, decimal.Parse(tax));
            Assert.Contains("保存成功！", m_Shown);
            Assert.Equal(1600.0, SavedValue(grid, "T05003", "F05003020"));
        }

        [Fact]
        public void GridEditAfterTheDetailFormComputesFromTheSavedAmounts()
        {
            PTBaseGrid grid = OpenWithRow(TableName.T05003, NewTaxer());
            DoubleClick(grid, Type("sEdtWage", "10000"), Click("bnOK"));
            // The posted F05003902 is the amount already paid. The grid recomputes F05003022 from
            // the form's saved figures.
            Assert.True(Post(grid, "F05003902", 100m));
            // 1600 due on the 10000 of the form, 100 of it paid.
            Assert.Equal(1500.0, Convert.ToDouble(Row(grid)["F05003022"]));
        }

        [Fact]
        public void NonWageRentalRowIsSavedAgainAfterAnEdit()
        {
            PTBaseGrid grid = OpenWithRow(TableName.T05003, NewTaxer());
            // Chooses the rental income item and its detail type through the combo values.
            Action<Form> rental = f =>
            {
                Field<ImageComboBoxEdit>(f, "cmbItem").Value = "0800";
                Field<ImageComboBoxEdit>(f, "cmbitemMx").Value = "0802";
            };
            DoubleClick(grid, rental, Type("sEdtWage", "3000"), Click("bnOK"));
            // The second double-click opens the same row, which is already saved, and changes its
            // income.
            DoubleClick(grid, Type("sEdtWage", "5000"), Click("bnOK"));
            // The row is no duplicate of itself: the second save goes through too.
            Assert.Equal(new[] { "保存成功！", "保存成功！" }, m_Shown);
            Assert.Equal(5000.0, SavedValue(grid, "T05003", "F05003012"));
        }

        [Fact]
        public void NonWageDonationIsCappedAtThirtyPercentOfTheTaxableIncome()
        {
            PTBaseGrid grid = OpenWithRow(TableName.T05003, NewTaxer());
            string allowed = null, taxable = null;
            DoubleClick(grid, Type("sEdtWage", "10000"), Type("txtSJJZE", "3000"),
                f => { allowed = Shown(f, "sEdtJYKCE"); taxable = Shown(f, "sEdtYNSSDE"); },
                Type("txtSJJZE", "1000"), f => Assert.Equal(1000m, decimal.Parse(Shown(f, "sEdtJYKCE"))));
            // (10000 - 2000) x 30% = 2400 at most.
            Assert.Equal(2400m, decimal.Parse(allowed));
            // 8000 less the capped 2400 deduction.
            Assert.Equal(5600m, decimal.Parse(taxable));
        }

        [Fact]
        public void NonResidentBonusFormTaxesTheBonusForTheDaysWorkedAndSavesTheRow()
        {
            PTBaseGrid grid = OpenWithRow(TableName.T05005, NewTaxer());
            string tax = null;
            Form form = DoubleClick(grid, Type("txtGZTS", "15"), Type("txtYFGZ", "30000"),
                f => tax = Shown(f, "lblYNSE"), Click("bnOK"));
            Assert.IsType<NonResidentBonusForm>(form);
            // (30000 x 25% - 1005) x 15 / 31 days of March.
            Assert.Equal(3142.74m, decimal.Parse(tax));
            Assert.Equal(3142.74, SavedValue(grid, "T05005", "F05005140"));
        }

        [Fact]
        public void NonResidentWorkDaysMustStayBelowTheDaysOfTheMonth()
        {
            PTBaseGrid grid = OpenWithRow(TableName.T05005, NewTaxer());
            bool stayedOpen = false;
            string days = null;
            // 31 is the full month, so it is refused. The last step reads the cleared value and
            // declines to save.
            DoubleClick(grid, Type("txtYFGZ", "30000"), Type("txtGZTS", "31"), f => f.Close(),
                f =>
                {
                    stayedOpen = f.Visible;
                    days = Shown(f, "txtGZTS");
                    m_Prompt = DialogResult.No;
                });
            Assert.Contains("境内工作天数超过了当月的天数，数据不能保存，请重新填写！", m_Shown);
            Assert.True(stayedOpen);
            // The refused day count is reset to 0.
            Assert.Equal(0m, decimal.Parse(days));
            Assert.Null(Saved("T05005", Cid(grid)));
        }

        /// <summary>Year sums of the taxpayer's wage rows of January to March (PTSHY).</summary>
        private static DataRow WageYearSums(TaxerInfo taxer)
        {
            for (int month = 1; month <= 3; month++)
            {
                // Three effective wage rows, one for each of months 01 to 03, each with wage
                // 10000, deduction 3500 and tax paid 745.
                Assert.True(Dps.ExcuteCommandWithNonData("insert into T05001 (cID, NSRID, cYear, cPeriod, cTaxRegCode, YXBZ, ZJLX_DM, F05001001, F05001002, F05001003, F05001004, F05001008, F05001016, F05001022) "
                    + "values (@p0, @p1, @p2, @p3, @p4, 'Y', '201', @p5, @p6, @p7, @p8, 10000, 3500, 745)",
                    SysInfo.GetAvailableID(), taxer.NSRId, SysInfo.GSSKSSYear, month.ToString("00"), SysInfo.CurrentNSRDZDAH.ToString(),
                    taxer.WorkCode, taxer.Name, taxer.IDType, taxer.IDCode));
            }
            // PTSHY sums the person's wage rows by ID type and number. Its first row is the source
            // row for T05007.
            return PTSHY.GetWholeYearT05001SumData("201", taxer.IDCode).Tables[0].Rows[0];
        }

        [Fact]
        public void SpecialIndustryFormTaxesTheYearWageByMonthAndSavesTheRow()
        {
            TaxerInfo taxer = NewTaxer();
            // The year sums become the new T05007 row through OpenWithRow's source branch.
            PTBaseGrid grid = OpenWithRow(TableName.T05007, taxer, WageYearSums(taxer));
            string tax = null, actual = null;
            Form form = DoubleClick(grid, Type("txtGZBNYF", "45000"),
                f => { tax = Shown(f, "lblYNSE"); actual = Shown(f, "lblSJYNSE"); }, Click("bnOK"));
            Assert.IsType<frmPTSHYGZMXB>(form);
            // (45000 - 3 x 3500) / 3 months = 11500: 25%, 1005, times 3; 3 x 745 already paid.
            Assert.Equal(5610m, decimal.Parse(tax));
            Assert.Equal(3375m, decimal.Parse(actual));
            Assert.Contains("保存成功！", m_Shown);
            Assert.Equal(5610.0, SavedValue(grid, "T05007", "F05007210"));
        }

        [Fact]
        public void SpecialIndustryYearWageCannotBeBelowTheWageTable()
        {
            TaxerInfo taxer = NewTaxer();
            PTBaseGrid grid = OpenWithRow(TableName.T05007, taxer, WageYearSums(taxer));
            string wage = null;
            // Only the entry and a read follow, so the refusal comes when the entry is checked,
            // not on save.
            DoubleClick(grid, Type("txtGZBNYF", "20000"), f => wage = Shown(f, "txtGZBNYF"));
            Assert.Contains("年工资表内应发总额不能小于30000", m_Shown);
            // The refused 20000 is replaced by 30000, which is three months of 10000 from the wage
            // rows.
            Assert.Equal(30000m, decimal.Parse(wage));
        }

        [Fact]
        public void SeveranceFormComputesTheTaxOfTheCompensationAndSavesTheRow()
        {
            PTBaseGrid grid = OpenWithRow(TableName.T05009, NewTaxer());
            string tax = null;
            Form form = DoubleClick(grid,
                Type("txtYFGZ", "100000"), Type("txtMZE", "40000"), Type("txtSJGZNX", "2"),
                f => tax = Shown(f, "lblYNSE"), Click("bnOK"));
            Assert.IsType<SeveranceIncomeForm>(form);
            // (100000 - 40000) / 2 years - 3500 = 26500 a year: 25%, quick deduction 1005, times 2.
            Assert.Equal(11240m, decimal.Parse(tax));
            Assert.Contains("保存成功！", m_Shown);
            Assert.Equal(11240.0, Convert.ToDouble(Saved("T05009", Cid(grid))["F05009220"]));
        }

        [Fact]
        public void SeveranceExemptionIsThreeAverageYearWagesAndYearsStayWithinOneToTwelve()
        {
            PTBaseGrid grid = OpenWithRow(TableName.T05009, NewTaxer());
            string exemption = null, years = null, capped = null;
            // The first step reads the defaults before anything is typed. Then 15 years are typed
            // and the capped value is read.
            DoubleClick(grid, f => { exemption = Shown(f, "txtMZE"); years = Shown(f, "txtSJGZNX"); },
                Type("txtSJGZNX", "15"), f => capped = Shown(f, "txtSJGZNX"));
            // JDSPGZ is the local average yearly wage.
            Assert.Equal((decimal)SysInfo.CurrentJDSPGZ * 3, decimal.Parse(exemption));
            // The form starts with one year of service.
            Assert.Equal(1m, decimal.Parse(years));
            Assert.Equal(12m, decimal.Parse(capped));
        }

        [Fact]
        public void EarlyRetirementFormSpreadsTheIncomeOverTheMonthsAndSavesTheRow()
        {
            PTBaseGrid grid = OpenWithRow(TableName.T05010, NewTaxer());
            string tax = null;
            Form form = DoubleClick(grid, Type("txtCBJY", "60000"), Type("txtMonth", "6"),
                f => tax = Shown(f, "lblYNSE"), Click("bnOK"));
            Assert.IsType<frmPTQTXYCXSRMX>(form);
            // 60000 / 6 - 3500 = 6500: 20%, 555, times 6.
            Assert.Equal(4470m, decimal.Parse(tax));
            Assert.Equal(4470.0, SavedValue(grid, "T05010", "F05010230"));
        }

        [Fact]
        public void EarlyRetirementMonthsAreAtLeastOneAndAtMostTwelve()
        {
            PTBaseGrid grid = OpenWithRow(TableName.T05010, NewTaxer());
            string months = null;
            object stored = null;
            // Set before the steps, so the close prompt declines and the row is not saved.
            m_Prompt = DialogResult.No;
            // Typing 20 is capped to 12 at once, and the cap already shows in the grid row's
            // F05010090 while the form is open. Typing 0 then brings the message.
            DoubleClick(grid, Type("txtMonth", "20"), f => { months = Shown(f, "txtMonth"); stored = Row(grid)["F05010090"]; },
                Type("txtMonth", "0"));
            Assert.Equal(12m, decimal.Parse(months));
            Assert.Equal(12.0, Convert.ToDouble(stored));
            Assert.Contains("分摊月份数必须大于0！", m_Shown);
        }

        [Fact]
        public void BackPayFormTaxesTheBackPayOfItsMonthAndSavesTheRow()
        {
            // The back-pay form works on the compensation year and month kept in SysInfo. The
            // finally block clears them, because they are static and would reach other tests.
            SysInfo.CompensateYear = SysInfo.GSSKSSYear;
            SysInfo.CompensateMonth = "01";
            try
            {
                PTBaseGrid grid = OpenWithRow(TableName.T05012, NewTaxer());
                string tax = null;
                Form form = DoubleClick(grid, Type("txtSSYFBFE", "10000"), f => tax = Shown(f, "lblYNSE"), Click("bnOK"));
                Assert.IsType<frmPBFGZSRMX>(form);
                // 10000 - 3500 = 6500: 20%, 555.
                Assert.Equal(745m, decimal.Parse(tax));
                Assert.Equal(745.0, SavedValue(grid, "T05012", "F05012042"));
                // The compensation month set above is saved in bfyf.
                Assert.Equal("01", Saved("T05012", Cid(grid))["bfyf"].ToString());
            }
            finally
            {
                SysInfo.CompensateYear = SysInfo.CompensateMonth = string.Empty;
            }
        }

        [Fact]
        public void BackPayReliefCannotExceedTheTaxDue()
        {
            SysInfo.CompensateYear = SysInfo.GSSKSSYear;
            SysInfo.CompensateMonth = "01";
            try
            {
                PTBaseGrid grid = OpenWithRow(TableName.T05012, NewTaxer());
                m_Prompt = DialogResult.No;
                string relief = null;
                // Relief of 800 is above the 745 due on 10000, so the save is refused. The last
                // step reads the relief field after the refusal.
                DoubleClick(grid, Type("txtSSYFBFE", "10000"), Type("txtJMSE", "800"), Click("bnOK"),
                    f => relief = Shown(f, "txtJMSE"));
                Assert.Contains("减免税额大于应纳税额，应重新填写！", m_Shown);
                // The grid records the refusal in IsHaveError.
                Assert.True(grid.IsHaveError);
                Assert.Null(Saved("T05012", Cid(grid)));
                Assert.Equal(0m, decimal.Parse(relief));
            }
            finally
            {
                SysInfo.CompensateYear = SysInfo.CompensateMonth = string.Empty;
            }
        }

        [Fact]
        public void StockOptionFormSpreadsTheIncomeOverTheMonthsAndSavesTheRow()
        {
            PTBaseGrid grid = OpenWithRow(TableName.T05013, NewTaxer());
            string tax = null;
            // SelectedIndex 5 is the sixth entry of the month list. The worked tax below spreads
            // the income over six months.
            Form form = DoubleClick(grid, f => Field<ComboBoxEdit>(f, "cbmMonths").SelectedIndex = 5, Type("txtXQSR", "60000"),
                f => tax = Shown(f, "lblYNSE"), Click("bnOK"));
            Assert.IsType<StockOptionExerciseIncomeForm>(form);
            // 60000 / 6 = 10000: 25%, 1005, times 6.
            Assert.Equal(8970m, decimal.Parse(tax));
            Assert.Equal(8970.0, SavedValue(grid, "T05013", "F05013130"));
        }

        [Fact]
        public void IncomeDatesAreRequiredAndMustCoverWholeMonths()
        {
            PTBaseGrid grid = OpenWithRow(TableName.T05013, NewTaxer());
            // Clears the start date of the new row, so the first OK fails the required-date check.
            Row(grid)["F05013060"] = DBNull.Value;
            m_Prompt = DialogResult.No;
            DoubleClick(grid, Type("txtXQSR", "60000"), Click("bnOK"),
                f => Field<DateEdit>(f, "dteStart").DateTime = new DateTime(2015, 3, 5), Click("bnOK"));
            Assert.Contains("所得起始日期不能为空！", m_Shown);
            Assert.Contains("所得期间有误：所得起始日期必须是月份的第一天", m_Shown);
            Assert.Null(Saved("T05013", Cid(grid)));
        }

        [Fact]
        public void RestrictedShareFormTaxesTheGainAndSavesTheRow()
        {
            PTBaseGrid grid = OpenWithRow(TableName.T05017, NewTaxer());
            string tax = null;
            // This form names its OK button btnOk, not bnOK.
            Form form = DoubleClick(grid, Type("txtPricePerShare", "20"), Type("txtZRGS", "1000"), Type("txtXSGYZ", "5000"),
                Type("txtHLSF", "1000"), f => tax = Shown(f, "lblYNSE"), Click("btnOk"));
            Assert.IsType<RestrictedShareTransferForm>(form);
            // 20 x 1000 - (5000 + 1000) = 14000 at 20%.
            Assert.Equal(2800m, decimal.Parse(tax));
            Assert.Equal(2800.0, SavedValue(grid, "T05017", "F05017190"));
        }

        [Fact]
        public void PaidWithheldAndReliefTogetherCannotExceedTheTaxDue()
        {
            PTBaseGrid grid = OpenWithRow(TableName.T05017, NewTaxer());
            object withheld = null, relief = null;
            bool error = false;
            m_Prompt = DialogResult.No;
            DoubleClick(grid, Type("txtPricePerShare", "20"), Type("txtZRGS", "1000"), Type("txtXSGYZ", "5000"),
                Type("txtHLSF", "1000"), Type("txtYJSE", "2000"), Type("txtYKSE", "500"), Type("txtJMSE", "500"),
                f => { withheld = Row(grid)["F05017210"]; relief = Row(grid)["F05017220"]; error = grid.IsHaveError; });
            // Tax due 2800: 2000 + 500 + 500 is too much, so the relief is not taken.
            Assert.Contains("已扣缴税额大于应纳税额，应重新填写！", m_Shown);
            Assert.True(error);
            // The withheld 500 is kept in F05017210, while F05017220, the relief, stays 0.
            Assert.Equal(500.0, Convert.ToDouble(withheld));
            Assert.Equal(0.0, Convert.ToDouble(relief));
        }

        [Fact]
        public void PensionFormTaxesTheAnnuityAndSavesTheRow()
        {
            // The remark given here is the one the pension form checks in the register before it
            // opens.
            PTBaseGrid grid = OpenWithRow(TableName.T05018, NewTaxer("领取年金"));
            string tax = null;
            Form form = DoubleClick(grid, Type("textSRE", "5000"), f => tax = Shown(f, "lblYKJSE"), Click("bnOK"));
            Assert.IsType<PensionTaxDetailForm>(form);
            // 5000 in one month: 20%, 555.
            Assert.Equal(445m, decimal.Parse(tax));
            Assert.Equal(445.0, SavedValue(grid, "T05018", "F05018210"));
        }

        [Fact]
        public void PensionFormOpensOnlyForAnnuityReceivers()
        {
            PTBaseGrid grid = OpenWithRow(TableName.T05018, NewTaxer());
            // With no steps, DoubleClick returns null, because no detail form was ever shown. The
            // refusal message is the only thing that comes up.
            Assert.Null(DoubleClick(grid));
            Assert.Contains("该员工基础信息的备注选项不为【领取年金】，不能填写领取年金个人所得税申报明细表,请删除数据重新填写!", m_Shown);
        }

        [Fact]
        public void PensionWithheldTaxCannotExceedTheTaxToWithhold()
        {
            PTBaseGrid grid = OpenWithRow(TableName.T05018, NewTaxer("领取年金"));
            // 500 withheld is above the 445 to withhold on 5000, so the entry is refused as soon
            // as it is typed.
            DoubleClick(grid, Type("textSRE", "5000"), Type("txtYKSE", "500"));
            Assert.Contains("已扣缴税额大于应扣缴税额，应重新填写！", m_Shown);
            Assert.True(grid.IsHaveError);
            // The refused amount does not reach F05018220.
            Assert.Equal(0.0, Convert.ToDouble(Row(grid)["F05018220"]));
        }
    }
}
