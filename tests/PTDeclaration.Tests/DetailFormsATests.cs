/*
 * Runs the declaration detail forms and their cell pop-ups through their real controls, against
 * the ledger database, and checks what they save and show. Most tests build a grid in a shown host
 * form and add one row for a freshly inserted taxpayer. They arm a timer-driven driver for the
 * expected form, then trigger that form by double-clicking the row or by looking up the pop-up in
 * PT_WA_BARGET. Afterwards they assert on the database rows, the grid row and the message ids
 * collected in m_Shown. A driver must be armed before the action that shows its form, because the
 * assertions that follow only run once that form has been driven and closed. WithMessages answers
 * MessageDialog through a static hook and closes any MessageBox while the body runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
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
    /// Detail forms of T05002, T05004, T05008, T05011, T05014, T05015 and the T05002 pop-ups,
    /// opened from the table's grid as FrmDisplay and the grid's double-click open them.
    /// </summary>
    public class DetailFormsATests
    {
        /// <summary>Messages the program showed (MessageDialog ids, or the text of a MessageBox).</summary>
        private readonly List<string> m_Shown = new List<string>();

        /// <summary>
        /// Runs before every test. It points the static rutf ApplicationConfig at the same
        /// connection and period as SysInfo, so the grid and its forms read and write the same
        /// ledger that the assertions query.
        /// </summary>
        public DetailFormsATests()
        {
            // What FrmDisplay sets for the grid it shows: the ledger's database and period.
            rutf.Data.ApplicationConfig.ConnectionString = Dps.GetConnectionString();
            rutf.Data.ApplicationConfig.AccYear = SysInfo.GSSKSSYear;
            rutf.Data.ApplicationConfig.AccPeriod = SysInfo.GSSKSSMonth;
        }

        private static DataProviderService Dps
        {
            get { return Singleton<DataProviderService>.Instance; }
        }

        /// <summary>
        /// A new taxpayer in the agent's register; returns what frmNSRXX hands back for them.
        /// </summary>
        private static TaxerInfo NewTaxpayer(bool foreign, string formula = null)
        {
            // One id serves as the register key and as the suffix of the name and the ID and work
            // codes. Rows made by different calls therefore differ in every one of these fields.
            long id = SysInfo.GetAvailableID();
            // The formula row goes into IEDP_NSRXX_WJ only when a formula code is given; the
            // foreign salary tests pass "02" here.
            if (formula != null)
            {
                Assert.True(Dps.ExcuteCommandWithNonData("insert into IEDP_NSRXX_WJ (NSR_ID, SYGS_DM) values (@p0, @p1)", id, formula));
            }
            // ExcuteCommandWithNonData binds the trailing arguments to @p0, @p1 and so on in
            // order. GYBZ and ZT are literals in the SQL, so only eight values follow.
            Assert.True(Dps.ExcuteCommandWithNonData(
                "insert into IEDP_NSRXX (ID, NSRDZDAH, XMZW, GJ, SFZZLX, SFZZHM, GH, WJRYBZ, GYBZ, ZT) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, 'Y', 0)",
                id, SysInfo.CurrentNSRDZDAH.ToString(), "测试" + id, foreign ? "美国" : "中国", "1", "P" + id, "G" + id, foreign ? "Y" : "N"));
            // The returned TaxerInfo mirrors the inserted row for name and ID codes. The
            // nationality codes 840 and 156 exist only in this object, not in the inserted row.
            return new TaxerInfo
            {
                NSRId = (int)id, Name = "测试" + id, Nationality = foreign ? "美国" : "中国", NationalityCode = foreign ? "840" : "156",
                IDType = foreign ? "护照" : "居民身份证", IDTypeCode = "1", IDCode = "P" + id, WorkCode = "G" + id, State = ""
            };
        }

        /// <summary>
        /// The table opened for manual input, as FrmDisplay shows it, with one row added for a
        /// new taxpayer (FrmDisplay's 增加) and focused.
        /// </summary>
        private static PTBaseGrid GridWithRow(TableName table, bool foreign, Form host, string formula = null)
        {
            // A table with no taxpayer rows is shown first. The row for the new taxpayer is added
            // after the host is visible, the way FrmDisplay's 增加 adds it.
            TableInfo ti = new TableInfo(table);
            PTBaseGrid grid = new PTBaseGrid(ti, true, false, 0);
            grid.Dock = DockStyle.Fill;
            host.Controls.Add(grid);
            host.Show();
            // fykcbz is read from the declaration settings of the same TableInfo before Add, so
            // the added row is built with the table's current setting.
            grid.fykcbz = Declaration.GetFYKCBZ(ti);
            // A second GetAvailableID call supplies the row's own id, distinct from the taxpayer
            // id. FocusedCid later reads this id back as cID.
            grid.Add(ti, NewTaxpayer(foreign, formula), SysInfo.GetAvailableID());
            return grid;
        }

        /// <summary>
        /// Once a form of type T shows, drive gets it; the form is closed after that (disposed
        /// when it refuses to close, so no test hangs).
        /// </summary>
        private static Func<Exception> Drive<T>(Action<T> drive) where T : Form
        {
            // Captured by the tick handler and read through the returned delegate, because an
            // exception thrown inside a timer tick would not reach the test method.
            Exception error = null;
            // A Windows Forms timer ticks on the UI thread, including inside the message loop of a
            // modal dialog. This lets the tick reach a form that is blocking the call that opened
            // it.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    // Only a visible form counts, so a form of type T that is constructed but not
                    // yet shown is skipped until a later tick.
                    if (f is T && f.Visible)
                    {
                        // The timer is disposed before drive runs. drive may itself open modal
                        // dialogs whose message loops would otherwise tick this handler again and
                        // drive the same form twice.
                        timer.Dispose();
                        try
                        {
                            drive((T)f);
                        }
                        catch (Exception ex)
                        {
                            error = ex;
                        }
                        // The form is closed even when drive failed, so the modal call that showed
                        // it can return. If a FormClosing handler cancels the close, the form
                        // stays visible and is disposed instead.
                        f.Close();
                        if (f.Visible)
                        {
                            f.Dispose();
                        }
                        return;
                    }
                }
            };
            timer.Start();
            // The delegate yields null until the form has been driven without error. If no form of
            // type T ever appears, it stays null and the timer keeps polling.
            return () => error;
        }

        /// <summary>
        /// Double-clicks the grid's focused row and drives the detail form that opens.
        /// </summary>
        private static void OpenFromGrid<T>(PTBaseGrid grid, Action<T> drive) where T : Form
        {
            // Armed first, because the double-click below shows the detail form and only returns
            // after it has been closed.
            Func<Exception> error = Drive(drive);
            grid.grdvPTBase_DoubleClick(grid, EventArgs.Empty);
            // Rethrowing with the captured exception as the inner one puts the driver's failure in
            // the test result, including failed assertions made inside drive.
            if (error() != null)
            {
                throw new Exception("Driving " + typeof(T).Name + " failed", error());
            }
        }

        /// <summary>
        /// Runs body with every MessageDialog answered (Yes/OK, or answer) and recorded, and
        /// every MessageBox the forms show closed and recorded.
        /// </summary>
        private void WithMessages(Action body, DialogResult answer = DialogResult.Yes)
        {
            // Every MessageDialog call is recorded by its id and answered with the same result.
            // Tests that pass No see each question refused: save prompts, for example, are
            // declined.
            MessageDialog.Answer = (id, text) =>
            {
                m_Shown.Add(id.ToString());
                return answer;
            };
            Timer closer = new Timer { Interval = 50 };
            closer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    // MessageBox windows are recognised by the runtime type name MessageBoxForm
                    // and recorded only as the word "MessageBox", so tests can tell a MessageBox
                    // from a MessageDialog but not one MessageBox from another.
                    if (f.GetType().Name == "MessageBoxForm" && f.Visible)
                    {
                        m_Shown.Add("MessageBox");
                        f.Close();
                        // At most one MessageBox is closed per tick. Nested boxes are handled on
                        // following ticks, 50 ms apart.
                        return;
                    }
                }
            };
            closer.Start();
            try
            {
                body();
            }
            finally
            {
                // The finally block stops the closer and clears the hook even when body throws, so
                // a failed test does not leave automatic answers for the next test.
                closer.Dispose();
                MessageDialog.Answer = null;
            }
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            // Controls.Find with searchAllChildren true looks through every nested container. The
            // assertion then requires exactly one match, so a duplicated name fails instead of
            // silently picking one.
            Control[] found = form.Controls.Find(name, true);
            Assert.True(found.Length == 1, name + " not found on " + form.Name);
            return (T)found[0];
        }

        private static void Click(Form form, string button)
        {
            Find<Button>(form, button).PerformClick();
        }

        /// <summary>Clicks the (first) button of a button editor.</summary>
        private static void PressButton(Control edit)
        {
            // Only two levels are examined: a button that is a direct child of the editor, or a
            // button that is the first child of a direct child. The first one found is clicked.
            foreach (Control c in edit.Controls)
            {
                Button b = c as Button ?? (c.Controls.Count > 0 && c.Controls[0] is Button ? (Button)c.Controls[0] : null);
                if (b != null)
                {
                    b.PerformClick();
                    return;
                }
            }
            Assert.Fail("No button on " + edit.Name);
        }

        private static DataRow DbRow(string table, long cid)
        {
            // The table name is concatenated into the SQL, while the row id is bound as @p0.
            DataSet ds = Dps.QueryData("select * from " + table + " where cID=@p0", cid);
            // Exactly one row must exist for the id, so a missing save and a duplicate save both
            // fail here.
            Assert.Equal(1, ds.Tables[0].Rows.Count);
            return ds.Tables[0].Rows[0];
        }

        private static long FocusedCid(PTBaseGrid grid)
        {
            // Reads cID from the grid's DataRow under the focused handle, which is the id the
            // detail form saves under.
            return Convert.ToInt64(grid.grdvPTBase.GetDataRow(grid.grdvPTBase.FocusedRowHandle)["cID"]);
        }

        [Fact]
        public void AnnualBonusSavesTaxAtTheRateOfATwelfth()
        {
            using (Form host = new Form())
            {
                PTBaseGrid grid = GridWithRow(TableName.T05004, false, host);
                long cid = FocusedCid(grid);
                WithMessages(() => OpenFromGrid<AnnualBonusIncomeForm>(grid, form =>
                {
                    // The year combo is set to the ledger year before the amount, so the rate
                    // lookup and the save apply to the ledger year.
                    Find<ComboBoxEdit>(form, "cmbSSNF").Text = SysInfo.GSSKSSYear;
                    Find<SpinEdit>(form, "txtQNYCJE").Text = "24000";
                    // 24000 / 12 = 2000 lies in the 10% band (quick deduction 105).
                    Assert.Equal("10%", Find<Control>(form, "lblQNYCSL").Text);
                    Click(form, "bnOK");
                }));
                Assert.Contains("1070507", m_Shown);
                DataRow saved = DbRow("T05004", cid);
                // 24000 × 10% − 105 = 2295, which is stored both as F05004042 and as F05004044.
                Assert.Equal(0.1, Convert.ToDouble(saved["F05004040"]));
                Assert.Equal(105.0, Convert.ToDouble(saved["F05004041"]));
                Assert.Equal(2295.0, Convert.ToDouble(saved["F05004042"]));
                Assert.Equal(2295.0, Convert.ToDouble(saved["F05004044"]));
            }
        }
    
        [Fact]
        public void ForeignSalaryTakesIncomeAndExemptionsFromItsDialogs()
        {
            using (Form host = new Form())
            {
                // Uses a foreign taxpayer registered with formula "02", which the saved row must
                // carry back as sygs_dm.
                PTBaseGrid grid = GridWithRow(TableName.T05002, true, host, "02");
                long cid = FocusedCid(grid);
                WithMessages(() => OpenFromGrid<ForeignSalaryDetailForm>(grid, form =>
                {
                    // The inner driver is armed inside the outer drive callback. That callback
                    // runs while the detail form is open, so the income pop-up opens from within
                    // the detail form.
                    Func<Exception> inner = Drive<FormulaIncomeDetailForm>(f =>
                    {
                        // 公式二: 15 of March's 31 days worked in China, 20000 paid in China.
                        Find<SpinEdit>(f, "sEdtJNgzts").Text = "15";
                        Find<SpinEdit>(f, "sEdtJnJnRmb").Text = "20000";
                        Click(f, "btnOk");
                    });
                    PressButton(Find<Control>(form, "txtYFGZ"));
                    // Checked right after the button press, because the pop-up has been shown and
                    // closed by the time PressButton returns.
                    Assert.Null(inner());
                    inner = Drive<ForeignStaffTaxExemptIncomeForm>(f =>
                    {
                        Find<SpinEdit>(f, "sEdtZFBT").Text = "1200";
                        Click(f, "bnOk");
                    });
                    PressButton(Find<Control>(form, "lblMSXMHJ"));
                    Assert.Null(inner());
                    Click(form, "bnOK");
                }));
                Assert.Contains("1070507", m_Shown);
                DataRow saved = DbRow("T05002", cid);
                Assert.Equal(20000.0, Convert.ToDouble(saved["F05002090"]));
                Assert.Equal(1200.0, Convert.ToDouble(saved["F05002100"]));
                // 14000 = 20000 − 1200 − 4800: the income from the first pop-up, less the
                // exemption total from the second, less the same 4800 the severance test
                // subtracts. The tax below is (3500 − 1005) × 15 / 31 ≈ 1207.26.
                Assert.Equal(14000.0, Convert.ToDouble(saved["F05002140"]));
                // (14000 × 25% − 1005) × 15 / 31
                Assert.Equal(1207.26, Convert.ToDouble(saved["F05002170"]));
                Assert.Equal("02", saved["sygs_dm"]);
                // The month entered in the income pop-up is stored in IEDP_WJRYXJMXB under the
                // same cID as the declaration row.
                DataRow detail = Dps.QueryData("select * from IEDP_WJRYXJMXB where CID=@p0", cid).Tables[0].Rows[0];
                Assert.Equal(20000.0, Convert.ToDouble(detail["GZXJZE"]));
            }
        }
    
        [Fact]
        public void GridCellButtonsOpenThePopupsAndTakeTheirTotals()
        {
            using (Form host = new Form())
            {
                PTBaseGrid grid = GridWithRow(TableName.T05002, true, host, "02");
                // Opens the grid cell editor of the given column on the focused row and clicks its
                // button, the path that FrmDisplay users take without opening the detail form.
                Action<string> press = field => PressButton(DeclarationCoreTests.OpenEditor(grid.grdvPTBase, field));
                Func<Exception> inner = Drive<FormulaIncomeDetailForm>(f =>
                {
                    Find<SpinEdit>(f, "sEdtJNgzts").Text = "15";
                    Find<SpinEdit>(f, "sEdtJnJnRmb").Text = "20000";
                    Click(f, "btnOk");
                });
                // Each button press is wrapped separately so that any message raised while the
                // pop-up saves is answered. The values are then read straight from the grid's row,
                // without going through a save.
                WithMessages(() => press("F05002090"));
                Assert.Null(inner());
                inner = Drive<ForeignStaffTaxExemptIncomeForm>(f =>
                {
                    Find<SpinEdit>(f, "sEdtZFBT").Text = "1200";
                    Click(f, "bnOk");
                });
                WithMessages(() => press("F05002100"));
                Assert.Null(inner());
                DataRow row = grid.grdvPTBase.GetDataRow(grid.grdvPTBase.FocusedRowHandle);
                Assert.Equal(new[] { 20000.0, 1200.0 }, new[] { "F05002090", "F05002100" }.Select(c => Convert.ToDouble(row[c])));
            }
        }

        [Fact]
        public void CompensationSpreadsOverTheMonthsForTheRate()
        {
            using (Form host = new Form())
            {
                PTBaseGrid grid = GridWithRow(TableName.T05008, false, host);
                long cid = FocusedCid(grid);
                WithMessages(() => OpenFromGrid<CompensationIncomeDetailForm>(grid, form =>
                {
                    // Months are set before the amount so the monthly share 120000 / 10 uses the
                    // entered count.
                    Find<SpinEdit>(form, "txtFTYFS").Text = "10";
                    Find<SpinEdit>(form, "txtNTYCXBC").Text = "120000";
                    Click(form, "bnOK");
                }));
                Assert.Contains("1070608", m_Shown);
                DataRow saved = DbRow("T05008", cid);
                // 120000 / 10 = 12000 a month: 25%, quick deduction 1005, on the whole 120000.
                Assert.Equal(12000.0, Convert.ToDouble(saved["F05008200"]));
                Assert.Equal(0.25, Convert.ToDouble(saved["F05008220"]));
                // 120000 × 25% − 1005 = 30000 − 1005 = 28995. The deduction is taken once, not
                // once per month.
                Assert.Equal(28995.0, Convert.ToDouble(saved["F05008260"]));
            }
        }

        [Fact]
        public void ForeignSeveranceTaxesTheYearlyShareForTheDaysInChina()
        {
            using (Form host = new Form())
            {
                PTBaseGrid grid = GridWithRow(TableName.T05011, true, host);
                long cid = FocusedCid(grid);
                WithMessages(() => OpenFromGrid<ForeignSeveranceIncomeForm>(grid, form =>
                {
                    // Index 0 of the formula combo is chosen, and the saved row is then expected
                    // to carry "01" as its formula code.
                    Find<ImageComboBoxEdit>(form, "cmbSYGS").SelectedIndex = 0;
                    Find<SpinEdit>(form, "txtDYJNGZTS").Text = "15";
                    Find<SpinEdit>(form, "txtSJGZNX").Text = "10";
                    Find<SpinEdit>(form, "txtJCHTBCSRE").Text = "400000";
                    Click(form, "bnOK");
                }));
                Assert.Contains("1070507", m_Shown);
                DataRow saved = DbRow("T05011", cid);
                double exempt = Convert.ToDouble(saved["F05011912"]);
                // The exemption is three times SysInfo.CurrentJDSPGZ, read at run time, so the
                // expected tax below is computed from the same value.
                Assert.Equal(SysInfo.CurrentJDSPGZ * 3, exempt);
                // ((400000 - exempt) / 10 - 4800) × 25% - 1005, times 10 years, times 15 of 31 days.
                double monthly = (400000 - exempt) / 10 - 4800;
                // The expected tax is rounded to two places and compared to two places. Floating
                // differences below a cent therefore pass.
                Assert.Equal(Math.Round((monthly * 0.25 - 1005) * 10 * 15 / 31, 2), Convert.ToDouble(saved["F05011240"]), 2);
                Assert.Equal("01", saved["sygs_dm"]);
            }
        }

        [Fact]
        public void ForeignAnnualBonusTaxesTheShareOfMonthsInChina()
        {
            using (Form host = new Form())
            {
                PTBaseGrid grid = GridWithRow(TableName.T05014, true, host);
                long cid = FocusedCid(grid);
                WithMessages(() => OpenFromGrid<ForeignAnnualBonusDetailForm>(grid, form =>
                {
                    Find<ComboBoxEdit>(form, "cmbSSNF").Text = SysInfo.GSSKSSYear;
                    Find<SpinEdit>(form, "txtJJZE").Text = "24000";
                    // Six of twelve months halves the 24000 bonus to 12000, whose twelfth, 1000,
                    // is taxed at 3% with nothing deducted: 360.
                    Find<SpinEdit>(form, "txtZHGZYS").Text = "6";
                    Click(form, "bnOK");
                }));
                Assert.Contains("1070507", m_Shown);
                DataRow saved = DbRow("T05014", cid);
                // 24000 × 6 / 12 = 12000; 12000 / 12 = 1000 lies in the 3% band.
                Assert.Equal(12000.0, Convert.ToDouble(saved["F05014110"]));
                Assert.Equal(0.03, Convert.ToDouble(saved["F05014120"]));
                Assert.Equal(360.0, Convert.ToDouble(saved["F05014190"]));
            }
        }

        [Fact]
        public void AnnuitySavesTheTaxOfItsTaxableIncome()
        {
            using (Form host = new Form())
            {
                PTBaseGrid grid = GridWithRow(TableName.T05015, false, host);
                long cid = FocusedCid(grid);
                WithMessages(() => OpenFromGrid<AnnuityIncomeDetailForm>(grid, form =>
                {
                    Find<SpinEdit>(form, "txtQYNJGZZE").Text = "5000";
                    Click(form, "bnOK");
                }));
                Assert.Contains("1070507", m_Shown);
                DataRow saved = DbRow("T05015", cid);
                // 5000: 20%, quick deduction 555.
                Assert.Equal(5000.0, Convert.ToDouble(saved["F05015200"]));
                // 5000 × 20% − 555 = 445.
                Assert.Equal(445.0, Convert.ToDouble(saved["F05015250"]));
            }
        }

        /// <summary>
        /// Opens a T05002 cell pop-up as the grid's cell button does: the form named in the
        /// column's PT_WA_BARGET row, with the row's parameters.
        /// </summary>
        private static Form OpenCellPopup(string bargetCode, FormParams param, Form owner)
        {
            // The pop-ups of T05002 are the PT_WA_BARGET rows found for "T05002" and "-1".
            // CFormulaSQL holds the form name that ShowDialogForm opens modally with the
            // FormParams as its only constructor argument.
            foreach (PubDBClass.PTWABarget b in PubDBClass.PTWABarget.FindAll("T05002", "-1"))
            {
                if (b.CBargetCode == bargetCode)
                {
                    return (Form)rutf.util.ControlUtil.ShowDialogForm(b.CFormulaSQL, owner, new object[] { param });
                }
            }
            // An unknown barget code throws ArgumentException carrying the code, rather than
            // returning null.
            throw new ArgumentException(bargetCode);
        }

        private static FormParams PopupParams(TaxerInfo taxer, long cid, string formula)
        {
            // Year and month come from the ledger period. The exemption pop-up tests pass an empty
            // formula, and the income pop-up tests pass the formula's display name from
            // GetSYGSName.
            return new FormParams { CID = cid, NSRID = taxer.NSRId, Year = SysInfo.GSSKSSYear, Month = SysInfo.GSSKSSMonth, Formula = formula };
        }

        private static object ReturnValue(Form form)
        {
            // Read by reflection because only Form is known here. A form type with no public
            // ReturnValue property makes GetProperty return null and the GetValue call throw.
            return form.GetType().GetProperty("ReturnValue").GetValue(form, null);
        }

        [Fact]
        public void ExemptionPopupStoresItemsAndReturnsTheirTotal()
        {
            using (Form host = new Form())
            {
                host.Show();
                TaxerInfo taxer = NewTaxpayer(true);
                long cid = SysInfo.GetAvailableID();
                Form shown = null;
                WithMessages(() =>
                {
                    Drive<ForeignStaffTaxExemptIncomeForm>(f =>
                    {
                        Find<SpinEdit>(f, "sEdtZFBT").Text = "1000";
                        Find<SpinEdit>(f, "sEdtHSBT").Text = "500";
                        Find<SpinEdit>(f, "sEdtJBYLJJ").Text = "300";
                        Click(f, "bnOk");
                    });
                    shown = OpenCellPopup("05002100", PopupParams(taxer, cid, ""), host);
                });
                // 1000 + 500 + 300 = 1800, returned as the string "1800".
                Assert.Equal("1800", ReturnValue(shown));
                DataRow saved = Dps.QueryData("select * from IEDP_WJRYMSMXB where CID=@p0", cid).Tables[0].Rows[0];
                Assert.Equal(1800.0, Convert.ToDouble(saved["MSXMHJ"]));
                Assert.Equal(300.0, Convert.ToDouble(saved["JBYLJJ"]));
                Assert.Equal(SysInfo.GSSKSSYear + "-" + SysInfo.GSSKSSMonth, saved["TableCode"]);

                // Opened again, the stored items show; a changed item changes the stored total.
                WithMessages(() =>
                {
                    Drive<ForeignStaffTaxExemptIncomeForm>(f =>
                    {
                        // The second opening must show the stored total 1800 before any edit, so
                        // the pop-up reads back what it saved under this cID.
                        Assert.Equal(1800m, Find<SpinEdit>(f, "sEdtHj").Value);
                        Find<SpinEdit>(f, "sEdtZFBT").Text = "2000";
                        Click(f, "bnOk");
                    });
                    shown = OpenCellPopup("05002100", PopupParams(taxer, cid, ""), host);
                });
                Assert.Equal("2800", ReturnValue(shown));
                Assert.Equal(2800.0, Convert.ToDouble(Dps.GetScalar("select MSXMHJ from IEDP_WJRYMSMXB where CID=@p0", cid)));
                // Still one row after the second save, so saving again for the same cID updates
                // the row rather than adding another.
                Assert.Equal(1L, Dps.GetScalar("select count(*) from IEDP_WJRYMSMXB where CID=@p0", cid));
            }
        }
    
        [Fact]
        public void IncomePopupStoresTheMonthAndReturnsTotalAndRatio()
        {
            using (Form host = new Form())
            {
                host.Show();
                TaxerInfo taxer = NewTaxpayer(true);
                long cid = SysInfo.GetAvailableID();
                FormParams param = PopupParams(taxer, cid, Declaration.GetSYGSName("02"));
                Form shown = null;
                WithMessages(() =>
                {
                    Drive<FormulaIncomeDetailForm>(f =>
                    {
                        Find<SpinEdit>(f, "sEdtJNgzts").Text = "15";
                        Find<SpinEdit>(f, "sEdtJnJnRmb").Text = "20000";
                        Click(f, "btnOk");
                    });
                    shown = OpenCellPopup("05002090", param, host);
                });
                // The income pop-up answers "total,ratio" as one comma-separated string.
                string[] reply = ReturnValue(shown).ToString().Split(',');
                Assert.Equal(20000m, decimal.Parse(reply[0]));
                // The ratio equals 15 / 31 to ten decimal places for formula 02.
                Assert.Equal(15m / 31, decimal.Parse(reply[1]), 10);
                DataRow saved = Dps.QueryData("select * from IEDP_WJRYXJMXB where CID=@p0", cid).Tables[0].Rows[0];
                // 31 − 15 = 16 days stored as DYJWTS, the days of the 31-day month not entered as
                // worked in China.
                Assert.Equal(16.0, Convert.ToDouble(saved["DYJWTS"]));

                // Opened again on the stored month, a changed amount changes the stored total.
                WithMessages(() =>
                {
                    Drive<FormulaIncomeDetailForm>(f =>
                    {
                        // The stored 20000 must show before the amount is changed to 30000.
                        Assert.Equal(20000m, Find<SpinEdit>(f, "sEdtJnJnRmb").Value);
                        Find<SpinEdit>(f, "sEdtJnJnRmb").Text = "30000";
                        Click(f, "btnOk");
                    });
                    shown = OpenCellPopup("05002090", param, host);
                });
                Assert.StartsWith("30000", ReturnValue(shown).ToString());
                Assert.Equal(30000.0, Convert.ToDouble(Dps.GetScalar("select GZXJZE from IEDP_WJRYXJMXB where CID=@p0", cid)));
                Assert.Equal(1L, Dps.GetScalar("select count(*) from IEDP_WJRYXJMXB where CID=@p0", cid));
            }
        }

        /// <summary>
        /// China-source 6000 RMB plus 1000 × rate 2 from abroad, overseas-source 1000 RMB plus
        /// 500 × rate 2; 15 of March's 31 days in China. The total is 10000 for every formula.
        /// </summary>
        [Theory]
        [InlineData("01", 6000.0 * 15 / (10000 * 31))]
        [InlineData("02", 15.0 / 31)]
        [InlineData("03", 1 - 2000.0 * 16 / (10000 * 31))]
        [InlineData("04", 0.8)]
        public void IncomePopupRatioFollowsTheFormula(string formula, double ratio)
        {
            using (Form host = new Form())
            {
                host.Show();
                Form shown = null;
                WithMessages(() =>
                {
                    Drive<FormulaIncomeDetailForm>(f =>
                    {
                        Find<SpinEdit>(f, "sEdtJNgzts").Text = "15";
                        Find<SpinEdit>(f, "sEdtJnJnRmb").Text = "6000";
                        Find<SpinEdit>(f, "sEdtJnJwZFRmb").Text = "1000";
                        Find<SpinEdit>(f, "sEdtJnJwZFRmbTaxRate").Text = "2";
                        Find<SpinEdit>(f, "sEdtJwJnRmb").Text = "1000";
                        Find<SpinEdit>(f, "sEdtJwJwZFRmb").Text = "500";
                        Find<SpinEdit>(f, "sEdtJwJwZFRmbTaxRate").Text = "2";
                        // The form's own total is checked before OK, so a wrong ratio points at
                        // the formula rather than at the sum.
                        Assert.Equal(10000m, Find<SpinEdit>(f, "sEdtTotal").Value);
                        Click(f, "btnOk");
                    });
                    shown = OpenCellPopup("05002090", PopupParams(NewTaxpayer(true), SysInfo.GetAvailableID(), Declaration.GetSYGSName(formula)), host);
                });
                string[] reply = ReturnValue(shown).ToString().Split(',');
                Assert.Equal(10000m, decimal.Parse(reply[0]));
                // Compared to ten decimal places, because the ratio passes through its string
                // form.
                Assert.Equal(ratio, double.Parse(reply[1]), 10);
            }
        }
    
        /// <summary>
        /// Opens the annual bonus form on a 24000 bonus (tax 2295) and runs drive on it.
        /// </summary>
        private PTBaseGrid AnnualBonus(Form host, Action<AnnualBonusIncomeForm> drive, Action<DataRow> prepare = null)
        {
            // The helper answers every MessageDialog with No, so a save prompt on close is
            // declined. Tests that need a save click bnOK inside drive.
            PTBaseGrid grid = GridWithRow(TableName.T05004, false, host);
            if (prepare != null)
            {
                // prepare runs on the focused DataRow before the form opens. The other-month test
                // uses it to insert a conflicting row for the same taxpayer.
                prepare(grid.grdvPTBase.GetDataRow(grid.grdvPTBase.FocusedRowHandle));
            }
            WithMessages(() => OpenFromGrid<AnnualBonusIncomeForm>(grid, form =>
            {
                Find<ComboBoxEdit>(form, "cmbSSNF").Text = SysInfo.GSSKSSYear;
                Find<SpinEdit>(form, "txtQNYCJE").Text = "24000";
                drive(form);
            }), DialogResult.No);
            return grid;
        }

        private static long SavedRows(string table, long cid)
        {
            // Counts by cID so a refused save can be asserted as zero rows.
            return (long)Dps.GetScalar("select count(*) from " + table + " where cID=@p0", cid);
        }

        [Fact]
        public void AnnualBonusWithoutDatesIsSavedOnClose()
        {
            using (Form host = new Form())
            {
                PTBaseGrid grid = GridWithRow(TableName.T05004, false, host);
                DataRow row = grid.grdvPTBase.GetDataRow(grid.grdvPTBase.FocusedRowHandle);
                // Both columns are cleared before the form opens. The test then checks that a
                // close answered with Yes still saves the full 2295 tax.
                row["F05004006"] = DBNull.Value;
                row["F05004007"] = DBNull.Value;
                WithMessages(() => OpenFromGrid<AnnualBonusIncomeForm>(grid, form =>
                {
                    Find<ComboBoxEdit>(form, "cmbSSNF").Text = SysInfo.GSSKSSYear;
                    Find<SpinEdit>(form, "txtQNYCJE").Text = "24000";
                    // Closing instead of clicking bnOK leads to the save prompt, which
                    // WithMessages answers Yes.
                    form.Close();
                }));
                Assert.Equal(2295.0, Convert.ToDouble(DbRow("T05004", FocusedCid(grid))["F05004042"]));
            }
        }

        [Fact]
        public void PaidAndWithheldAboveTaxDueAreRefused()
        {
            using (Form host = new Form())
            {
                PTBaseGrid grid = AnnualBonus(host, form =>
                {
                    // 2000 paid plus 500 withheld is 2500, above the 2295 due. The test expects a
                    // MessageBox, the grid's error flag set and nothing saved.
                    Find<SpinEdit>(form, "txtYJSE").Text = "2000";
                    Find<SpinEdit>(form, "txtYKSE").Text = "500";
                    Click(form, "bnOK");
                });
                Assert.Contains("MessageBox", m_Shown);
                Assert.True(grid.IsHaveError);
                Assert.Equal(0L, SavedRows("T05004", FocusedCid(grid)));
            }
        }

        [Fact]
        public void AnnualBonusIsRefusedWhenDeclaredInAnotherMonth()
        {
            using (Form host = new Form())
            {
                PTBaseGrid grid = AnnualBonus(host, form => Click(form, "bnOK"), dr =>
                    Assert.True(Dps.ExcuteCommandWithNonData(
                        "insert into T05004 (cID, NSRID, cYear, cPeriod, cTaxRegCode, YXBZ, F05004020) values (@p0, @p1, @p2, '01', @p3, 'Y', 1000)",
                        SysInfo.GetAvailableID(), dr["NSRID"], SysInfo.GSSKSSYear, SysInfo.CurrentNSRDZDAH.ToString())));
                Assert.Contains("1070544", m_Shown);
                Assert.Equal(0L, SavedRows("T05004", FocusedCid(grid)));
            }
        }

        [Fact]
        public void CompensationMonthsBelowOneAreRefused()
        {
            using (Form host = new Form())
            {
                PTBaseGrid grid = GridWithRow(TableName.T05008, false, host);
                string months = null;
                WithMessages(() => OpenFromGrid<CompensationIncomeDetailForm>(grid, form =>
                {
                    Find<SpinEdit>(form, "txtFTYFS").Text = "0";
                    // Read back while the form is open. The test expects the 0 entered to be
                    // replaced by 1 and message 1070625 shown.
                    months = Find<SpinEdit>(form, "txtFTYFS").Text;
                }), DialogResult.No);
                Assert.Contains("1070625", m_Shown);
                Assert.Equal("1", months);
            }
        }
    
        [Fact]
        public void NextRowAsksToSaveTheEditedRowAndShowsTheNext()
        {
            using (Form host = new Form())
            {
                PTBaseGrid grid = GridWithRow(TableName.T05015, false, host);
                long first = FocusedCid(grid);
                int handle = grid.grdvPTBase.FocusedRowHandle;
                TaxerInfo second = NewTaxpayer(false);
                // A second row is added and focus is put back on the first, so btnNext has a row
                // to move to.
                grid.Add(new TableInfo(TableName.T05015), second, SysInfo.GetAvailableID());
                grid.grdvPTBase.FocusedRowHandle = handle;
                string shownName = null;
                WithMessages(() => OpenFromGrid<AnnuityIncomeDetailForm>(grid, form =>
                {
                    Find<SpinEdit>(form, "txtQYNJGZZE").Text = "5000";
                    Click(form, "btnNext");
                    shownName = Find<Control>(form, "lblName").Text;
                }));
                // Exactly two messages in this order: the save prompt answered Yes, then 1070507,
                // with which the earlier tests' saves also end.
                Assert.Equal(new[] { "1070502", "1070507" }, m_Shown.ToArray());
                Assert.Equal(445.0, Convert.ToDouble(DbRow("T05015", first)["F05015250"]));
                Assert.Equal(second.Name, shownName);
                // After the move, the grid's focus follows the form to the next handle, and the
                // form shows the second taxpayer's name.
                Assert.Equal(handle + 1, grid.grdvPTBase.FocusedRowHandle);
            }
        }

        [Fact]
        public void NextStoppedByBadDatesStillTakesTheEdits()
        {
            using (Form host = new Form())
            {
                PTBaseGrid grid = GridWithRow(TableName.T05015, false, host);
                int handle = grid.grdvPTBase.FocusedRowHandle;
                grid.Add(new TableInfo(TableName.T05015), NewTaxpayer(false), SysInfo.GetAvailableID());
                grid.grdvPTBase.FocusedRowHandle = handle;
                string tax = null;
                WithMessages(() => OpenFromGrid<AnnuityIncomeDetailForm>(grid, form =>
                {
                    Find<SpinEdit>(form, "txtQYNJGZZE").Text = "5000";
                    // A start date inside the month, which the test expects btnNext to refuse with
                    // 1070601 after the save prompt.
                    Find<DateEdit>(form, "dteStart").Text = "2015-03-05";
                    Click(form, "btnNext");
                    Find<DateEdit>(form, "dteStart").Text = "2015-03-01";
                    Find<SpinEdit>(form, "txtQYNJGZZE").Text = "6000";
                    // Read after the edits that follow the refused move, so the form must still
                    // recompute: 6000 × 20% − 555 = 645.
                    tax = Find<Control>(form, "lblSJYNSE").Text;
                }));
                Assert.Equal(new[] { "1070502", "1070601" }, m_Shown.ToArray());
                // 6000 at 20% - 555, worked out again after the refused move.
                Assert.Equal(645m, decimal.Parse(tax));
                Assert.Equal(handle, grid.grdvPTBase.FocusedRowHandle);
            }
        }

        [Fact]
        public void ClosingWithoutSavingPutsTheRowBack()
        {
            using (Form host = new Form())
            {
                PTBaseGrid grid = AnnualBonus(host, form => { });
                // Only the save prompt appears. Answered No, it leaves the amount at 0 in the grid
                // row and saves nothing.
                Assert.Equal(new[] { "1070502" }, m_Shown.ToArray());
                DataRow row = grid.grdvPTBase.GetDataRow(grid.grdvPTBase.FocusedRowHandle);
                Assert.Equal(0m, Convert.ToDecimal(row["F05004020"]));
                Assert.Equal(0L, SavedRows("T05004", FocusedCid(grid)));
            }
        }

        [Fact]
        public void ForeignFormsShowTheCountryAndIdTypeOfTheRegister()
        {
            using (Form host = new Form())
            {
                string country = null, idType = null;
                PTBaseGrid grid = GridWithRow(TableName.T05011, true, host);
                // The country label comes from the GJ stored by this file's NewTaxpayer for a
                // foreign taxpayer.
                WithMessages(() => OpenFromGrid<ForeignSeveranceIncomeForm>(grid, f => country = Find<Control>(f, "lblGJ").Text));
                // Registered as the register form enters a foreigner: country 840, ID type 208.
                TaxerInfo taxer = new TaxerInfo { NSRId = DeclarationCoreTests.NewTaxpayer("外籍", true) };
                WithMessages(() =>
                {
                    // The ID type label is read from the exemption pop-up, opened for a taxpayer
                    // created by DeclarationCoreTests rather than by this file's NewTaxpayer.
                    Drive<ForeignStaffTaxExemptIncomeForm>(f => idType = Find<Control>(f, "txtIDType").Text);
                    OpenCellPopup("05002100", PopupParams(taxer, SysInfo.GetAvailableID(), ""), host);
                });
                Assert.Equal("美国", country);
                Assert.Equal("外国护照", idType);
            }
        }
    }
}
