/*
 * Runs the declaration program end to end through its own main window menu and checks what a user
 * would see and what gets saved. Each test clears the tables it uses, writes taxpayers straight
 * into the register through the shared data provider, and opens a table from the menu. It then
 * acts on each modal form that appears and checks grid values, the message ids shown and the rows
 * saved. The nested Driver does the driving: a WinForms timer finds each newly shown form and
 * hands it to the first step registered with On for that form type. Message dialogs are answered
 * through MessageDialog.Answer and recorded in Shown. Reflection reaches private fields and
 * non-public GridView methods so that cells can be focused and typed into.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using PeldaLin.IEDP.BaseClasses;
using PeldaLin.IEDP.DataProveder.Service;
using PeldaLin.IEDP.GlobalInfo;
using PeldaLin.IEDP.MsgService;
using PeldaLin.IEDP.PTFrameWork;
using Xunit;

namespace PeldaLin.IEDP.PTDeclaration.Tests
{
    /// <summary>
    /// The declaration core as the program joins it: a table opened from the main window's menu
    /// (DIndex → FrmLoad → FrmDisplay → PTBaseGrid), its toolbar, and the rules these rest on.
    /// </summary>
    public class DeclarationCoreTests
    {
        /// <summary>
        /// The program's singleton data provider, so every helper and test here reads and writes
        /// the same database that the forms use.
        /// </summary>
        internal static DataProviderService Dps
        {
            get { return Singleton<DataProviderService>.Instance; }
        }

        /// <summary>
        /// A new person in the agent's register (an employed resident unless told otherwise):
        /// name prefix + id, work code "G" + id, ID number "ID" + id.
        /// </summary>
        internal static int NewTaxpayer(string prefix, bool foreign = false, bool employed = true, string formula = null)
        {
            // Each new id also makes the name, work code and ID number distinct from those of
            // other taxpayers, as long as GetAvailableID gives a new value on each call. For
            // example, prefix "工资" with id 123 gives name "工资123", work code "G123" and ID number
            // "ID123", which the search test looks up. ZT is 0 here; the history test sets it to 1
            // for a taxpayer who left.
            int id = (int)SysInfo.GetAvailableID();
            Sql("insert into IEDP_NSRXX (ID, NSRDZDAH, XMZW, GJ, SFZZLX, SFZZHM, GH, WJRYBZ, GYBZ, ZT) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, 0)",
                id, SysInfo.CurrentNSRDZDAH.ToString(), prefix + id, foreign ? "840" : "156", foreign ? "208" : "201", "ID" + id, "G" + id, foreign ? "Y" : "N", employed ? "Y" : "N");
            // Only callers that pass a formula code get a row in IEDP_NSRXX_WJ; the delete test
            // passes "01" for its foreign employees.
            if (formula != null)
            {
                Sql("insert into IEDP_NSRXX_WJ (NSR_ID, SYGS_DM) values (@p0, @p1)", id, formula);
            }
            return id;
        }

        private static void Clear(params string[] tables)
        {
            // Each table name goes to the program's Declaration.deleteMonthData, so a test starts
            // without rows left by earlier runs; the back-pay test changes SysInfo.CompensateMonth
            // before each call so that two months are cleared.
            Array.ForEach(tables, t => Declaration.deleteMonthData(t));
        }

        internal static void Sql(string sql, params object[] args)
        {
            // Fails the test at the statement itself when the provider reports failure, not at a
            // later assertion. Parameters are positional: @p0 takes args[0], @p1 takes args[1],
            // and so on.
            Assert.True(Dps.ExcuteCommandWithNonData(sql, args));
        }

        /// <summary>The agent's saved rows (where "now": of the current period).</summary>
        internal static DataTable Saved(string table, string where, params object[] args)
        {
            // "now" in the where text becomes the year and period parameters, placed after the
            // caller's own arguments. For example, Saved("T05001", "now and NSRID=@p0", a) has n =
            // 1 and runs "... where cTaxRegCode=@p1 and cYear=@p2 and cPeriod=@p3 and NSRID=@p0"
            // with values {a, code, year, month}.
            int n = args.Length;
            where = where.Replace("now", "cYear=@p" + (n + 1) + " and cPeriod=@p" + (n + 2));
            object[] values = args.Concat(new object[] { SysInfo.CurrentNSRDZDAH.ToString(), SysInfo.GSSKSSYear, SysInfo.GSSKSSMonth }).ToArray();
            // Every query is limited to the current agent's tax registration code, so rows of
            // other agents never count.
            return Dps.QueryData("select * from " + table + " where cTaxRegCode=@p" + n + " and " + where, values).Tables[0];
        }

        internal static void OpenFromMenu(TableName table)
        {
            // First throws when no menu item has the table as its Tag. PerformClick returns only
            // after the click handler does, and with modal forms that is after they have closed.
            // This is why Driver.Run can check its steps right after this call, and why the main
            // window can be disposed here.
            using (MainForm main = Program.CreateMainForm())
            {
                main.PersonalTaxMenu.DropDownItems.Cast<ToolStripItem>().First(i => table.Equals(i.Tag)).PerformClick();
            }
        }

        /// <summary>FrmLoad: radEmployee, radManual or radHistory, then OK.</summary>
        private static Action<FrmLoad> Choose(string radio)
        {
            // Usable as a FrmLoad step in Driver.On or, as in the history test, called inside a
            // step after other checks.
            return f =>
            {
                Find<RadioButton>(f, radio).Checked = true;
                Click(f, "btnOk");
            };
        }

        /// <summary>frmNSRXX: the listed person found, then OK.</summary>
        private static Action<frmNSRXX> Pick(Func<DataRow, bool> person)
        {
            return f =>
            {
                GridView list = (GridView)Find<GridControl>(f, "gridControl1").MainView;
                // Single throws unless exactly one listed row matches. Inside a Driver step that
                // exception is kept as the run's error and the form is closed.
                list.FocusedRowHandle = Enumerable.Range(0, list.RowCount).Single(i => person(list.GetDataRow(i)));
                Click(f, "btnOK");
            };
        }

        private static IEnumerable<DataRow> Rows(PTBaseGrid grid)
        {
            // Reads the grid's bound DataSet table, not the view, so assertions see the data the
            // grid holds.
            return grid.GridDataSet.Tables[0].Rows.Cast<DataRow>();
        }

        internal static DataRow RowOf(PTBaseGrid grid, int nsrid)
        {
            // Gives null when the taxpayer has no row and throws when there are two, so tests can
            // assert both presence and absence.
            return Rows(grid).SingleOrDefault(r => Convert.ToInt32(r["NSRID"]) == nsrid);
        }

        private static int HandleOf(PTBaseGrid grid, int nsrid)
        {
            // The row's position in the bound table, which the tests use as the grid row handle
            // for focusing and comparing.
            return grid.GridDataSet.Tables[0].Rows.IndexOf(RowOf(grid, nsrid));
        }

        private static double Value(DataRow dr, string column)
        {
            return Convert.ToDouble(dr[column]);
        }

        private static string Day(DataRow dr, string column)
        {
            // Compares dates as yyyy-MM-dd text, leaving out the time part and the current
            // culture.
            return Convert.ToDateTime(dr[column]).ToString("yyyy-MM-dd");
        }

        internal static T Field<T>(object o, string name)
        {
            // Reads a non-public instance field by exact name. A wrong name makes GetField return
            // null and the call throw; private fields declared only on a base class are not found
            // this way.
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        internal static void Bar(Form form, string item)
        {
            // Toolbar items are private fields of the form, so they are reached by name and
            // clicked as a user would click them.
            Field<BarItem>(form, item).PerformClick();
        }

        internal static T Find<T>(Form form, string name) where T : Control
        {
            // Searches nested controls too; Single throws when the name is missing or used by more
            // than one control.
            return (T)form.Controls.Find(name, true).Single();
        }

        internal static void Click(Form form, string button)
        {
            Find<Button>(form, button).PerformClick();
        }

        /// <summary>Types into a cell as a user does (focus it, edit, leave or press key); false when refused.</summary>
        private static bool TypeInto(PTBaseGrid grid, int nsrid, string field, object value, Keys key = Keys.None)
        {
            GridView view = grid.grdvPTBase;
            const BindingFlags inner = BindingFlags.NonPublic | BindingFlags.Instance;
            // Focuses the taxpayer's row and the column with this field name through the view's
            // non-public OnHostFocus, as a mouse click on the cell would.
            typeof(GridView).GetMethod("OnHostFocus", inner).Invoke(view, new object[] { HandleOf(grid, nsrid), view.Columns.Cast<GridColumn>().Single(c => c.FieldName == field) });
            // A null value types nothing, so only a key is pressed on the focused cell; the Enter
            // test uses this to leave a row's last cell.
            if (value != null) OpenEditor(view, field).EditValue = value;
            // Without a key, PostEditor writes the editor value to the row and returns false when
            // the grid refuses it, as for a negative wage. With a key, the result is what the
            // view's ProcessKey returns.
            return key == Keys.None ? view.PostEditor() : (bool)typeof(GridView).GetMethod("ProcessKey", inner).Invoke(view, new object[] { key });
        }

        /// <summary>Focuses a column of the focused row and opens its editor, as a click on the cell does.</summary>
        internal static BaseEdit OpenEditor(GridView view, string field)
        {
            // Single throws when no column or more than one column has this field name.
            view.FocusedColumn = view.Columns.Cast<GridColumn>().Single(c => c.FieldName == field);
            typeof(GridView).GetMethod("ShowEditor", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(view, null);
            // The editor opened by ShowEditor is read back from the view's m_Editor field, so
            // callers can set EditValue on it as typed input.
            return Field<BaseEdit>(view, "m_Editor");
        }

        private static void Select(ImageComboBoxEdit box, string text)
        {
            // Matches item text after trimming; Single throws when the text is not listed.
            box.SelectedIndex = Enumerable.Range(0, box.Properties.Items.Count).Single(i => box.Properties.Items[i].ToString().Trim() == text);
        }

        /// <summary>整列编辑 on all rows.</summary>
        private static Action<frmSetFieldsValue> ColumnEdit(string column, string op, string value)
        {
            return f =>
            {
                // Column and operator are chosen by their shown text, for example "应发工资" and "+".
                Select(Find<ImageComboBoxEdit>(f, "imageComboBoxEdit1"), column);
                Select(Find<ImageComboBoxEdit>(f, "ibmSymyol"), op);
                Find<TextEdit>(f, "txtValue").Text = value;
                // Unchecking chkSelectLine is what makes the edit apply to every row rather than
                // only the selected ones.
                Find<CheckEdit>(f, "chkSelectLine").Checked = false;
                Click(f, "btnOK");
                // Closes the form after OK, so the step ends whatever OK did with it.
                f.Close();
            };
        }

        [Fact]
        public void WagesGeneratedFromTheRegisterAreCheckedComputedSavedAndReopened()
        {
            // Wages table with two new employed residents; the Driver answers FrmLoad with
            // "generate from employees".
            Clear("T05001");
            int a = NewTaxpayer("工资");
            int b = NewTaxpayer("高工资");
            Driver d = new Driver().On<FrmLoad>(Choose("radEmployee")).Open(TableName.T05001, f =>
            {
                // Generated rows come computed: no wage yet, no tax.
                Assert.Equal(new[] { 0.0, 0.0, 0.0 }, new[] { "F05001019", "F05001020", "F05001026" }.Select(c => Value(RowOf(f.m_grid, a), c)));
                // A negative wage is refused and blocks saving.
                Assert.False(TypeInto(f.m_grid, a, "F05001008", -1m));
                // Saving while the refused value stands must leave nothing of this row in the
                // database.
                Bar(f, "btnItemSave");
                Assert.Empty(Saved("T05001", "NSRID=@p0", a).Rows);
                Assert.True(TypeInto(f.m_grid, a, "F05001008", 8000m));
                // (8000 - 3500) in the 10% band, quick deduction 105
                Assert.Equal(new[] { 4500, 0.1, 105, 345 }, new[] { "F05001019", "F05001020", "F05001021", "F05001026" }.Select(c => Value(RowOf(f.m_grid, a), c)));
                // (20000 - 3500) in the 25% band, quick deduction 1005
                Assert.True(TypeInto(f.m_grid, b, "F05001008", 20000m));
                Assert.Equal(new[] { 16500, 0.25, 1005, 3120 }, new[] { "F05001019", "F05001020", "F05001021", "F05001026" }.Select(c => Value(RowOf(f.m_grid, b), c)));
                Bar(f, "btnItemSave");
            });
            // Exactly these two message ids, in this order, appear in the whole run, and each is
            // answered with the Driver's default Yes.
            Assert.Equal(new[] { "1070107", "1070109" }, d.Shown);
            Assert.Equal(345, Value(Saved("T05001", "NSRID=@p0", a).Rows[0], "F05001026"));
            // Saved data opens without FrmLoad, unchanged.
            new Driver().Open(TableName.T05001, f =>
            {
                // Loading saved rows must not mark them as changed, or closing would ask to save.
                Assert.False(f.m_grid.GridDataSet.HasChanges());
                Assert.Equal(8000, Value(RowOf(f.m_grid, a), "F05001008"));
            });
        }

        [Fact]
        public void EnterPostsTheCellAndMovesToTheNextCell()
        {
            Clear("T05001");
            int a = NewTaxpayer("回车"), b = NewTaxpayer("回车");
            // Answer No declines any question when closing, so this test saves nothing.
            new Driver { Answer = DialogResult.No }.On<FrmLoad>(Choose("radEmployee")).Open(TableName.T05001, f =>
            {
                // Return both posts 8000, which recomputes the tax to 345, and moves focus to the
                // next column, F05001009.
                Assert.True(TypeInto(f.m_grid, a, "F05001008", 8000m, Keys.Return));
                Assert.Equal(345, Value(RowOf(f.m_grid, a), "F05001026"));
                Assert.Equal("F05001009", f.m_grid.grdvPTBase.FocusedColumn.FieldName);
                // the row's last cell goes on to the first of the next row
                Assert.True(TypeInto(f.m_grid, a, "F05001024", null, Keys.Return));
                Assert.Equal(HandleOf(f.m_grid, b), f.m_grid.grdvPTBase.FocusedRowHandle);
                // Focus lands on the first visible column that accepts focus, not simply the first
                // column.
                Assert.Equal(f.m_grid.grdvPTBase.VisibleColumns.First(c => c.OptionsColumn.AllowFocus), f.m_grid.grdvPTBase.FocusedColumn);
            });
        }

        [Fact]
        public void AddTakesTheTaxpayerPickedInTheRegisterAfterEnteringThem()
        {
            Clear("T05001");
            // A fresh name and a valid resident ID number let Pick find exactly one new person in
            // the register list.
            string name = "新员工" + SysInfo.GetAvailableID(), number = ResidentID();
            Driver d = new Driver();
            // Order of the chain: FrmLoad takes manual entry, btnItemAdd opens the register
            // picker, btnAdd there opens the quick add form NSRJCXX, and after that closes, Pick
            // selects the new person.
            d.On<FrmLoad>(Choose("radManual")).On<frmNSRXX>(f =>
            {
                Click(f, "btnAdd");
                Pick(p => name.Equals(p["XMZW"]))(f);
            }).On<NSRJCXX.NSRJCXX>(f =>
            {
                Field<TextBox>(f, "txtXMZW").Text = name;
                Field<TextBox>(f, "txtSFZZHM").Text = number;
                Field<Button>(f, "btnOK").PerformClick();
            }).Open(TableName.T05001, f =>
            {
                // Manual entry starts the month with no rows.
                Assert.Empty(Rows(f.m_grid));
                Bar(f, "btnItemAdd");
                DataRow dr = Rows(f.m_grid).Single();
                // The new row gets the person's register data and the current period's defaults:
                // March 2015 as the income dates and 3500 as the deduction.
                Assert.Equal(new object[] { name, "居民身份证", number, "正常工资薪金收入", "2015-03-01", "2015-03-31", 3500.0 },
                    new object[] { dr["F05001002"], dr["F05001003"], dr["F05001004"], dr["F05001007"], Day(dr, "F05001005"), Day(dr, "F05001006"), Value(dr, "F05001016") });
                // Set inside the step, so the No applies to the save question asked when Open's
                // step closes the form.
                d.Answer = DialogResult.No;
            });
            // Closing asked to save the new row; "no" keeps it out of the database.
            Assert.Equal(new[] { "1070204" }, d.Shown);
            Assert.Empty(Saved("T05001", "F05001002=@p0", name).Rows);
        }

        [Fact]
        public void SearchFiltersThePickerAfterAQuickAdd()
        {
            Clear("T05001");
            // Both quick-added names share this prefix and differ only in their last character, so
            // a search for "甲" must find one row.
            string name = "快添" + SysInfo.GetAvailableID();
            Action<NSRJCXX.NSRJCXX, string> enter = (f, who) =>
            {
                Field<TextBox>(f, "txtXMZW").Text = who;
                Field<TextBox>(f, "txtSFZZHM").Text = ResidentID();
                Field<Button>(f, "btnOK").PerformClick();
            };
            // Two NSRJCXX steps are registered; the Driver takes the first matching step, so the
            // first quick add gets "甲" and the second "乙".
            new Driver().On<FrmLoad>(Choose("radManual")).On<frmNSRXX>(f =>
            {
                Click(f, "btnAdd");
                Click(f, "btnAdd");
                Find<TextBox>(f, "txtName").Text = name + "甲";
                Click(f, "btnSearch");
                Assert.Equal(1, ((GridView)Find<GridControl>(f, "gridControl1").MainView).RowCount);
                // Cancel closes the picker without adding, so the table step only clicks Add.
                Click(f, "btnCancel");
            }).On<NSRJCXX.NSRJCXX>(f => enter(f, name + "甲")).On<NSRJCXX.NSRJCXX>(f => enter(f, name + "乙"))
                .Open(TableName.T05001, f => Bar(f, "btnItemAdd"));
        }

        [Fact]
        public void QuickAddRefusesABadResidentIDNumberAsTheImportDoes()
        {
            Clear("T05001");
            string name = "证号" + SysInfo.GetAvailableID(), good = ResidentID();
            Driver d = new Driver().On<FrmLoad>(Choose("radManual")).On<frmNSRXX>(f =>
            {
                Click(f, "btnAdd");
                Click(f, "btnCancel");
            }).On<NSRJCXX.NSRJCXX>(f =>
            {
                Field<TextBox>(f, "txtXMZW").Text = name;
                // Too short, then a wrong check character: each refused, the form stays open.
                foreach (string number in new[] { "12345", good.Substring(0, 17) + (good[17] == '0' ? '1' : '0'), good })
                {
                    // Checked before each try, so a refused number must leave the form open with
                    // no result set.
                    Assert.Equal(DialogResult.None, f.DialogResult);
                    Field<TextBox>(f, "txtSFZZHM").Text = number;
                    Field<Button>(f, "btnOK").PerformClick();
                }
            }).Open(TableName.T05001, f => Bar(f, "btnItemAdd"));
            // Each refused number shows a plain message box, not a program message id, and the
            // valid one shows nothing.
            Assert.Equal(new[] { "MessageBox", "MessageBox" }, d.Shown);
            // Only the valid number is stored for this name.
            Assert.Equal(new object[] { good }, Dps.QueryData("select SFZZHM from IEDP_NSRXX where XMZW=@p0", name).Tables[0].Rows.Cast<DataRow>().Select(r => r[0]));
        }

        /// <summary>A new valid 18-digit resident ID number (GB 11643).</summary>
        private static string ResidentID()
        {
            // Seventeen digits: a fixed prefix plus GetAvailableID modulo 1000, padded to three
            // digits.
            string id = "11010119900101" + (SysInfo.GetAvailableID() % 1000).ToString("000");
            // GB 11643 check character: digit i has weight 2^(17-i) mod 11, which gives 7, 9, 10,
            // 5, … 4, 2. The weighted sum mod 11 then indexes "10X98765432".
            return id + "10X98765432"[Enumerable.Range(0, 17).Sum(i => (id[i] - '0') * ((1 << (17 - i)) % 11)) % 11];
        }

        [Fact]
        public void DeleteRemovesTheRowWithItsOwnDetailRows()
        {
            Clear("T05002");
            // Two foreign employees with formula code "01", so T05002 generates a row for each.
            int a = NewTaxpayer("Foreign", true, true, "01"), b = NewTaxpayer("Foreign", true, true, "01");
            long[] cids = null;
            // T05002 opens with a row for every foreign employee.
            Driver d = new Driver().Open(TableName.T05002, f =>
            {
                // Saving first gives each row a stored cID, which the detail rows inserted below
                // refer to.
                Bar(f, "btnItemSave");
                cids = new[] { a, b }.Select(n => Convert.ToInt64(RowOf(f.m_grid, n)["cID"])).ToArray();
                foreach (long cid in cids)
                {
                    Sql("insert into IEDP_WJRYXJMXB (CID) values (@p0)", cid);
                    Sql("insert into IEDP_WJRYMSMXB (CID) values (@p0)", cid);
                }
                f.m_grid.grdvPTBase.FocusedRowHandle = HandleOf(f.m_grid, a);
                // An unsaved edit on the other row, to show that deleting one row keeps the
                // other's pending change.
                RowOf(f.m_grid, b)["F05002903"] = 100.0;
                Bar(f, "btnItemDelete");
                Assert.Null(RowOf(f.m_grid, a));
                // The other row's unsaved edit still counts as a change; it is dropped so that
                // closing asks nothing.
                Assert.Equal(DataRowState.Modified, RowOf(f.m_grid, b).RowState);
                RowOf(f.m_grid, b).RejectChanges();
            });
            // The last message of the run is the delete's.
            Assert.Equal("1070103", d.Shown.Last());
            Assert.Empty(Saved("T05002", "NSRID=@p0", a).Rows);
            foreach (string detail in new[] { "IEDP_WJRYXJMXB", "IEDP_WJRYMSMXB" })
            {
                // Counts follow cids, {a, b}: a's detail rows are gone from both detail tables and
                // b's one row remains. The cast to long needs the provider to return the count as
                // Int64.
                Assert.Equal(new[] { 0L, 1L }, cids.Select(cid => (long)Dps.GetScalar("select count(*) from " + detail + " where CID=@p0", cid)));
            }
        }

        [Fact]
        public void ClearRemovesOnlyTheMonthsRows()
        {
            Clear("T05010");
            int a = NewTaxpayer("清除");
            // A row of the same taxpayer and year but period "00", which clearing the current
            // month must leave alone.
            Sql("insert into T05010 (cID, NSRID, cYear, cPeriod, cTaxRegCode, YXBZ) values (@p0, @p1, @p2, '00', @p3, 'Y')", SysInfo.GetAvailableID(), a, SysInfo.GSSKSSYear, SysInfo.CurrentNSRDZDAH.ToString());
            new Driver().On<FrmLoad>(Choose("radEmployee")).Open(TableName.T05010, f =>
            {
                // Saved first, so the clear runs on stored rows of this month.
                Bar(f, "btnItemSave");
                Assert.NotNull(RowOf(f.m_grid, a));
                Bar(f, "blbClear");
                Assert.Empty(Rows(f.m_grid));
            });
            // No row of the current period is left, while the period "00" row still is.
            Assert.Empty(Saved("T05010", "now").Rows);
            Assert.Equal(1, Saved("T05010", "NSRID=@p0", a).Rows.Count);
        }

        [Fact]
        public void SearchFiltersByWorkCodeNameIdTypeAndIdNumber()
        {
            Clear("T05013");
            int r = NewTaxpayer("查找"), f1 = NewTaxpayer("Search", true);
            Driver d = new Driver();
            d.On<FrmLoad>(Choose("radEmployee")).Open(TableName.T05013, f =>
            {
                // Searches run after the generated rows are saved.
                Bar(f, "btnItemSave");
                Bar(f, "btnItemSearch");
                ComboBoxEdit idType = Find<ComboBoxEdit>(f, "cboIDStyle");
                Func<string, string, int, IEnumerable<int>> search = (box, text, type) =>
                {
                    Find<TextEdit>(f, box).Text = text;
                    idType.SelectedIndex = type;
                    Click(f, "btnSearch");
                    // Each search empties its box afterwards, so the next search filters only by
                    // its own box and id type.
                    Find<TextEdit>(f, box).Text = "";
                    return Rows(f.m_grid).Select(x => Convert.ToInt32(x["NSRID"]));
                };
                Assert.Equal(new[] { r }, search("txtName", "查找" + r, 0));
                Assert.Equal(new[] { f1 }, search("txtWorkCode", "G" + f1, 0));
                Assert.Equal(new[] { r }, search("txtIDCode", "ID" + r, 0));
                // The id type is found by its text "外国护照"; with an empty name, only the type
                // filters.
                IEnumerable<int> passports = search("txtName", "", Enumerable.Range(0, idType.Properties.Items.Count).Single(i => idType.Properties.Items[i].ToString() == "外国护照"));
                Assert.Contains(f1, passports);
                Assert.DoesNotContain(r, passports);
                Assert.Empty(search("txtName", "无此人", 0));
            });
            // The last message of the run must be 1070208.
            Assert.Equal("1070208", d.Shown.Last());
        }

        [Fact]
        public void ColumnEditAppliesItsOperatorsWithinTheLimits()
        {
            Clear("T05001");
            int a = NewTaxpayer("整列"), b = NewTaxpayer("整列");
            Driver d = new Driver();
            // Four frmSetFieldsValue steps are matched in order to the four btnEditField clicks
            // below.
            d.On<FrmLoad>(Choose("radEmployee")).On<frmSetFieldsValue>(ColumnEdit("应发工资", "+", "1000"))
                .On<frmSetFieldsValue>(ColumnEdit("应发工资", "/", "0"))
                .On<frmSetFieldsValue>(ColumnEdit("应发工资", "=", "100000000"))
                .On<frmSetFieldsValue>(f =>
                {
                    Select(Find<ImageComboBoxEdit>(f, "imageComboBoxEdit1"), "所得起始日期");
                    Assert.Equal(new[] { "=" }, Find<ImageComboBoxEdit>(f, "ibmSymyol").Properties.Items.Cast<object>().Select(i => i.ToString()));
                    f.Close();
                }).Open(TableName.T05001, f =>
                {
                    Assert.True(TypeInto(f.m_grid, a, "F05001008", 8000m));
                    // Adds 1000 to 应发工资 on all rows.
                    Bar(f, "btnEditField");
                    // + on every row (an empty cell counts 0), then the tax: (9000 - 3500) × 20% - 555
                    Assert.Equal(new[] { 9000.0, 1000.0 }, new[] { a, b }.Select(n => Value(RowOf(f.m_grid, n), "F05001008")));
                    Assert.Equal(545, Value(RowOf(f.m_grid, a), "F05001026"));
                    // Dividing by 0 is refused with 1070306.
                    Bar(f, "btnEditField");
                    // Setting 100000000 is refused with 1070529.
                    Bar(f, "btnEditField");
                    // For the date column 所得起始日期 the form offers only "=", and is closed without a
                    // change.
                    Bar(f, "btnEditField");
                    // The two refused edits change nothing, so a stays at 9000.
                    Assert.Equal(9000, Value(RowOf(f.m_grid, a), "F05001008"));
                    d.Answer = DialogResult.No;
                });
            // divisor 0, more than Declaration.MaxVal, then the question on closing
            Assert.Equal(new[] { "1070306", "1070529", "1070204" }, d.Shown);
        }

        [Fact]
        public void HelpPaneShowsTheDefaultPageForATableWithoutHelp()
        {
            string help = Path.Combine(SysInfo.GetCurrentDir, "Help");
            // File.Delete does nothing when the file is missing, so the run starts without a
            // default help page either way.
            File.Delete(Path.Combine(help, "HelpDefault.htm"));
            Assert.False(File.Exists(Path.Combine(help, "HelpT05009.htm")));
            new Driver().Open(TableName.T05009, f => { });
            // Opening a table with no help page of its own writes the default page with its
            // placeholder text.
            Assert.Contains("暂无帮助信息", File.ReadAllText(Path.Combine(help, "HelpDefault.htm")));
        }

        [Fact]
        public void OpeningChecksPrerequisitesAndTheDeclarationMonth()
        {
            Clear("T05001", "T05002", "T05004", "T05007", "T05008", "T05014");
            // Run registers no step, so each of these tables must stop at a message before any
            // form shows.
            Func<TableName, IEnumerable<string>> open = t => new Driver().Run(() => OpenFromMenu(t)).Shown;
            // Each case expects exactly one message id and no form.
            Assert.Equal(new[] { "1070206" }, open(TableName.T05008));
            Assert.Equal(new[] { "1070209" }, open(TableName.T05004));
            Assert.Equal(new[] { "1070209" }, open(TableName.T05014));
            // The special industries' year table opens in January and February only.
            Assert.Equal(new[] { "1070207" }, open(TableName.T05007));
            // Cancelling FrmLoad opens nothing.
            new Driver().On<FrmLoad>(f => Click(f, "btnCancel")).Run(() => OpenFromMenu(TableName.T05001));
        }

        /// <summary>
        /// Copies an older month's rows, dropping taxpayers no longer registered.
        /// </summary>
        [Fact]
        public void HistoryCopyTakesTheOlderMonthForTaxpayersStillRegistered()
        {
            Clear("T05001");
            int a = NewTaxpayer("历史"), gone = NewTaxpayer("离职");
            // ZT=1 marks this taxpayer as gone, so the copy must leave them out.
            Sql("update IEDP_NSRXX set ZT=1 where ID=@p0", gone);
            long old = SysInfo.GetAvailableID();
            foreach (int n in new[] { a, gone })
            {
                // February, with the deduction standard of another time
                Sql("insert into T05001 (cID, NSRID, cYear, cPeriod, cTaxRegCode, YXBZ, PCLSH, F05001005, F05001006, F05001008, F05001016) values (@p0, @p1, '2015', '02', @p2, 'Y', 7, '2015-02-01', '2015-02-28', 8000, 3000)",
                    n == a ? old : SysInfo.GetAvailableID(), n, SysInfo.CurrentNSRDZDAH.ToString());
            }
            new Driver().On<FrmLoad>(f =>
            {
                // FrmLoad offers the latest earlier month with rows as history.
                Assert.Equal("2015年2月", Find<ComboBox>(f, "cmbHistoryMonth").Text);
                Choose("radHistory")(f);
            }).Open(TableName.T05001, f =>
            {
                Assert.Null(RowOf(f.m_grid, gone));
                DataRow dr = RowOf(f.m_grid, a);
                // The copy is a new row with its own cID, not the February row.
                Assert.NotEqual(old, Convert.ToInt64(dr["cID"]));
                // Period, batch number, dates and deduction come from the current month, not from
                // February. The tax is recomputed with 3500, so 8000 gives 345.
                Assert.Equal(new object[] { "03", "1", "2015-03-01", 3500.0, 345.0 },
                    new object[] { dr["cPeriod"], dr["PCLSH"].ToString(), Day(dr, "F05001005"), Value(dr, "F05001016"), Value(dr, "F05001026") });
                Bar(f, "btnItemSave");
            });
            Assert.Equal(1, Saved("T05001", "now and NSRID=@p0", a).Rows.Count);
            // Both February rows are still saved after the copy.
            Assert.Equal(2, Saved("T05001", "cPeriod='02' and NSRID in (@p0, @p1)", a, gone).Rows.Count);
        }

        [Fact]
        public void BackPayRowsBelongToTheMonthChosenInFrmLoad()
        {
            // Back-pay rows are kept per compensation month, so both January and February are
            // cleared with that month set first.
            foreach (string m in new[] { "01", "02" })
            {
                SysInfo.CompensateYear = SysInfo.GSSKSSYear;
                SysInfo.CompensateMonth = m;
                Clear("T05012");
            }
            int a = NewTaxpayer("补发");
            Func<int, Action<FrmLoad>> month = i => f =>
            {
                Find<ComboBox>(f, "cmbMonth").SelectedIndex = i;
                Click(f, "btnOk");
            };
            Driver d = new Driver().On<FrmLoad>(f =>
            {
                // the months before the period (March); OK needs one
                Assert.Equal(new[] { "请选择", "1", "2" }, Find<ComboBox>(f, "cmbMonth").Items.Cast<object>().Select(i => i.ToString()));
                // OK with "请选择" still chosen is refused with 1070117 and leaves FrmLoad open for
                // the next choice.
                Click(f, "btnOk");
                month(2)(f);
            }).On<frmNSRXX>(Pick(p => a.Equals(p["ID"]))).Open(TableName.T05012, f =>
            {
                Bar(f, "btnItemAdd");
                DataRow dr = RowOf(f.m_grid, a);
                // The new row carries the chosen month: back-pay month "02", year "2015", and
                // February dates.
                Assert.Equal(new object[] { "02", "2015", "2015年02月", "2015-02-01" }, new object[] { dr["bfyf"], dr["bfnf"], dr["F05012008"], Day(dr, "F05012006") });
                Bar(f, "btnItemSave");
            });
            Assert.Equal(new[] { "1070117", "1070109" }, d.Shown);
            // Reopening February shows the saved row and January shows none; neither load counts
            // as a change.
            foreach (int i in new[] { 2, 1 })
            {
                new Driver().On<FrmLoad>(month(i)).Open(TableName.T05012, f =>
                {
                    Assert.Equal(i == 2, RowOf(f.m_grid, a) != null);
                    Assert.False(f.m_grid.GridDataSet.HasChanges());
                });
            }
        }

        [Fact]
        public void EachTableTakesItsOwnTaxpayers()
        {
            Clear("T05001", "T05005", "T05010");
            int r = NewTaxpayer("居民"), retired = NewTaxpayer("退休", false, false), foreigner = NewTaxpayer("Foreign", true);
            Func<PTBaseGrid, int[]> taken = g => new[] { r, retired, foreigner }.Where(n => RowOf(g, n) != null).ToArray();
            // A Driver that generates from employees and answers No, so closing these tables saves
            // nothing.
            Func<Driver> generated = () =>
            {
                Driver d = new Driver { Answer = DialogResult.No };
                return d.On<FrmLoad>(Choose("radEmployee"));
            };
            // Wages: employed residents (saved, as T05005 needs them)
            new Driver().On<FrmLoad>(Choose("radEmployee")).Open(TableName.T05001, f =>
            {
                Assert.Equal(new[] { r }, taken(f.m_grid));
                Bar(f, "btnItemSave");
            });
            // Early retirement: residents, employed or not
            generated().Open(TableName.T05010, f => Assert.Equal(new[] { r, retired }, taken(f.m_grid)));
            // Non-residents' bonus: foreigners, generated and in the list to add from
            generated().On<frmNSRXX>(f =>
            {
                // The picker's rows are read through its DataView source, so the listed taxpayers
                // are checked without selecting any.
                int[] listed = ((DataView)Find<GridControl>(f, "gridControl1").DataSource).Cast<DataRowView>().Select(p => Convert.ToInt32(p["ID"])).ToArray();
                Assert.Contains(foreigner, listed);
                Assert.DoesNotContain(r, listed);
                Click(f, "btnCancel");
            }).Open(TableName.T05005, f =>
            {
                Assert.Equal(new[] { foreigner }, taken(f.m_grid));
                Bar(f, "btnItemAdd");
            });
        }

        [Fact]
        public void WagesEditsAndDeletesCarryToTheRelatedTables()
        {
            Clear("T05001", "T05008");
            int a = NewTaxpayer("关联");
            Action<Driver, decimal> wages = (d, amount) => d.Open(TableName.T05001, f =>
            {
                Assert.True(TypeInto(f.m_grid, a, "F05001008", amount));
                Bar(f, "btnItemSave");
            });
            // Wages of 8000 saved first, as the early retirement row is made from them.
            wages(new Driver().On<FrmLoad>(Choose("radEmployee")), 8000m);
            // The early retirement compensation row is made from the wages row.
            new Driver().On<frmSelectZCGZ>(f =>
            {
                // Selects every wages row in frmSelectZCGZ, then OK.
                Field<Button>(f, "btnAll").PerformClick();
                Field<Button>(f, "btnOK").PerformClick();
            }).Open(TableName.T05008, f =>
            {
                Bar(f, "btnItemAdd");
                // 4500, the wages row's 8000 less 3500.
                Assert.Equal(4500, Value(RowOf(f.m_grid, a), "F05008170"));
                Assert.True(TypeInto(f.m_grid, a, "F05008180", 60000m));
                Bar(f, "btnItemSave");
            });
            Func<DataRow> related = () => Saved("T05008", "NSRID=@p0", a).Rows.Cast<DataRow>().SingleOrDefault();
            // 64500 = 4500 + 60000.
            Assert.Equal(64500, Value(related(), "F05008210"));
            // No FrmLoad this time, as the month already has saved rows; saving 10000 updates the
            // related row to 6500 and 66500.
            wages(new Driver(), 10000m);
            Assert.Equal(new[] { 6500.0, 66500.0 }, new[] { "F05008170", "F05008210" }.Select(c => Value(related(), c)));
            new Driver().Open(TableName.T05001, f =>
            {
                f.m_grid.grdvPTBase.FocusedRowHandle = HandleOf(f.m_grid, a);
                Bar(f, "btnItemDelete");
            });
            // Deleting the wages row deletes the related row too.
            Assert.Null(related());
        }

        [Fact]
        public void WagesSaveRebuildsTheSpecialIndustryYearRowWithItsTax()
        {
            Clear("T05001", "T05007");
            int a = NewTaxpayer("特殊");
            // A current-period year row with F05007923 at 0, to be rebuilt when the wages are
            // saved.
            Sql("insert into T05007 (cID, NSRID, cYear, cPeriod, cTaxRegCode, YXBZ, F05007923) values (@p0, @p1, @p2, @p3, @p4, 'Y', 0)",
                SysInfo.GetAvailableID(), a, SysInfo.GSSKSSYear, SysInfo.GSSKSSMonth, SysInfo.CurrentNSRDZDAH.ToString());
            Action<Driver, decimal> wages = (d, amount) => d.Open(TableName.T05001, f =>
            {
                Assert.True(TypeInto(f.m_grid, a, "F05001008", amount));
                Bar(f, "btnItemSave");
            });
            wages(new Driver().On<FrmLoad>(Choose("radEmployee")), 9000m);
            wages(new Driver(), 10000m);
            // The saved change rebuilds the row from the year's wages: 10000 - 3500 = 6500 in one
            // month, at 20%, quick deduction 555.
            Assert.Equal(745, Value(Saved("T05007", "NSRID=@p0", a).Rows.Cast<DataRow>().Single(), "F05007210"));
        }

        /// <summary>
        /// Drives the modal forms a user action opens: each step runs once, posted to the first
        /// shown form of its type (so it may open more dialogs); messages are answered and
        /// recorded; another form, or a run past the deadline, fails the run.
        /// </summary>
        internal sealed class Driver
        {
            /// <summary>
            /// Steps not yet run, in registration order; each is removed when handed to a form, so
            /// a form type may appear as often as steps are registered for it.
            /// </summary>
            private readonly List<KeyValuePair<Type, Action<Form>>> m_Steps = new List<KeyValuePair<Type, Action<Form>>>();
            /// <summary>
            /// Forms already handled; Tick runs every 50 ms while a form stays open during its
            /// step, and this keeps each form from being handled twice.
            /// </summary>
            private readonly HashSet<Form> m_Seen = new HashSet<Form>();
            /// <summary>
            /// The first failure of the run; later ones are dropped.
            /// </summary>
            private Exception m_Error;
            private DateTime m_Deadline;

            /// <summary>Message ids shown, "MessageBox" for a message box.</summary>
            public readonly List<string> Shown = new List<string>();

            /// <summary>
            /// Public and read when each message is answered, so a step can change it for questions
            /// still to come.
            /// </summary>
            public DialogResult Answer = DialogResult.Yes;

            public Driver On<T>(Action<T> step) where T : Form
            {
                // Wraps the typed step so the list can hold steps for any form type; the cast is
                // safe because Tick only hands over forms of that type.
                m_Steps.Add(new KeyValuePair<Type, Action<Form>>(typeof(T), f => step((T)f)));
                return this;
            }

            /// <summary>Opens a table from the menu; display acts on its FrmDisplay, then closes it.</summary>
            public Driver Open(TableName table, Action<FrmDisplay> display)
            {
                // The display step ends by closing FrmDisplay, which ends its ShowDialog and lets
                // the menu click return.
                return On<FrmDisplay>(f =>
                {
                    display(f);
                    f.Close();
                }).Run(() => OpenFromMenu(table));
            }

            public Driver Run(Action start)
            {
                // Every program message is recorded by id and answered with Answer as it stands at
                // that moment.
                MessageDialog.Answer = (id, text) =>
                {
                    Shown.Add(id.ToString());
                    return Answer;
                };
                m_Deadline = DateTime.Now.AddSeconds(60);
                // A WinForms timer ticks on the UI thread while the modal loops started by start()
                // pump messages, which is how Tick sees dialogs opened during start().
                Timer timer = new Timer { Interval = 50 };
                timer.Tick += Tick;
                timer.Start();
                try
                {
                    start();
                }
                finally
                {
                    // The timer and the message hook are removed even when start throws, so no
                    // later run answers through this Driver.
                    timer.Dispose();
                    MessageDialog.Answer = null;
                }
                if (m_Error != null)
                {
                    // A step's exception is caught on the UI thread, kept, and rethrown here once
                    // start has returned.
                    throw new Exception("Driving the forms failed", m_Error);
                }
                // Every registered step must have met its form.
                Assert.True(m_Steps.Count == 0, "Not shown: " + string.Join(", ", m_Steps.Select(s => s.Key.Name)));
                return this;
            }

            private void Tick(object sender, EventArgs e)
            {
                // All open forms but the main window, in the order Application.OpenForms keeps
                // them.
                Form[] open = Application.OpenForms.Cast<Form>().Where(f => !(f is MainForm)).ToArray();
                if (DateTime.Now > m_Deadline)
                {
                    // On timeout the error names the forms still open. No is then the answer to
                    // any further question, and the forms are disposed in reverse order so that
                    // each modal loop ends.
                    m_Error = m_Error ?? new TimeoutException(string.Join(", ", open.Select(f => f.GetType().Name)));
                    Answer = DialogResult.No;
                    Array.ForEach(open.Reverse().ToArray(), f => f.Dispose());
                    return;
                }
                // A progress window shows while a form still loads its grid.
                Form top = open.Any(f => f is ProgressForm && f.Visible) ? null : open.LastOrDefault(f => f.Visible);
                if (top == null || !m_Seen.Add(top))
                {
                    return;
                }
                // Matched by type name; setting DialogResult answers and closes the modal message
                // box.
                if (top.GetType().Name == "MessageBoxForm")
                {
                    Shown.Add("MessageBox");
                    top.DialogResult = Answer;
                    return;
                }
                // The first registered step whose type the form is an instance of, so steps for a
                // base type also match subclasses.
                int i = m_Steps.FindIndex(s => s.Key.IsInstanceOfType(top));
                // A form with no step gets a step that throws, so it goes through the same error
                // path and is closed.
                Action<Form> step = i < 0 ? f => { throw new Exception("Unexpected form " + f.GetType().Name); } : m_Steps[i].Value;
                if (i >= 0)
                {
                    m_Steps.RemoveAt(i);
                }
                // Posted to run later on the form's thread, so Tick returns at once and later
                // ticks can handle dialogs that the step itself opens.
                top.BeginInvoke((MethodInvoker)(() =>
                {
                    try
                    {
                        step(top);
                    }
                    catch (Exception ex)
                    {
                        // Keeps the first error, answers No to later questions and closes the
                        // form, so the modal chain unwinds and Run can report the error.
                        m_Error = m_Error ?? ex;
                        Answer = DialogResult.No;
                        top.Close();
                    }
                }));
            }
        }
    }
}
